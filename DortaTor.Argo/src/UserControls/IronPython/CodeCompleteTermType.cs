/*
 * Enumerates five term kinds: namespace token, class type, property, field, method.
 */
namespace DortaTor.Argo.UserControls.IronPython
{
    public enum CodeCompleteTermType
    {
        NamespaceToken,
        ClassType,
        Property,
        Field,
        Method,
    }
}
