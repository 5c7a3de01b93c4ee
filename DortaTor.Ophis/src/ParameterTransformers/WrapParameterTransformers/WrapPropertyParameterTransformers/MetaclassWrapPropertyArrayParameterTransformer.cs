/*
 * Changes how the array transformer creates and fills lists when the context marks a class
 * property. Such lists become ListProperty objects imported from the package's self-updating
 * property module. A nested list is parented to the given parent name; an outer one is parented to
 * self with a bound parent setter. Outside class properties the plain bracket literal is kept.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;
using static DortaTor.Ophis.PythonTypes;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers
{
    public class MetaclassWrapPropertyArrayParameterTransformer : WrapArrayParameterTransformer
    {
        private readonly Ophis _ophis;

        public MetaclassWrapPropertyArrayParameterTransformer(Ophis ophis) : base(ophis)
        {
            this._ophis = ophis;
        }
        protected override string InitNewPythonlist(string parameterName, string parentName, int rank, AdditionalContext additionalContext)
        {
            if (additionalContext.IsClassProperty)
            {
                _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<SelfUpdatingProperty>().FileNameNoExtension, "SelfUpdatingListProperty", "ListProperty");
                if (additionalContext.TypeIsNestedWithinAnotherType)
                {
                    return "" + "ListProperty([], parent = " + parentName + ")";
                }
                else
                {
                    // __get__(self, type(self)) binds the setter to the instance through Python's
                    // descriptor protocol; the setter name is used as given, without a "self."
                    // prefix.
                    string parentsetter = additionalContext.selfUpdatingPropertyParentSetter + ".__get__(self, type(self))";
                    return "" + "ListProperty([], parent = self, parent_setter = " + parentsetter + ")";
                }
            }
            else
            {

                return base.InitNewPythonlist(parameterName, parentName, rank, additionalContext);
            }

        }

        protected override string AddValueToPythonList(string listName, string listValue)
        {
           
                // The caller prefixes the list name; every append passes no_update_parent = True,
                // whether or not the list is a property.
                return "append(" + listValue + ", no_update_parent = True)";
            
           
        }
    }
}
