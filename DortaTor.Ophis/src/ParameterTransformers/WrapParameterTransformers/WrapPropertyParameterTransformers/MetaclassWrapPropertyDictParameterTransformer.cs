/*
 * Changes how the dictionary transformer creates and fills dicts when the context marks a class
 * property. The target then becomes a DictProperty imported from the package's self-updating
 * property module. It is parented to the given name when nested, or to self with a parent setter
 * bound through __get__ otherwise. Plain dicts are used outside class properties.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;
using static DortaTor.Ophis.PythonTypes;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers
{
    public class MetaclassWrapPropertyDictParameterTransformer : WrapDictParameterTransformer
    {
        private readonly Ophis _ophis;

        public MetaclassWrapPropertyDictParameterTransformer(Ophis ophis) : base(ophis)
        {
            this._ophis = ophis;

        }
        protected override string InitNewPythonDict(string parameterName, string parentName, AdditionalContext additionalContext)
        {
            if (additionalContext.IsClassProperty)
            {
                _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<SelfUpdatingProperty>().FileNameNoExtension, "SelfUpdatingDictProperty", "DictProperty");
                if(additionalContext.TypeIsNestedWithinAnotherType)
                {
                    return "" + "DictProperty(dict(), " + "parent = " + parentName + ")";
                }
                else
                {
                    string parentsetter = additionalContext.selfUpdatingPropertyParentSetter + ".__get__(self, type(self))";
                    return "" + "DictProperty(dict(), " + "parent = self, parent_setter = "  + parentsetter + ")";
                }
                
            }
            else
            {
                return base.InitNewPythonDict(parameterName, parentName, additionalContext);
            }
            
        }

        protected override string AddValueToPythonDict(string dictName, string key, string value)
        {

            // Doubled braces are literal braces, so dict "d_out", key "k" and value "v" give
            // "d_out.update({k: v }, no_update_parent = True)". This form is used for every dict,
            // property or not.
            return $"{dictName}.update({{{key}: {value} }}," + "no_update_parent = True" + ")";
        }
    }
}
