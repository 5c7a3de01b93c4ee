/*
 * Writes wrappers for a type's methods into a builder and handles methods whose generated names
 * and parameter hints would collide. Methods come from the shared Ophis enumerator and are grouped
 * by generated name plus their ordered in-parameter hints. Each group's first member is written
 * with the normal strategies. Groups of two or more are then written again, member by member,
 * between OverrideStrategiesAndLockRevert and Revert, so the swapped-in hint providers apply only
 * to those writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.TypeHintProviders.StrategyOverriders;

namespace DortaTor.Ophis.MethodMetaWrappers;

public class TypeDisambiguationWithMethodExtensionMetaWrapper : IMethodMetaWrapper
{
    private readonly Ophis _ophis;
    /// <summary>
    /// Holds the disambiguation hint providers; it is switched on only while a colliding group is
    /// rewritten and is reverted right after.
    /// </summary>
    private readonly TypeHintProviderEnumerableStrategyOverrider  _typeHintProviderEnumerableStrategyOverrider;

    public TypeDisambiguationWithMethodExtensionMetaWrapper(Ophis ophis, params ITypeHintProvider[] TypeHintProviderDisambiguationSwapIns)
    {
        _ophis = ophis;
        // The swap-in providers are copied into a new list that becomes the overrider's Overrides.
        _typeHintProviderEnumerableStrategyOverrider = new(ophis) { Overrides = new List<ITypeHintProvider>(TypeHintProviderDisambiguationSwapIns) };
    }

    public TypeDisambiguationWithMethodExtensionMetaWrapper(Ophis ophis, TypeHintProviderEnumerableStrategyOverrider typeHintProviderEnumerableStrategyOverrider)
    {
        _ophis = ophis;
        _typeHintProviderEnumerableStrategyOverrider = typeHintProviderEnumerableStrategyOverrider;
    }

    public void WrapMethods(StringBuilder builder, Type type)
    {
        var methods = _ophis.MethodEnumerator.GetMethods(type);

        var methodsGrouped = groupMethodsByMutuallyIndistinguishableSignatures(methods);

        foreach (var methodGroup in methodsGrouped)
        {
            // The first member is always written with the normal hints, so a group of one produces
            // exactly one wrapper.
            executeWrapperStrategy(builder, methodGroup.First(), type);
            
            if (methodGroup.Count() > 1)
            {
                _typeHintProviderEnumerableStrategyOverrider.OverrideStrategiesAndLockRevert();
                // Every member, the first included, is written again under the overrides, so a
                // group of n methods yields n + 1 wrappers.
                foreach (var method in methodGroup)
                {
                    executeWrapperStrategy(builder, method, type);
                }
                // Restores the normal hint providers before the next group is written.
                _typeHintProviderEnumerableStrategyOverrider.Revert();
            }
        }
    }

    /// <summary>
    /// Writes one method: the wrapper through MethodWrapper, then its return through
    /// ReturnValueStrategy at two spaced tabs, then the alias function from MagicMethodAliaser.
    /// </summary>
    private void executeWrapperStrategy(StringBuilder builder, MethodInfo methodInfo, Type type)
    {
        _ophis.MethodWrapper.WrapMethod(builder, methodInfo, type);
        _ophis.ReturnValueStrategy.Return(builder, methodInfo, numSpacedTabs: 2);
        _ophis.MagicMethodAliaser.WriteAliasFunction(builder, methodInfo, type);
    }

    /// <summary>
    /// Builds groups in enumeration order: a method joins each existing group that holds a member
    /// it collides with, and starts a new group only when none matched. Example: A and B collide
    /// and C matches neither, giving [A, B] and [C].
    /// </summary>
    private IEnumerable<IEnumerable<MethodInfo>> groupMethodsByMutuallyIndistinguishableSignatures(IEnumerable<MethodInfo> methods)
    {
        var groups = new List<List<MethodInfo>>();

        foreach(var method in methods)
        {
            var foundGroup = false;
            foreach (var group in groups)
            {
                if (group.Any(m => areMutuallyIndistinguishable(m, method)))
                {
                    foundGroup = true;
                    group.Add(method);
                }
            }


            if (!foundGroup)
            {
                var newGroup = new List<MethodInfo>();
                newGroup.Add(method);
                groups.Add(newGroup);
            }
        }

        return groups;
    }

    /// <summary>
    /// Caste methods are named by the caste naming convention and all others by the general one,
    /// the same choice the signature provider makes.
    /// </summary>
    private string getMethodName(MethodInfo method)
    {
        if (method.IsCasteMethod()) return _ophis.CasteMethodNamingConvention.GetName(method);
        return _ophis.MethodNamingConvention.GetName(method);
    }

    /// <summary>
    /// Two methods collide when they get the same generated name and the same ordered sequence of
    /// in-parameter hints. Example: Add(int) and Add(long) collide if both parameter types hint to
    /// the same string.
    /// </summary>
    private bool areMutuallyIndistinguishable(MethodInfo alpha, MethodInfo beta)
    {
        if (getMethodName(alpha) != getMethodName(beta)) return false;

        var alphaInParameters = _ophis.MethodInParameterEnumerator.GetParameters(alpha);
        var betaInParameters = _ophis.MethodInParameterEnumerator.GetParameters(beta);

        // A cheap count check before any hints are produced.
        if (alphaInParameters.Count() != betaInParameters.Count()) return false;

        var alphaInParamesStrings = alphaInParameters.Select(p => _ophis.TypeHintProvider.GetHint(p.ParameterType));
        var betaInParamesStrings = betaInParameters.Select(p => _ophis.TypeHintProvider.GetHint(p.ParameterType));

        // Hints come from whatever providers are active during grouping, which happens before any
        // override is switched on.
        return alphaInParamesStrings.SequenceEqual(betaInParamesStrings);
    }
}
