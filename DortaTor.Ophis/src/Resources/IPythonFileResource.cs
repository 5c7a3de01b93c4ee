/*
 * Declares a named file resource exposing its base name and contents.
 */
namespace DortaTor.Ophis.Resources;

public interface IPythonFileResource {
    string FileNameNoExtension { get; }

    string FileContents { get; }
}
