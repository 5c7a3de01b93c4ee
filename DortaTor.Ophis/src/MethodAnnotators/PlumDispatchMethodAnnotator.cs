/*
 * Decorates each method with @dispatch, indented to the requested depth, and registers an import
 * of dispatch from the package's wrapper types module.
 */
using System;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodAnnotators;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.MethodAnnotators
{
    public class PlumDispatchMethodAnnotator : IMethodAnnotator
    {
        private readonly Ophis _ophis;

        public PlumDispatchMethodAnnotator(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetMethodAnnotation(MethodInfo methodInfo, Type type, int Indentations = 0)
        {
            // The import is requested on every call, before the decorator text is returned.
            _ophis.ImprovedImportProvider.AddImport($"{_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension}", "dispatch");

            return $"{_ophis.Indenter.Indent(Indentations)}@dispatch";
        }
    }
}
