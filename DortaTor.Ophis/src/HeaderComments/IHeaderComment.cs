using System;
using System.Reflection;
namespace DortaTor.Ophis.HeaderComments;

public interface IHeaderComment {
    public string ProvideCopyright(Type type);

    /// <summary>
    /// Overload for module-level files that belong to an assembly rather than to a single type.
    /// </summary>
    public string ProvideCopyright(Assembly assembly);
}
