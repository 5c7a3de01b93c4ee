/*
 * Contract appending a method's generated return handling to a builder.
 */
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.ReturnValueStrategies
{
    public interface IReturnValueStrategy
    {
        void Return(StringBuilder builder, MethodInfo method);
    }
}
