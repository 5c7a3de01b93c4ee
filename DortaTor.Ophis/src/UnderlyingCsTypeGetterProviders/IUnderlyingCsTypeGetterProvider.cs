/*
 * Declares a contract that writes a getter for a type's underlying C# type into a builder.
 */
using System.Text;
using System;

namespace DortaTor.Ophis.UnderlyingCsTypeGetterProviders;

public interface IUnderlyingCsTypeGetterProvider {
    void WrapUnderlyingCsTypeGetter(StringBuilder builder, Type type);
}
