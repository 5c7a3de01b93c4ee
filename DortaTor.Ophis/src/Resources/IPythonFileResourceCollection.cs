/*
 * Declares a list of file resources that can also look one up by its resource type, with an
 * overload reporting whether it was found.
 */
using System.Collections.Generic;

namespace DortaTor.Ophis.Resources;

public interface IPythonFileResourceCollection : IList<IPythonFileResource> {
    IPythonFileResource GetFileResource<T>()
        where T : IPythonFileResource;

    IPythonFileResource GetFileResource<T>(out bool found)
        where T : IPythonFileResource;
}
