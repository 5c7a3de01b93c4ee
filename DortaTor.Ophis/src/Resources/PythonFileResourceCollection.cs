using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis.Resources;

/// <summary>
/// A list of the Python files a package ships besides its wrappers, looked up by resource type.
/// A type that is not in the list gives null (and found = false).
/// </summary>
public class PythonFileResourceCollection : List<IPythonFileResource>, IPythonFileResourceCollection {
    public IPythonFileResource GetFileResource<T>() where T : IPythonFileResource {
        return GetFileResource<T>(out _);
    }

    public IPythonFileResource GetFileResource<T>(out bool found) where T : IPythonFileResource {
        var resource = this.OfType<T>().FirstOrDefault();
        found = resource != null;
        return resource;
    }
}
