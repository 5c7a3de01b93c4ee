/*
 * Merges several annotators into one: each annotator in MethodAnnotatorsToEnumerate is asked in
 * order with the same arguments, and the results are joined with newlines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodAnnotators;

namespace DortaTor.Ophis.MethodAnnotators
{
    public class EnumerateAllMethodAnnotator : IMethodAnnotator
    {
        public string GetMethodAnnotation(MethodInfo methodInfo, Type type, int Indentations = 0)
        {
            return string.Join("\n", MethodAnnotatorsToEnumerate.Select(x => x.GetMethodAnnotation(methodInfo, type, Indentations)));
        }

        /// <summary>
        /// Empty by default, which gives an empty annotation; an annotator returning "" still
        /// leaves a blank line, as "a", "", "b" gives "a\n\nb".
        /// </summary>
        public IEnumerable<IMethodAnnotator> MethodAnnotatorsToEnumerate { get; set; } = new List<IMethodAnnotator>();
    }
}
