/*
 * Implements a constructor strategy that passes every call unchanged to a wrapped strategy, which
 * by default is a multi-strategy provider built over four inner constructor strategies that share
 * the same Ophis instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.Ophis.ConstructorStrategies;
namespace DortaTor.Ophis.EvalClient.ConstructorStrategies
{
    [Obsolete]
    public class EvalClientConstructorStrategy : IConstructorStrategy
    {
        private readonly IConstructorStrategy _baseConstructorStrategy;

        /// <summary>
        /// The default chain lists direct, null, generic-parameter and multiple-dispatch
        /// constructors, in that order.
        /// </summary>
        public EvalClientConstructorStrategy(Ophis ophis) : this(ophis, new MultiStrategyConstructorProvider
        {
            ConstructorStrategiesToEnumerate = new List<IConstructorStrategy>
            {
                new DirectInnerObjectConstructor(ophis),
                new NullInnerObjectConstructor(ophis),
                new ContainsGenericParametersDirectInnerObjectConstructor(ophis),
                new MultipleDispatchConstructorStrategy(ophis)
            }
        })
        { }

        public EvalClientConstructorStrategy(Ophis ophis, IConstructorStrategy baseConstructorStrategy)
        {
            // No null check is made, so a null strategy fails only when a method is first called.
            _baseConstructorStrategy = baseConstructorStrategy;
        }

        public IMultiStrategyConstructorProvider ToMultiStrategy()
        {
            return _baseConstructorStrategy.ToMultiStrategy();
        }

        /// <summary>
        /// The indent count, including its default of 1, is passed through as given.
        /// </summary>
        public void WriteConstructor(StringBuilder builder, Type type, int indents = 1)
        {
            _baseConstructorStrategy.WriteConstructor(builder, type, indents);
        }
    }
}
