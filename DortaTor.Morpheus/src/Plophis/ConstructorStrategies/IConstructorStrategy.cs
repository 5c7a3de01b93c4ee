/*
 * Contract appending a type's generated constructor code to a builder.
 */
using System;
using System.Text;

namespace DortaTor.Plophis.ConstructorStrategies
{
    public interface IConstructorStrategy
    {
        void WriteConstructor(StringBuilder builder, Type type);
    }
}
