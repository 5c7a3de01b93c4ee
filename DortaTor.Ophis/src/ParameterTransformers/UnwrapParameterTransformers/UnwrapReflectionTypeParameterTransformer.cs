/*
 * Converts a Python argument for a System.Type parameter by calling get_cs_type_from_generic_type
 * from the generated generics helper module, and registers the import of that function. Any other
 * type returns null.
 */
using System;
using System.Text;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapReflectionTypeParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapReflectionTypeParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // rarely, parameterInfo has isRef = true
            parameterType = parameterType.UnwrapRefType();

            if (parameterType == typeof (Type))
            {
                StringBuilder InitcodeBuilder = new StringBuilder();
                var varName = $"{parameterName}_cs";
                
                // When the context's original parameter is a PassGenericTypeAsParameterInfo, the
                // result is stored under the aliased name of its generic parameter type rather
                // than under name_cs. Later generated code can then refer to the type by that
                // alias.
                if(additionalContext?.originalParameter != null)
                {
                    if(additionalContext.originalParameter is PassGenericTypeAsParameterInfo genericTypeParameterInfo)
                    {
                        varName = _ophis.ImportAliasingConvention.AliasCsType(genericTypeParameterInfo.GenericParameterType);
                    }
                }
                
                // The import points at the helper module inside the pip package, in the form
                // p.helper where p is the PipPackageName, so the generated line can call the
                // function unqualified.
                _ophis.ImprovedImportProvider.AddImport($"{_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<PythonGenericsHelpers>().FileNameNoExtension}", "get_cs_type_from_generic_type");
                
                InitcodeBuilder.AppendLine($"{varName} = get_cs_type_from_generic_type({parameterName})");
                
                return new TransformedParameter(InitcodeBuilder.ToString(), varName, "");
            }

            return null;
        }
    }
}
