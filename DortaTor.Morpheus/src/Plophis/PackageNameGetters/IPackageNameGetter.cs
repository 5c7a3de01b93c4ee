/*
 * Contract giving a type's package name, which qualifies generated helper calls.
 */
using System;

namespace DortaTor.Plophis.PackageNameGetters
{
    public interface IPackageNameGetter
    {
        string GetPackageName(Type type);
    }
}
