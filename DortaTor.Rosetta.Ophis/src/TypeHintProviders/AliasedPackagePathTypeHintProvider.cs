using DortaTor.Ophis;
using DortaTor.Ophis.TypeHintProviders;
using System;

namespace DortaTor.Rosetta.Ophis.TypeHintProviders
{
    /// <summary>
    /// A <see cref="WrappedClassTypeHintProvider"/> that accepts an <see cref="OphisGrafeas"/>, so it can get the short-package-name for wrapped classes.
    /// </summary>
    public class AliasedPackagePathTypeHintProvider : WrappedClassTypeHintProvider
    {
        private readonly DortaTor.Ophis.Ophis _ophis;
        private readonly OphisGrafeas _ophisGrafeas;

        public AliasedPackagePathTypeHintProvider(OphisGrafeas ophisGrafeas)
            : base(ophisGrafeas.Ophis)
        {
            _ophis = ophisGrafeas.Ophis;
            _ophisGrafeas = ophisGrafeas;
        }
        public override string GetQualifiedHint(Type type)
        {
            // A ref or out parameter type is unwrapped to its element type so it gets the same
            // hint.
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            // If type is a wrapped type create a type hint
            if (_ophis.TypeDiscriminator.IsWrapped(type))
            {
                // Hints use the shortened package name, e.g. "ad9152_2tone_types.ClassName",
                // matching the generated imports.
                return _ophisGrafeas.GetShortPackageName(type) + "." + _ophis.ClassNamingConvention.GetName(type);
            }
            // Null means this provider has no hint for the type.
            return null;
        }
    }
}
