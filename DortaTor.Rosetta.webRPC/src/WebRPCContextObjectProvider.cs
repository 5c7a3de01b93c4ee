/*
 * Maps execution contexts for generated code: nested FeatureSet contexts are climbed to the root
 * object, and a logged method call becomes a dotted access path starting at that root's variable
 * name. Context objects are compared with ExecutionContextComparer.
 */
using DortaTor.Peitho;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Rosetta.webRPC
{
    public class WebRPCContextObjectProvider : IContextObjectProvider
    {
        public object GetRootContextObject(object naiveExecutionContext)
        {
            // Every FeatureSet level is unwrapped, as in ContextualizeMethod; other contexts are
            // returned unchanged.
            while (naiveExecutionContext is FeatureSet featureSet)
            {
                naiveExecutionContext = featureSet.ParentContext;
            }
            return naiveExecutionContext;
        }

        public string ContextualizeMethod(ClientSideGrafeasBase grafeas, IMethodInvocationLogEntry logEntry, Dictionary<object, string> namedDevices)
        {
            ExecutionContextBase parentContext = null;
            object childContext = logEntry.ExecutionContext;
            string methodName = grafeas.GetMethodName(logEntry.Method);
            while (childContext is FeatureSet)
            {
                parentContext = (childContext as ExecutionContextBase).ParentContext;
                // The property whose current value is this exact child instance, by reference, is
                // preferred; GetValue is called on every public property of the parent, so their
                // getters run.
                var matchingProperty = parentContext.GetType().GetProperties()
                                          .Where(a => a.GetValue(parentContext) == childContext).FirstOrDefault();
                if (null == matchingProperty)
                {
                    // Will find any property that could be assigned from the child.
                    var childInterfaces = childContext.GetType().GetInterfaces().Select(i => i.FullName).ToArray();
                    // Fallback matches by interface full name, so the first property typed as any
                    // interface the child implements is taken, even if it holds another instance.
                    matchingProperty = parentContext.GetType().GetProperties()
                                              .Where(a => childInterfaces.Contains(a.PropertyType.FullName)).FirstOrDefault();
                }
                if (null == matchingProperty)
                {
                    // One unmatched level abandons the rest of the path; the call is still named,
                    // under the UnknownContext placeholder.
                    return "UnknownContext." + methodName;
                }

                // Names are prepended level by level, so Reset on a FeatureSet held in Ch0 of a
                // FeatureSet held in Adc becomes Adc.Ch0.Reset, each name as PropertyInfoName
                // renders it, before the root's variable name is put in front.
                methodName = $"{grafeas.PropertyInfoName(matchingProperty)}.{methodName}";
                childContext = parentContext;
            }

            return $"{grafeas.ContextObjectVariableName(childContext, namedDevices)}.{methodName}";
        }

        public EqualityComparer<object> ContextObjectComparer { get; } = new ExecutionContextComparer();
    }
}
