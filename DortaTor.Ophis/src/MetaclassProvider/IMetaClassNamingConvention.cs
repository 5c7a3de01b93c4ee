/*
 * Declares a contract mapping a type to its metaclass name.
 */
using System;
namespace DortaTor.Ophis.MetaclassProvider;

public interface IMetaclassNamingConvention {
    string GetName(Type type);
}
