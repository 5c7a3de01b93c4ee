using System;

namespace DortaTor.Ophis.Resources;

/// <summary>
/// The private module whose locate() returns the folder of the wrapped DLLs, which generated
/// modules import before they add their assembly references. Only its module name is used here:
/// its Python source is not in the tree, and package writing, which would write it out, has no
/// caller.
/// </summary>
public class LocateDlls : IPythonFileResource {
    private readonly Ophis _ophis;

    public LocateDlls(Ophis ophis) => _ophis = ophis;

    public string FileNameNoExtension => "_locate_dlls";

    public string FileContents => throw new NotSupportedException("The Python source of " + FileNameNoExtension + " is not available; package writing is not supported.");
}
