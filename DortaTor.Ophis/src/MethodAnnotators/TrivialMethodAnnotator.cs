/*
 * Adds nothing: it returns an empty string for any method, type or indentation and registers no
 * imports.
 */
using System;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodAnnotators;

namespace DortaTor.Ophis.MethodAnnotators
{
    public class TrivialMethodAnnotator : IMethodAnnotator
    {
        public string GetMethodAnnotation(MethodInfo methodInfo, Type type, int Indentations = 0)
        {
            return string.Empty;
        }
    }
}
