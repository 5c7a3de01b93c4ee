/*
 * Declares a contract returning a return-hint string for a method.
 */
using System.Reflection;
namespace DortaTor.Ophis.ReturnHintProviders;

public interface IMethodReturnHintProvider {
    string GetReturnHint(MethodInfo methodInfo);
}
