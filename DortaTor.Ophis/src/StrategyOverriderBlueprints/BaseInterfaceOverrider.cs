/*
 * Swaps a source's list of strategy objects for overrides and can later put the original list
 * back, while subclasses define how that list is read and written. The first override call takes a
 * snapshot of the source's list and locks it. Later overrides therefore keep merging against that
 * same snapshot, not against a list that was already overridden. Revert writes the snapshot back
 * and unlocks it, so the next override takes a fresh snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis.StrategyOverriderBlueprints
{
    public abstract class BaseInterfaceOverrider<T> : IStrategyOverrider where T : class
    {
        public List<T> Overrides { get; set; } = new List<T>();
        List<T> revert = new List<T>();
        bool revertLocked = false;
        public BaseInterfaceOverrider(params T[] overrides)
        {
            Overrides = overrides.ToList();
        }
        public abstract List<T> GetInterfacesFromSource();
        public abstract void SetInterfacesToSource(List<T> interfaces);
        public void OverrideStrategiesAndLockRevert()
        {
            if (!revertLocked)
            {
                revert = GetInterfacesFromSource();
                revertLocked = true;
            }
            SetInterfacesToSource(OverrideParentsAndUnion(Overrides, revert).ToList());
        }
        public void Revert()
        {
            SetInterfacesToSource(revert);
            revertLocked = false;
        }
        protected IEnumerable<T0> OverrideParentsAndUnion<T0>(IEnumerable<T0> overrides, IEnumerable<T0> parents)
        {
            if(!parents.Any() && !overrides.Any())
            {
                return Enumerable.Empty<T0>();
            }
            // Each override is keyed by its base type, so it replaces a parent whose exact runtime
            // type is that base; two overrides sharing a base type make ToDictionary throw.
            Dictionary<Type, T0> overrideDict = overrides.ToDictionary(o => o.GetType().BaseType, o => o);
            List<T0> newList = new List<T0>();
            foreach (var p in parents)
            {
                var parentType = p.GetType();
                if (overrideDict.ContainsKey(parentType))
                {
                    newList.Add(overrideDict[parentType]);
                    overrideDict.Remove(parentType);
                }
                else
                {
                    newList.Add(p);
                }
            }
            // Overrides that matched no parent are added after the parents. For example, parents
            // [A, B] with overrides A' (deriving from A) and C' give [A', B, C'].
            newList.AddRange(overrideDict.Values);
            return newList;
        }
    }
}
