namespace DortaTor.Rosetta.Ophis
{
    /// <summary>
    /// Chooses whether output goes to a .py file or a Jupyter notebook.
    /// </summary>
    public enum PythonContext
    {
        PyFile,
        JupyterNotebook,
    }
}
