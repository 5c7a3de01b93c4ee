/*
 * Produces the Python typing pieces for a generic .NET type: a TypeVar line per generic argument,
 * commented with its constraints, the Generic[...] base, and the names used for per-parameter
 * constructor arguments and helper functions. Each name derives from the parameter's Name through
 * ParameterNameFromGenericParameter. So T gives generic_T, _generic_T_unwrapper,
 * _generic_T_wrapper and _generic_T_cs_type, and the declaration and invocation lists line up
 * because both read the same names. TypeVar and Generic imports are registered whenever text using
 * them is produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.GenericHandlingConventions;

public class TypeVarGenericHandlingConvention(Ophis ophis) : IGenericHandlingConvention
{
    //Reference to singleton object used to reference other singleton objects.
    private readonly Ophis _ophis = ophis;

    /// <summary>
    /// This method takes a type, most likely one that only has one generic parameter and returns a set of strings
    /// containing parameter names and type hints.  If there are more than one type parameter, the GenericCsTypeGetter
    /// can be used to get the names of the arguments to pass into this method.
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public IEnumerable<string> GenericTypesAsConstructorParametersDeclaration(Type type)
    {
        // For Dict<K, V> this yields "generic_K: type" and "generic_V: type", in argument order.
        return type.GetGenericArguments().Select(gType =>
            ParameterNameFromGenericParameter(gType) + ": type");
    }

    public IEnumerable<string> GenericTypesAsConstructorParametersInvocation(Type type)
    {
        // Passes the stored self._generic_T_cs_type attribute, so its position must match the
        // declaration list above.
        return type.GetGenericArguments().Select(gType =>
            "self." + GenericCsTypeGetter(gType));
    }

    public string GenericTypesAsClassDefinition(Type type)
    {
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles
                .GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "TypeVar");
        _ophis.ImprovedImportProvider.AddImport(
            _ophis.PipPackageName + "." + _ophis.PythonResourceFiles
                .GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "Generic");

        // Uses the same Name as the TypeVar lines from DeclareGenericTypes, so for K and V the
        // base is Generic[K,V] and refers to those variables.
        return
            "Generic[" + string.Join(",", type.GetGenericArguments().Select(gType => GenericTypeName(gType))) + "]";
    }

    public string GenericTypeName(Type gType)
    {
        return gType.Name;
    }

    public void DeclareGenericTypes(StringBuilder builder, Type type)
    {
        foreach (var genericArgument in type.GetGenericArguments())
        {
            var genericConstraints = genericArgument.GetGenericParameterConstraints();
            var constraintsMessages = new List<string>();
            foreach (var constraint in genericConstraints)
            {
                string? reason = null;
                // Checked before the class test because typeof(Enum) is itself a class and would
                // otherwise fall into the next branch.
                if (constraint == typeof(Enum))
                {
                    reason = "Must be an enum.";
                }
                else if (constraint.IsClass || constraint.IsInterface)
                {
                    if (_ophis.TypeDiscriminator.IsWrapped(constraint))
                    {
                        reason = "Must extend " + _ophis.ClassNamingConvention.GetName(constraint) + ".";
                    }
                    else
                    {
                        reason = "Must be a " + constraint.OphisGetNameWithoutGenericArity() + ".";
                    }
                }

                // Constraints that are neither Enum, a class nor an interface add no message.
                if (reason is not null)
                {
                    constraintsMessages.Add(reason);
                }
            }

            var genericAttributes = genericArgument.GenericParameterAttributes;

            // Attribute flags come after the type constraints, so messages read type first, then
            // constructor, then reference type.
            if (genericAttributes.HasFlag(GenericParameterAttributes.DefaultConstructorConstraint))
            {
                constraintsMessages.Add("Must have a parameterless constructor.");
            }

            if (genericAttributes.HasFlag(GenericParameterAttributes.ReferenceTypeConstraint))
            {
                constraintsMessages.Add("Must be a reference type.");
            }

            // With an Enum constraint and new(), this gives "   # Must be an enum. Must have a
            // parameterless constructor."; with no constraints it is empty.
            var reasons = constraintsMessages.Any() ? "   # " + string.Join(" ", constraintsMessages) : "";
            _ophis.ImprovedImportProvider.AddImport(
                _ophis.PipPackageName + "." + _ophis.PythonResourceFiles
                    .GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "TypeVar");
            // For T this writes "T = TypeVar('T')" followed by any constraint comment.
            builder.AppendLine($"{genericArgument.Name} = TypeVar('{genericArgument.Name}'){reasons}");
        }

        // The separating blank line is written only when at least one TypeVar line was written.
        if (type.GetGenericArguments().Any())
        {
            builder.AppendLine();
        }
    }

    public string ParameterNameFromGenericParameter(Type gType)
    {
        // The prefix keeps each Python parameter name distinct from the bare TypeVar name, so T
        // gives generic_T.
        return "generic_" + gType.Name;
    }


    public string GenericUnwrapperFunctionName(Type gType)
    {
        var argName = ParameterNameFromGenericParameter(gType);
        return "_" + argName + "_unwrapper";
    }

    public string GenericWrapperFunctionName(Type gType)
    {
        var argName = ParameterNameFromGenericParameter(gType);
        return "_" + argName + "_wrapper";
    }

    public string GenericCsTypeGetter(Type gType)
    {
        var argName = ParameterNameFromGenericParameter(gType);
        return "_" + argName + "_cs_type";
    }
}
