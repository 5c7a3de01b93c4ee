/*
 * Contract mapping a .NET type to a MATLAB type name.
 */
using System;

namespace DortaTor.Morpheus.TypeHintProviders
{
    public interface ITypeNameTranslator
    {
        string CSTypeToMatlab(Type type);
    }
}
