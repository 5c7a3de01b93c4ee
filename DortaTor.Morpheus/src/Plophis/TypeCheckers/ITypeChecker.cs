/*
 * Contract appending generated type checks for a method to a builder at an indent level.
 */
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.TypeCheckers
{
    public interface ITypeChecker
    {
        void CheckTypes(StringBuilder builder, MethodInfo methodInfo, int indents);
    }
}
