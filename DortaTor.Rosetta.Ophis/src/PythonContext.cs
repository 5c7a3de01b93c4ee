namespace DortaTor.Rosetta.Ophis
{
    /// <summary>
    /// Chooses whether output goes to a .py file or a Jupyter notebook.
    /// </summary>
    public enum PythonContext
    {
        PyFile,
        JupyterNotebook,
        /// <summary>
        /// The script runs where its data files are: they are found beside the script, not in the working directory.
        /// </summary>
        KARABO,
    }
}
