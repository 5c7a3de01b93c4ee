/*
 * Contract returning a word, renamed if it is a reserved keyword.
 */
namespace DortaTor.Plophis.PythonKeyWordAvoiders
{
    public interface IPythonKeyWordAvoider
    {
        string RenameIfKeyword(string word);
    }
}
