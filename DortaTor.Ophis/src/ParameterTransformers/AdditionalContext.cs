/*
 * Bundles optional flags and values about a parameter that callers may pass to parameter
 * transformers. Flags default to false, the setter string to empty and originalParameter to null.
 */
using System.Reflection;

namespace DortaTor.Ophis.ParameterTransformers
{
    public class AdditionalContext
    {
        public bool IsClassProperty { get; set; }
        public bool TypeIsNestedWithinAnotherType { get; set; }
        public bool IsNullable { get; set; }
        public bool IsOutParameter { get; set; }
        public bool IsInParameter { get; set; }
        public bool NeedsDefaultValue { get; set; }
        public string selfUpdatingPropertyParentSetter { get; set; } = "";
        public ParameterInfo? originalParameter { get; set; }
    }
}
