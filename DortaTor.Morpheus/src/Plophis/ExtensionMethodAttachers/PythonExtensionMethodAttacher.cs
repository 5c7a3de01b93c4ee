/*
 * Attaches a .NET extension method to the Python class generated for the type it extends by
 * writing one assignment line. The line copies the method from the wrapper class of the static
 * type onto that class.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Types;


namespace DortaTor.Plophis.ExtensionMethodAttachers
{
    public class PythonExtensionMethodAttacher : IExtensionMethodAttacher
    {
        private readonly Plophis _ophis;

        public PythonExtensionMethodAttacher(Plophis plophis) { _ophis = plophis; }

        public void AttachMethod(StringBuilder builder, MethodInfo method, System.Type type)
        {
            // The first parameter carries the extended type; First throws if the method has no
            // parameters.
            var parametersType = method.GetParameters().First().ParameterType;

            // When RootElementType gives a type other than the parameter type itself, the method
            // is not attached and nothing is written.
            if(!parametersType.RootElementType().Equals(parametersType)) return;
            
            var csParamsType = _ophis.ClassNamingConvention.GetName(parametersType);
            var typeName     = _ophis.ClassNamingConvention.GetName(type);
            var methodName    = _ophis.MethodNamingConvention.GetName(method);
            builder.AppendLine($"{csParamsType}.{methodName} = {typeName}.{methodName}");
        }
    }
}
