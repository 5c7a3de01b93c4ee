/*
 * A member's kind: property or field, with Unknown for anything else.
 */
namespace DortaTor.Morpheus.Shared
{
    public enum MemberType
    {
        Property,
        Field,
        Unknown
    }
}
