/*
 * Declares per-type wrapper helpers: a check on whether to supply wrapper code, then initializer,
 * class body and metaclass body code. Each is given the parent classes already wrapped.
 */
using System;
using System.Collections.Generic;
namespace DortaTor.Ophis.SpecificInterfaceWrappers;

public interface IInterfaceWrapperHelpers {
    bool ShouldProvideWrapperCode(Type type, IEnumerable<Type> ParentWrappedClasses);

    string GetClassInitializerCode(Type type, IEnumerable<Type> ParentWrappedClasses);

    string GetClassBodyCode(Type type, IEnumerable<Type> ParentWrappedClasses);

    string GetMetaclassBodyCode(Type type, IEnumerable<Type> ParentWrappedClasses);
}
