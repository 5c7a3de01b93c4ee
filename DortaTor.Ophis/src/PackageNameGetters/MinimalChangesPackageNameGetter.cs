/*
 * Derives a Python package name from a type's assembly name by deleting every dot and then passing
 * the result through the shared variable-name sanitizer. For example, an assembly named My.Lib
 * becomes MyLib before sanitizing.
 */
using System;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.PackageNameGetters
{
    public class MinimalChangesPackageNameGetter : IPackageNameGetter
    {
        private readonly Ophis _ophis;

        public MinimalChangesPackageNameGetter(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetPackageName(Type type)
        {
            var packageName = type.Assembly.GetName().Name.Replace(".", "");
            return _ophis.VariableNameSanitizer.Sanitize(packageName);
        }
    }
}
