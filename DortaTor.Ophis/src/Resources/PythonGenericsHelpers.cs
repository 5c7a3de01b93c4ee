using System;

namespace DortaTor.Ophis.Resources;

/// <summary>
/// The private module of generics helpers (package_name, get_cs_type_from_generic_type,
/// get_python_type_from_cs_type, instance_is_subclass_of_generic) that generated code imports.
/// Only its module name is used here: its Python source is not in the tree, and package writing,
/// which would write it out, has no caller.
/// </summary>
public class PythonGenericsHelpers : IPythonFileResource {
    private readonly Ophis _ophis;

    public PythonGenericsHelpers(Ophis ophis) => _ophis = ophis;

    public string FileNameNoExtension => "_generics_helpers";

    public string FileContents => throw new NotSupportedException("The Python source of " + FileNameNoExtension + " is not available; package writing is not supported.");
}
