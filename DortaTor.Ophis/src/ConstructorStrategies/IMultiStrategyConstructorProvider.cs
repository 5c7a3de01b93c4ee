/*
 * A constructor strategy holding a settable list of other strategies, with lookup, replacement
 * (with an addAnyways flag) and removal of a strategy by its type.
 */
using System.Collections.Generic;

namespace DortaTor.Ophis.ConstructorStrategies
{
    public interface IMultiStrategyConstructorProvider : IConstructorStrategy
    {
        List<IConstructorStrategy> ConstructorStrategiesToEnumerate { get; set; }

        T GetInterfaceByType<T>() where T : IConstructorStrategy;

        bool ReplaceInterfaceByType<T>(T newInterface, bool addAnyways = false) where T : IConstructorStrategy;

        T RemoveInterfaceByType<T>() where T : IConstructorStrategy;
    }
}
