/*
 * Specializes the array wrap transformer's two list hooks so the Python result is a self-updating
 * ListProperty linked to its parent object instead of a plain list. Items are added with
 * no_update_parent = True while the list is being filled.
 */
using System.Security.Cryptography;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers
{
    public class WrapPropertyArrayParameterTransformer : WrapArrayParameterTransformer
    {
        
        private readonly Ophis _ophis;
        
        public WrapPropertyArrayParameterTransformer(Ophis ophis) : base(ophis)
        {
            _ophis = ophis;
        }
        
        protected override string InitNewPythonlist(string parameterName, string parentName, int rank, AdditionalContext additionalContext)
        {
            // Every call registers the import, aliasing SelfUpdatingListProperty as ListProperty
            // from the pip package's self-updating property module.
            _ophis.ImprovedImportProvider.AddImport(
                $"{_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<Resources.SelfUpdatingProperty>().FileNameNoExtension}",
                "SelfUpdatingListProperty",
                "ListProperty");

            // additionalContext must not be null here. A class property also gets parent_setter
            // from the context; any other property gets only the parent link.
            if (additionalContext.IsClassProperty)
            {
                return $"ListProperty([], parent = {parentName}, parent_setter = {additionalContext.selfUpdatingPropertyParentSetter})";
            }
            return $"ListProperty([], parent = {parentName})";
        }

        protected override string AddValueToPythonList(string listName, string listValue)
        {
            // Each append passes no_update_parent = True, which flags that filling the list should
            // not update the parent.
            return "append(" + listValue + ", no_update_parent = True)";
        }
    }
}
