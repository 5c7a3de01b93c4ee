/*
 * A qualified-name getter that qualifies nothing. Each method ignores its argument and yields
 * exactly one empty string, so callers always get a one-element sequence rather than an empty one.
 */
using System.Collections.Generic;

namespace DortaTor.Morpheus.StringTypeNameQualifiers
{
    public class EmptyQualifiedTypeNameGetter : IQualifiedTypeNameGetter
    {
        public IEnumerable<string> GetQualifiedNameFromClass(string className)
        {
            yield return string.Empty;
        }

        public IEnumerable<string> GetQualifiedNameFromClassMember(string classMemberName)
        {
            yield return string.Empty;
        }

        public IEnumerable<string> GetQualifiedNameFromMethod(string methodName)
        {
            yield return string.Empty;
        }

        public IEnumerable<string> GetQualifiedNameFromUnknownType(string typeName)
        {
            yield return string.Empty;
        }
    }
}
