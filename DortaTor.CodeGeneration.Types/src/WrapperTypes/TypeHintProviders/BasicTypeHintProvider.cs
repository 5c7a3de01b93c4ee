using System;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders
{
    /// <summary>
    /// The C# type name, and its namespace-qualified name.
    /// </summary>
    public class BasicTypeHintProvider : ITypeHintProvider
    {
        public string GetHint(Type type) => type.Name;

        public string GetQualifiedHint(Type type) => type.FullName ?? type.Name;
    }
}
