/*
 * Declares a contract mapping a type to its package name.
 */
using System;
namespace DortaTor.Ophis.PackageNameGetters;

public interface IPackageNameGetter {
    string GetPackageName(Type type);
}
