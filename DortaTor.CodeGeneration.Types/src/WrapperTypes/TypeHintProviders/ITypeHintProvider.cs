using System;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders
{
    /// <summary>
    /// Names a .NET type in the target language; the qualified hint also names where it lives.
    /// </summary>
    public interface ITypeHintProvider
    {
        string GetHint(Type type);
        string GetQualifiedHint(Type type);
    }
}
