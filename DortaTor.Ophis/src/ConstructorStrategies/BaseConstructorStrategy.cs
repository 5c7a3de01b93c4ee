/*
 * Base class for constructor strategies. Subclasses emit a constructor for a type into a
 * StringBuilder, and ToMultiStrategy wraps this strategy as the only entry of a multi-strategy
 * provider.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Ophis.ConstructorStrategies
{
    public abstract class BaseConstructorStrategy : IConstructorStrategy
    {
        public abstract void WriteConstructor(
            StringBuilder builder,
            Type type,
            int indents = 1
        );

        public IMultiStrategyConstructorProvider ToMultiStrategy()
        {
            return new MultiStrategyConstructorProvider() {ConstructorStrategiesToEnumerate = new List<IConstructorStrategy>(){this} } ;
        }
    }
}
