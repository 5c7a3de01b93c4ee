/*
 * Returns package names exactly as the given Ophis instance's own PackageNameGetter produces them,
 * forwarding each type without adding or removing any prefix or postfix.
 */
using DortaTor.Ophis;
using DortaTor.Ophis.PackageNameGetters;
using System;

namespace DortaTor.Rosetta.Ophis.PackageNameGetters
{
    public class NoChangesPackageNameGetter : IPackageNameGetter
    {
        private readonly DortaTor.Ophis.Ophis _ophis;

        public NoChangesPackageNameGetter(DortaTor.Ophis.Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetPackageName(Type type)
        {
            return _ophis.PackageNameGetter.GetPackageName(type);
        }
    }
}
