/*
 * Contract turning a bare type, method, class or class member name into qualified forms; each
 * lookup can yield several candidate names.
 */
using System.Collections.Generic;

namespace DortaTor.Morpheus.StringTypeNameQualifiers
{
    public interface IQualifiedTypeNameGetter
    {
        IEnumerable<string> GetQualifiedNameFromUnknownType(string typeName);
        IEnumerable<string> GetQualifiedNameFromMethod(string methodName);
        IEnumerable<string> GetQualifiedNameFromClass(string className);

        IEnumerable<string> GetQualifiedNameFromClassMember(string classMemberName);
    }
}
