/*
 * Builds a flag name from the type's package name in upper case, so "mypkg" gives
 * "MYPKG_DEEP_PRINT".
 */
using System;

namespace DortaTor.Ophis.FlagConventions;

public class DeepPrintFlagNamingConvention(Ophis ophis) : IFlagNamingConvention
{
    private readonly Ophis _ophis = ophis;


    public string GetName(Type type)
    {
        var packageName = _ophis.PackageNameGetter.GetPackageName(type);
        return packageName.ToUpper() + "_DEEP_PRINT";
    }
}
