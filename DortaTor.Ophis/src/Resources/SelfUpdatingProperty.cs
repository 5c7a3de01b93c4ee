using System;

namespace DortaTor.Ophis.Resources;

/// <summary>
/// The private module of SelfUpdatingListProperty and SelfUpdatingDictProperty, which generated
/// property wrappers import. Only its module name is used here: its Python source is not in the
/// tree, and package writing, which would write it out, has no caller.
/// </summary>
public class SelfUpdatingProperty : IPythonFileResource {
    private readonly Ophis _ophis;

    public SelfUpdatingProperty(Ophis ophis) => _ophis = ophis;

    public string FileNameNoExtension => "_self_updating_property";

    public string FileContents => throw new NotSupportedException("The Python source of " + FileNameNoExtension + " is not available; package writing is not supported.");
}
