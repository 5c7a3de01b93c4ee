/*
 * Declares a single writer for both fields and properties. It takes the C# and target names, the
 * property and context types, read, write and static flags, and the member kind. Index parameters,
 * a self override and the indent are optional.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
namespace DortaTor.Ophis.Shared;

public interface IPropertyWriter {
    public void WrapProperty(
        StringBuilder builder,
        string csPropertyName,
        string pythonPropertyName,
        Type propertyType,
        Type contextType,
        bool canRead,
        bool canWrite,
        bool isStatic,
        PropertyClass propertyClass,
        object infoObject,
        string selfOverride = null,
        List<ParameterInfo> indexParameters = null,
        int indents = 1
    );
}
