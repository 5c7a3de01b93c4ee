/*
 * Declares a contract that writes type checks for a method into a builder.
 */
using System.Reflection;
using System.Text;
namespace DortaTor.Ophis.TypeCheckers;

public interface ITypeChecker {
    void CheckTypes(StringBuilder builder, MethodInfo methodInfo, int indents);
}
