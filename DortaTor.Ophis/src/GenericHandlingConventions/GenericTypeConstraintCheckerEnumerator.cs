using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.GenericHandlingConventions;

/// <summary>
/// This class enumerates the constraints required to make a wrapper type generic-safe with respect to constructing
/// versions of itself with certain type parameters.
/// </summary>
/// <param name="ophis"></param>
public class GenericTypeConstraintCheckerEnumerator(Ophis ophis) : IGenericTypeConstraintCheckerEnumerator
{
    //A reference to the main Ophis class is needed because it has getters for all the singletons.
    private readonly Ophis _ophis = ophis;

    /// <summary>
    /// "Constraint checks" are a boolean check and a human readable message that must be true when all are run for
    /// a generic parameter to be checked.  This method returns these for the class itself by returning a dictionary
    /// with the key being the boolean expression in python to check and the value the human readable message.
    /// </summary>
    /// <param name="genericType">The generic type to make a constraint check for.  This will usually be a .NET
    /// parameterized type such as "List`1" or "List&lt;T&gt;" rather than "List&lt;String&gt;"</param>
    /// <param name="valueCheckName">The name of the variable in python to run the constraint check on when this is
    /// translated to python.  This will usually be "{subject_of_the_checking}_{name_of_parameter}"</param>
    public Dictionary<string, string> GetConstraintChecksAndDescription(Type genericType, string valueCheckName)
    {
        // Each key is a Python boolean expression and each value is its message, so a duplicate
        // expression would make Add throw; every branch below adds a distinct expression, except
        // the unchecked "True", which is kept only once.
        var genericConstraints = genericType.GetGenericParameterConstraints();
        var constraintChecksEnforced = new Dictionary<string, string>();
        var genericAttributes = genericType.GenericParameterAttributes;

        //Within this if statement we will explore options in the 'generic parameter constraints' and what they can
        //imply about what checks need to be made to ensure that the generic type passed would be type-safe.
        //See: https://learn.microsoft.com/en-us/dotnet/api/system.type.getgenericparameterconstraints?view=net-7.0
        bool hasWrapperResultsReturned = false;
        bool hasNonWrapperResultsReturned = false;
        foreach (var constraint in genericConstraints)
        {
            // An Enum constraint is satisfied on the Python side either by an IntFlag subclass or
            // by the aliased .NET Enum type itself.
            if (constraint == typeof(Enum))
            {
                hasNonWrapperResultsReturned = true;
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(constraint);
                var csAliased = _ophis.ImportAliasingConvention.AliasCsType(constraint);
                string message = $"Type parameter {valueCheckName} must be an enum.";

                // The generated check names IntFlag, so it must be imported even when no other
                // enum code is written.
                _ophis.ImprovedImportProvider.AddImport("enum", "IntFlag");
                constraintChecksEnforced.Add(
                    $"(issubclass({valueCheckName}, IntFlag) or issubclass({valueCheckName}, {csAliased}))", message);
            }
            else if (constraint.IsClass || constraint.IsInterface)
            {
                // A constraint on an unwrapped class or interface cannot be checked in Python, so
                // it is recorded with the expression "True" to keep its message without ever
                // failing.
                string wrapperClassInQuestion;
                string message;
                if (_ophis.TypeDiscriminator.IsWrapped(constraint))
                {
                    hasWrapperResultsReturned = true;
                    _ophis.ImprovedImportProvider.AddImportAndGetAlias(constraint);
                    message =
                        $"Type parameter {valueCheckName} must be a {_ophis.ClassNamingConvention.GetName(constraint)}.";
                    wrapperClassInQuestion = _ophis.ClassNamingConvention.GetName(constraint);
                    constraintChecksEnforced.Add($"issubclass({valueCheckName}, {wrapperClassInQuestion})", message);
                }
                else
                {
                    message =
                        $"Type parameter {valueCheckName} must be a {constraint.OphisGetNameWithoutGenericArity()}.";
                    if (!constraintChecksEnforced.ContainsKey("True")) constraintChecksEnforced.Add("True", message);
                }
            }

            // This runs after every constraint, so on the first pass it is true whenever the
            // constraint is neither a wrapped class nor Enum. It is also true once a wrapped and
            // an Enum result have both been seen. Either way all checks gathered so far are
            // dropped and the loop stops.
            if (hasNonWrapperResultsReturned == hasWrapperResultsReturned)
            {
                constraintChecksEnforced.Clear();
                break;
            }
        }

        // A CLRMetatype passes outright; otherwise the __init__ overloads must include one whose
        // signature has a single type, which is read as a constructor taking only self.
        if (genericAttributes.HasFlag(GenericParameterAttributes.DefaultConstructorConstraint))
        {
            _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Type), needsLiteralKeyword: false);
            string message = "Type parameter " + valueCheckName + " must have a parameterless constructor.";
            constraintChecksEnforced.Add(
                $"({valueCheckName}.__class__.__name__ == \"CLRMetatype\" or (hasattr({valueCheckName},\"__init__\") and hasattr({valueCheckName}.__init__, \"methods\") and any(len(signature.types) == 1 for signature in {valueCheckName}.__init__.methods)))",
                message);
        }

        // Python bool, int, float and IntFlag values stand in for .NET value types, so their type
        // is rejected here.
        if (genericAttributes.HasFlag(GenericParameterAttributes.ReferenceTypeConstraint))
        {
            string message = "Type parameter " + valueCheckName + " must be a reference type.";
            _ophis.ImprovedImportProvider.AddImport("enum", "IntFlag");
            constraintChecksEnforced.Add($"(type({valueCheckName}) not in (bool, int, float, IntFlag))", message);
        }

        // An empty dictionary means the parameter needs no checks at all.
        return constraintChecksEnforced;
    }

    /// <summary>
    /// This method enumerates all the constraints required to make a method generic-safe with respect to constructing
    /// it with proper type parameters.  This works by checking if any of the constraints for the inputs of a method to
    /// prove that the constraints will determine the types of all the generics used in the method.
    /// (method doesn't make sense, like calling Activator.CreateInstance(someCsType)).  These methods will be where
    /// these constraints will controlled. This method only checks the type parameters of the method, not for the type
    /// of the class that the method is being provided for.
    /// </summary>
    /// <param name="parameter"></param>
    /// <param name="context"></param>
    /// <param name="valueCheckName">Default means "_".  This means whatever the name of the variable that gets set will be.  This is important for
    /// methods with generic-typed parameters.  Since the caller of the method wouldn't know any types to reference
    /// ahead of time, they are expected to throw a TypeErrorException if the TypeHints are violated.  This means
    /// that something like "WreckBallMethod(Func{Object, byte} method)" would call the _func_wrapper for Func
    /// (except this would be a nested example) with
    /// "_(method, _Object=&lt;the class Object or ANY, _int = &lt;the class int or ANY&gt;"</param>
    /// <returns></returns>
    public Dictionary<Type, IEnumerable<Constraint>>
        BooleanConstraintChecksForMethodGenerics(ParameterInfo parameter, Type context, string valueCheckName = "")
    {
        // Only the parameter's declared type matters; its name and position are not used.
        return BooleanConstraintChecksForMethodGenerics(parameter.ParameterType, context, valueCheckName);
    }

    /// <summary>
    /// This method enumerates all the constraints required to make a method generic-safe with respect to constructing
    /// it with proper type parameters.  This works by checking if any of the constraints for the inputs of a method to
    /// prove that the constraints will determine the types of all the generics used in the method.
    /// (method doesn't make sense, like calling Activator.CreateInstance(someCsType)).  These methods will be where
    /// these constraints will controlled.
    /// </summary>
    /// <param name="genericParameterType"></param>
    /// <param name="context"></param>
    /// <param name="valueCheckName">Default means "_".  This means whatever the name of the variable that gets set will be.
    /// </param>
    /// <returns></returns>
    private Dictionary<Type, IEnumerable<Constraint>> BooleanConstraintChecksForMethodGenerics(
        Type genericParameterType, Type context, string valueCheckName = "")
    {
        //The T at the start
        if (genericParameterType.IsGenericParameter)
        {
            // A bare type parameter is the base case; its checks are keyed by the parameter
            // itself.
            var constraintsPair = GetConstraintChecksAndDescription(genericParameterType, valueCheckName);
            return new Dictionary<Type, IEnumerable<Constraint>>
            {
                {
                    genericParameterType, constraintsPair.Select(kvp => new Constraint
                    {
                        BooleanCheckStatement = kvp.Key, ErrorMessage = kvp.Value
                    })
                }
            };
        }

        // A type with no generic element types returns an empty dictionary.
        var toReturn = new Dictionary<Type, IEnumerable<Constraint>>();
        //The End Case
        var elements = genericParameterType.GetElementTypes().Where(t => t.IsGenericParameter);

        //elements will be {T} in the Generic<T> case, or {U, V, W} in the Generic<T[], List<U>, Fuzz<V, W>> case.
        //If we gathered the element types of the types in the context and we found one or more elements, we
        //will need to scan the Dictionary returned to merge it into our returning dictionary where we can make
        //sense of it with our constructor with awareness of these elements
        if (elements.Any())
        {
            foreach (var element in elements)
            {
                // The same check name is passed to every element, so nested parameters all check
                // the one variable.
                var newValueElement = valueCheckName ?? "";
                var constraints = BooleanConstraintChecksForMethodGenerics(element, context, newValueElement);
                foreach (var kvp in constraints)
                {
                    if (toReturn.ContainsKey(kvp.Key))
                    {
                        // A parameter reached more than once, such as T in Fuzz<T, List<T>>, gets
                        // both check lists concatenated; duplicates are kept.
                        toReturn[kvp.Key] = toReturn[kvp.Key].Concat(kvp.Value);
                    }
                    else
                    {
                        toReturn.Add(kvp.Key, kvp.Value);
                    }
                }
            }
        }

        return toReturn;
    }

    /// <summary>
    /// This method enumerates constraints that need to be checked because they are defined generically on the class.
    /// </summary>
    /// <remarks>
    /// Strongly recommended that tests are run on this method if you're going to modify its internals.  It's super tricky.
    /// </remarks>
    /// <param name="genericType"></param>
    /// <param name="context"></param>
    /// <param name="valueCheckName"></param>
    /// <returns></returns>
    public IEnumerable<Tuple<string, string>> BooleanConstraintChecksForClassGenerics(Type genericType, Type context,
        string valueCheckName = "")
    {
        // Only the outermost call defaults the name; recursive calls always pass an explicit
        // dotted path.
        if (valueCheckName == "")
        {
            valueCheckName = "self." + _ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(genericType);
        }

        if (!genericType.IsGenericParameter)
        {
            var tuples = new List<Tuple<string, string>>();
           
            foreach (var concreteType in genericType.GenericTypeArguments)
            {
                // Each argument extends the path, for example self.generic_T.generic_Int32, so
                // nested checks name the matching attribute.
                var subValueCheckName = valueCheckName + "." +
                                        _ophis.GenericHandlingConvention
                                            .ParameterNameFromGenericParameter(concreteType);
                tuples = tuples.Concat(
                    BooleanConstraintChecksForClassGenerics(concreteType, context, subValueCheckName)).ToList();
            }

            // Distinct compares the tuples by value, so the same check reached through two
            // arguments is yielded once.
            foreach (var tuple in tuples.Distinct())
            {
                yield return tuple;
            }
        }
        else
        {

            // Only a real type parameter has constraints; a closed type only recurses into its
            // arguments.
            var constraintsChecksAndReasons =
                GetConstraintChecksAndDescription(genericType, valueCheckName);

            foreach (var kvp in constraintsChecksAndReasons)
            {
                yield return Tuple.Create(kvp.Key, kvp.Value);
            }
        }
    }
}
