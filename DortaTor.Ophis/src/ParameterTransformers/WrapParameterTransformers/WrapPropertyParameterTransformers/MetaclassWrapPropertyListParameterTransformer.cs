/*
 * Changes list creation and appending in the list transformer when the context marks a class
 * property. The target becomes a ListProperty from the package's self-updating property module. It
 * is parented to the given name when nested, or to self with a bound parent setter otherwise;
 * other lists stay plain literals.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;
using static DortaTor.Ophis.PythonTypes;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers
{
    public class MetaclassWrapPropertyListParameterTransformer : WrapListParameterTransformer
    {
        private readonly Ophis _ophis;

        public MetaclassWrapPropertyListParameterTransformer(Ophis ophis) : base(ophis)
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
                    // The setter is looked up on self, then __get__(self, type(self)) binds it to
                    // the instance.
                    string parentsetter = "self." + additionalContext.selfUpdatingPropertyParentSetter + ".__get__(self, type(self))";
                    return "" + "ListProperty([], parent = self, parent_setter = " + parentsetter + ")";
                }
            }
            else
            {
                return base.InitNewPythonlist(parameterName, parentName, rank,additionalContext);
            }

        }

        protected override string AddValueToPythonList(string listName, string listValue)
        {


            // Every append, property or not, passes no_update_parent = True, e.g. "x_out.append(v,
            // no_update_parent = True)".
            return $"{listName}.append({listValue}, no_update_parent = True)";


        }
    }
}
