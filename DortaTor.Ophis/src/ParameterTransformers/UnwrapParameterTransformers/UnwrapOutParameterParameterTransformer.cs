/*
 * Produces placeholder values for arguments that have to be supplied to .NET without coming from
 * Python. It acts only when the context asks for a default value. Out parameters get a Python-side
 * placeholder for pythonnet 3, and every other case gets a freshly created .NET object. The inline
 * value is always name_cs, and no further conversion runs.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapOutParameterParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapOutParameterParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
        }



        /// <summary>
        /// Arrays become an empty array of the element type through Array.CreateInstance(elem, 0).
        /// Any other type is created with Activator.CreateInstance[T](), which needs a public
        /// parameterless constructor when T is a reference type.
        /// </summary>
        public virtual string GetDefaultCsObjectAssignmentCode(Type parameterType, ParameterInfo parameterInfo, string varAssignmentName)
        {
            if(parameterType.IsArray)
            {
                var csarrayalias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Array));
                var csOutParameterType = _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType.GetElementType(), false);
                return $"{varAssignmentName} = {csarrayalias}.CreateInstance({csOutParameterType}, 0)";
            }
            else
            {
                var dotnetactivatoralias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Activator));
                var csParameterType = _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType, false);
                return $"{varAssignmentName} = {dotnetactivatoralias}.CreateInstance[{csParameterType}]()";
            }
        }
        
        public virtual string GetUnitializedObjectForPythonnet3AssignmentCode(Type parameterType, string varAssignmentName)
        {
            // Arrays become [] and strings become "". Only the exact Delegate type is caught; it
            // prints a console message and uses None.
            if(parameterType.IsArray)
            {
                return varAssignmentName + " = []";
            }
            else if(parameterType == typeof(string))
            {
                return varAssignmentName + " = \"\"";
            }
            else if(parameterType == typeof(Delegate))
            {
                Console.WriteLine("Out delegate parameters are not supported in pythonnet3.");
                return varAssignmentName + " = None";
            }
            // Every other type gets an instance created through
            // FormatterServices.GetUninitializedObject, which runs no constructor.
            var formatterServiceAliasName = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(FormatterServices));
            var csParameterType = _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType, false);
            return $"{varAssignmentName} = {formatterServiceAliasName}.GetUninitializedObject({csParameterType}) # necessary for out parameters in pythonnet3";
        }
        
        public TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // rarely, parameterInfo has isRef = true
            
            if (additionalContext != null && additionalContext.NeedsDefaultValue)
            {
                // The ref wrapper is removed only after the context check, so both helpers always
                // receive the element type.
                if (parameterType.IsByRef)
                {
                    parameterType = parameterType.GetElementType();
                }
                string code;
                var varAssignmentName = parameterName + "_cs";
                var innerLine = (""); 

                // Out parameters take the pythonnet 3 placeholder path. Any other parameter that
                // needs a default takes the .NET default path, which also receives the original
                // parameter from the context.
                if (additionalContext.IsOutParameter)
                {
                    code = GetUnitializedObjectForPythonnet3AssignmentCode(parameterType, varAssignmentName);
                }
                else
                {
                    code = GetDefaultCsObjectAssignmentCode(parameterType, additionalContext.originalParameter, varAssignmentName);
                }
                return new TransformedParameter(code, varAssignmentName, innerLine);
            }

            return null; // Doesn't know how to transform in this case
        }
    }
}
