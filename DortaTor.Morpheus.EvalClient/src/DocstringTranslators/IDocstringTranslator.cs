using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.EvalClient.DocstringTranslators
{
    /// <summary>
    /// Converts source docstrings into target help text.
    /// </summary>
    public interface IDocstringTranslator
    {
        string Translate(string text);

        string RemoveCopyright(string text);

        string IndentComment(string docstring, int indentations, IIndenter indenter);
    }
}
