/*
 * Declares whether a type needs a metaclass, and supplies its text and signature.
 */
using System;
namespace DortaTor.Ophis.MetaclassProvider;

public interface IMetaclassProvider {
    string WriteMetaclass(Type type);

    bool NeedsMetaclass(Type type);


    string MetaclassSignature(Type type);
}
