/*
 * Specializes the dict wrap transformer so that class properties produce a self-updating
 * DictProperty linked to their parent object. Anything else falls back to the base class's dict.
 * Entries are inserted through update calls with no_update_parent = True.
 */
using DortaTor.Ophis.ParameterNamingConventions;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers
{
    internal class WrapPropertyDictParameterTransformer : WrapDictParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapPropertyDictParameterTransformer(Ophis ophis) : base(ophis)
        {
            _ophis = ophis;
        }
        
        protected override string InitNewPythonDict(string parameterName, string parentName, AdditionalContext additionalContext)
        {
            // The import is registered only on the class-property path. A type nested within
            // another type gets only the parent link, with no parent_setter.
            if (additionalContext.IsClassProperty)
            {
                _ophis.ImprovedImportProvider.AddImport(
                    $"{_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<Resources.SelfUpdatingProperty>().FileNameNoExtension}",
                    "SelfUpdatingDictProperty",
                    "DictProperty");
                
                if (additionalContext.TypeIsNestedWithinAnotherType)
                {
                    return $"DictProperty(dict(), parent = {parentName})";
                }
                return $"DictProperty(dict(), parent = {parentName}, parent_setter = {additionalContext.selfUpdatingPropertyParentSetter})";
            }
            return base.InitNewPythonDict(parameterName, parentName, additionalContext);
        }

        protected override string AddValueToPythonDict(string dictName, string key, string value)
        {
            // The doubled braces in the interpolated string produce literal braces. For example,
            // dict d, key k and value v give d.update({k: v }, no_update_parent = True).
            return $"{dictName}.update({{{key}: {value} }}, no_update_parent = True)";
        }
    }
}
