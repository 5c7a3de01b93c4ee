/*
 * Widens the hint for wrapped enum types to Union[EnumHint, int], so generated signatures also
 * accept plain integers, and uses the wrapped-class provider's hint for everything else. Both
 * public hint methods call one private helper, whose flag picks the qualified or unqualified base
 * hint. For a wrapped enum it registers the enum's own imports. It also imports Union from the
 * package's wrapper-types Python file.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.GenericHandlingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeCheckers;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.TypeHintProviders.ParameterTypeHintProviders;
using DortaTor.Ophis.Resources;
using System;

namespace DortaTor.Ophis.TypeHintProviders.ParameterTypeHintProviders
{
    internal class PythonUnionEnumIntTypeHintProvider : WrappedClassTypeHintProvider
    {
        readonly Ophis _ophis;
        public PythonUnionEnumIntTypeHintProvider(Ophis ophis) : base(ophis)
        {
            _ophis = ophis;
        }
        public override string GetHint(Type type)
        {
            return GetHint(type, false);
        }
        public override string GetQualifiedHint(Type type)
        {
            return GetHint(type, true);
        }
        string GetHint(Type type, bool qualified)
        {
            // Enums that the type discriminator does not report as wrapped are not widened and get
            // the plain base hint.
            if (type.IsEnum && _ophis.TypeDiscriminator.IsWrapped(type))
            {
                _ophis.ImprovedImportProvider.AddImports(type);
                string baseName;
                if(qualified)
                {
                    baseName = base.GetQualifiedHint(type);
                }
                else
                {
                    baseName = base.GetHint(type);
                }
                var p = _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>();
                // The module path joins the pip package name and the resource file's name without
                // its extension.
                _ophis.ImprovedImportProvider.AddImport($"{_ophis.PipPackageName}.{p.FileNameNoExtension}", "Union");
                // For an enum whose base hint is Color, this returns Union[Color, int].
                return $"Union[{baseName}, int]";
            }
            else
            {
                if (qualified)
                {
                    return base.GetQualifiedHint(type);
                }
                else
                {
                    return base.GetHint(type);
                }
            }
        }
    }
}
