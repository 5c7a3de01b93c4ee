using System;
using System.Text;

namespace DortaTor.Ophis.ConstructorStrategies
{
    public interface IConstructorStrategy
    {
        /// <summary>
        /// Writes constructors for the given type to the given StringBuilder.
        /// </summary>
        /// <param name="builder">StringBuilder to write the constructors to.</param>
        /// <param name="type">Type to write constructors for.</param>
        /// <param name="indents">Indentation level to write at.</param>
        void WriteConstructor(StringBuilder builder, Type type, int indents = 1);

        /// <summary>
        /// Converts this strategy into a provider that can hold several strategies.
        /// </summary>
        IMultiStrategyConstructorProvider ToMultiStrategy();
    }
}
