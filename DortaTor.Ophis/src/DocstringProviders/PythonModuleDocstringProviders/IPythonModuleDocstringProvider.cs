/*
 * Produces the Python module docstring for one class type, at a given indentation.
 */
using System;

namespace DortaTor.Ophis.DocstringProviders.PythonModuleDocstringProviders
{
    public interface IPythonModuleDocstringProvider
    {
        string GetModuleDocstring(Type classType, int indentations = 0);
    }
}
