/*
 * Derives a snake-case Python package name from a type's assembly name. Dots become underscores
 * first, then ToSnakeCase runs, and the shared sanitizer is applied last. For example, My.Lib
 * becomes My_Lib before the case conversion.
 */
using System;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.PackageNameGetters
{
    public class SnakeCasePackageNameGetter : IPackageNameGetter
    {
        private readonly Ophis _ophis;

        public SnakeCasePackageNameGetter(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetPackageName(Type type)
        {
            var packageName = type.Assembly.GetName().Name.Replace('.', '_').ToSnakeCase();
            return _ophis.VariableNameSanitizer.Sanitize(packageName);
        }
    }
}
