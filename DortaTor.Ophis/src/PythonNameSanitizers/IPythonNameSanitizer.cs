/*
 * Declares a contract that turns a name into a sanitized name.
 */
namespace DortaTor.Ophis.PythonNameSanitizers;

public interface IPythonNameSanitizer {
    string Sanitize(string name);
}
