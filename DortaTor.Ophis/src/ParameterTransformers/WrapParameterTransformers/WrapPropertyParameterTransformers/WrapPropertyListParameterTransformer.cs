/*
 * Specializes the list wrap transformer so that class properties produce a self-updating
 * ListProperty linked to their parent object. Any other list falls back to the base class's list.
 * Items are appended with no_update_parent = True, so filling the list is flagged not to update
 * the parent.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers
{
    public class WrapPropertyListParameterTransformer : WrapListParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapPropertyListParameterTransformer(Ophis ophis) : base(ophis)
        {
            _ophis = ophis;
        }
        
        protected override string InitNewPythonlist(string parameterName, string parentName, int rank, AdditionalContext additionalContext)
        {
            // Only a class property registers the ListProperty import and gets the special list.
            // Unlike the array variant, a type nested within another type gets the parent link but
            // no parent_setter.
            if(additionalContext.IsClassProperty)
            {
                _ophis.ImprovedImportProvider.AddImport(
                    $"{_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<Resources.SelfUpdatingProperty>().FileNameNoExtension}",
                    "SelfUpdatingListProperty",
                    "ListProperty");
                
                if (additionalContext.TypeIsNestedWithinAnotherType)
                {
                    return $"ListProperty([], parent = {parentName})";
                }
                return $"ListProperty([], parent = {parentName}, parent_setter = {additionalContext.selfUpdatingPropertyParentSetter})";
            }
            return base.InitNewPythonlist(parameterName, parentName, rank, additionalContext);
        }

        protected override string AddValueToPythonList(string listName, string listValue)
        {
            // For list x and value v, the line reads x.append(v, no_update_parent = True).
            return listName + ".append(" + listValue + ", no_update_parent = True)";
        }
    }
}
