/*
 * Writes each method the shared Ophis enumerator returns for a type into the builder, as a
 * MethodWrapper wrapper followed by the ReturnValueStrategy return at an indent of two, with no
 * collision grouping or aliasing.
 */
using System;
using System.Text;
namespace DortaTor.Ophis.MethodMetaWrappers;

public class TypicalMethodMetaWrapper : IMethodMetaWrapper
{
    private readonly Ophis _ophis;

    public TypicalMethodMetaWrapper(Ophis ophis)
    {
        _ophis = ophis;
    }

    public void WrapMethods(StringBuilder builder, Type type)
    {
        var methods = _ophis.MethodEnumerator.GetMethods(type);
        foreach (var method in methods)
        {
            _ophis.MethodWrapper.WrapMethod(builder, method, type);
            _ophis.ReturnValueStrategy.Return(builder, method, indents: 2);
        }
    }
}
