/*
 * Declares how a method's return is written into a builder at a given indent.
 */
using System.Reflection;
using System.Text;
namespace DortaTor.Ophis.ReturnValueStrategies;

public interface IReturnValueStrategy {
    void Return(StringBuilder builder, MethodInfo method, int indents = 2);
}
