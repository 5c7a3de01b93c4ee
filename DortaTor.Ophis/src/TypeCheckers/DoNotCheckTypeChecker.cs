/*
 * Writes nothing to the builder, so generated methods get no argument type checks.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeCheckers;
using System.Text;

namespace DortaTor.Ophis.TypeCheckers
{
    public class DoNotCheckTypeChecker : ITypeChecker
    {
        public void CheckTypes(StringBuilder builder, System.Reflection.MethodInfo methodInfo, int indents)
        {
            //Don't make any checks
        }
    }
}
