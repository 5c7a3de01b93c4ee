/*
 * Distinguishes whether a wrapped member is a field or a property.
 */
namespace DortaTor.Ophis.Shared;

public enum PropertyClass {
    Field,
    Property,
}
