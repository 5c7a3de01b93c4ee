/*
 * Declares a contract mapping a type to its inner type name.
 */
using System;
namespace DortaTor.Ophis.InnerTypeNamingConventions;

public interface IInnerTypeNamingConvention {
    string GetName(Type type);
}
