/*
 * Emits one Python assignment that copies a method of the generated extension class onto the
 * wrapper class of the type it extends, so it can be called on that type's instances.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ExtensionMethodAttachers;

public class PythonExtensionMethodAttacher(Ophis ophis) : IExtensionMethodAttacher
{
    private readonly Ophis _ophis = ophis;

    public void AttachMethod(StringBuilder builder, MethodInfo method, Type type)
    {
        var firstParameterType = method.GetParameters().First().ParameterType;
        // If the extended type differs from its root element type, nothing is attached.
        if (!firstParameterType.RootElementType().Equals(firstParameterType)) return;

        var outerClassNameGetter = _ophis.ClassNamingConvention.GetName(firstParameterType);
        var extensionClassName = _ophis.ClassNamingConvention.GetName(type);
        var methodNameGetter = _ophis.MethodNamingConvention.GetName(method);
        builder.AppendLine($"{outerClassNameGetter}.{methodNameGetter} = {extensionClassName}.{methodNameGetter}");
    }
}
