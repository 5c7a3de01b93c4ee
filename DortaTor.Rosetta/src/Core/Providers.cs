using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.Core
{
    /// <summary>
    /// Tells in which direction a method parameter carries data.
    /// </summary>
    public interface IParameterDirectionProvider
    {
        bool IsInParameter(ParameterInfo parameterInfo);

        bool IsOutParameter(ParameterInfo parameterInfo);
    }

    /// <summary>
    /// Goes by the C# signature: out parameters are out, by-value parameters are in.
    /// </summary>
    public class DefaultParameterDirectionProvider : IParameterDirectionProvider
    {
        public bool IsInParameter(ParameterInfo parameterInfo)
        {
            return !parameterInfo.ParameterType.IsByRef;
        }

        public bool IsOutParameter(ParameterInfo parameterInfo)
        {
            return parameterInfo.IsOut;
        }
    }

    /// <summary>
    /// Tells which parameters of a method hand back a value worth reading back.
    /// </summary>
    public interface IGetterDiscriminator
    {
        bool IsGetter(MethodInfo method, ParameterInfo parameter);
    }

    public class OutParameterGetterDiscriminator : IGetterDiscriminator
    {
        public bool IsGetter(MethodInfo method, ParameterInfo parameter)
        {
            return parameter.IsOut;
        }
    }

    /// <summary>
    /// Relates the object a call was recorded on to the device object the sample code declares.
    /// </summary>
    public interface IContextObjectProvider
    {
        object GetRootContextObject(object naiveExecutionContext);

        string ContextualizeMethod(ClientSideGrafeasBase grafeas, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices);

        EqualityComparer<object> ContextObjectComparer { get; }
    }

    /// <summary>
    /// Every execution context is its own device.
    /// </summary>
    public class DefaultContextObjectProvider : IContextObjectProvider
    {
        public object GetRootContextObject(object naiveExecutionContext)
        {
            return naiveExecutionContext;
        }

        public string ContextualizeMethod(ClientSideGrafeasBase grafeas, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices)
        {
            return grafeas.ContextObjectVariableName(logEntry.ExecutionContext, namedDevices) + "." + grafeas.GetMethodName(logEntry.Method);
        }

        public EqualityComparer<object> ContextObjectComparer { get; } = EqualityComparer<object>.Default;
    }

    /// <summary>
    /// Writes the declaration of a device context object and its place in a function signature.
    /// </summary>
    public interface IDeviceContextInitializationProvider
    {
        string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName);

        void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName);
    }

    /// <summary>
    /// Renders particular enum values in place of the generator's own rendering.
    /// </summary>
    public interface IEnumValueProvider
    {
        bool CanHandle(Type type, object obj, Type grafeasType);

        string EnumToExplicitValue(Type type, object obj, Func<Type, object, string> typeNameGetter);
    }

    /// <summary>
    /// Names the variable that holds a method argument.
    /// </summary>
    public interface IVariableNameProvider
    {
        string MethodParameterVariableName(ICodeTask task, IMethodInvocationLogEntry logEntry, ParameterInfo parameter, object obj, int indexer);
    }

    /// <summary>
    /// Lists the fields of a struct that the sample code initializes and prints.
    /// </summary>
    public interface IStructFieldProvider
    {
        IEnumerable<FieldInfo> FieldEnumerator(object obj);
    }

    /// <summary>
    /// The public instance fields, in declaration order.
    /// </summary>
    public class PublicFieldsStructFieldProvider : IStructFieldProvider
    {
        public IEnumerable<FieldInfo> FieldEnumerator(object obj)
        {
            if (obj == null)
            {
                return new FieldInfo[0];
            }
            return obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
        }
    }

    public static class ReflectionExtensions
    {
        /// <summary>
        /// The parameter type without the by-ref marker of ref/out parameters.
        /// </summary>
        public static Type ParameterTypeNotByRef(this ParameterInfo parameterInfo)
        {
            var type = parameterInfo.ParameterType;
            return type.IsByRef ? type.GetElementType() : type;
        }

        /// <summary>
        /// Whether the object equals a fresh instance made by the type's parameterless constructor.
        /// </summary>
        public static bool IsDefaultConstructor(this object obj, Type type)
        {
            if (obj == null || type == null)
            {
                return false;
            }
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            if (type.IsArray || type == typeof(string) || (!type.IsValueType && type.GetConstructor(Type.EmptyTypes) == null))
            {
                return false;
            }
            object fresh;
            try
            {
                fresh = Activator.CreateInstance(type);
            }
            catch (Exception)
            {
                return false;
            }
            if (obj.Equals(fresh))
            {
                return true;
            }
            if (type.IsValueType || type.IsPrimitive || type.IsEnum)
            {
                return false;
            }
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var a = field.GetValue(obj);
                var b = field.GetValue(fresh);
                if (a is Array arrA && b is Array arrB)
                {
                    if (arrA.Length != arrB.Length)
                    {
                        return false;
                    }
                    for (int ii = 0; ii < arrA.Length; ii++)
                    {
                        if (!Equals(arrA.GetValue(ii), arrB.GetValue(ii)))
                        {
                            return false;
                        }
                    }
                }
                else if (!Equals(a, b))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
