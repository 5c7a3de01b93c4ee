/*
 * Builds the Python def line for a wrapped C# constructor. Parameters come from the configured
 * enumerator and can be cut down to a subset. Each one is rendered as name: hint, with a default
 * when one can be expressed, and an optional leading self-style entry can be added. Type hints
 * register their imports as they are produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.Ophis.DefaultValueProviders;

namespace DortaTor.Ophis.ConstructorWrappers.ConstructorSignatureProvider
{
    
    public class BaseConstructorSignatureProvider : IConstructorSignatureProvider
    {
        private readonly Ophis _ophis;
        public BaseConstructorSignatureProvider (Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public string GetSignature(ConstructorInfo method,IEnumerable<ParameterInfo>? justTheseParameters=null,string methodNameOverride = null,string prependSelf=null)
        {

            var parameters = _ophis.ConstructorInParameterEnumerator.GetParameters(method).ToList();
            if (justTheseParameters != null)
            {
                // Filtering keeps the enumerator's order, and only parameters found in the subset
                // survive.
                parameters = parameters.Where(p => justTheseParameters.Contains(p)).ToList();
            }
            var methodName = _ophis.ConstructorNamingConvention.GetName(method);

            var parameterSignatureList = new List<string>();
            
            List<(ParameterInfo, string)> annotatedParameters;
            // ToList forces the lazy hint iterator to run while the scope is open; enumerating it
            // later would register imports after the scope has been disposed.
            using (_ophis.ImprovedImportProvider.EnableDisallowRuntimeImports())
            {
                annotatedParameters = _getSignatureParamTypeHints(method,parameters,true).ToList();
            }
            foreach (var (param,hint) in annotatedParameters)
            {
                // A null hint leaves just the parameter name, because concatenating null adds
                // nothing.
                var hintString = hint != null ? ": " + hint : null;
                parameterSignatureList.Add(_ophis.ParameterNamingConvention.GetName(param) + hintString);
            }
            if (!string.IsNullOrWhiteSpace(prependSelf))
            {
                parameterSignatureList.Insert(0,prependSelf);
            }
            
            // For example, prependSelf self with one int parameter x that defaults to 5 gives def
            // name(self, x: int = 5): under plain naming and hint conventions.
            return $"def {methodName}({string.Join(", ", parameterSignatureList)}):";
        }
        private IEnumerable<(ParameterInfo, string)> _getSignatureParamTypeHints(ConstructorInfo constructor, IEnumerable<ParameterInfo> parameters,  bool includeDefaults = false)
        {
            foreach (var param in parameters)
            {
                var parameterType = param.ParameterType.UnwrapRefType();
                
                _ophis.ImprovedImportProvider.AddImports(parameterType);
                var parameterHint = _ophis.ParameterTypeHintProvider.GetHint(parameterType);

                string defaultValue;
                // A default is appended only when defaults are requested, the parameter has one,
                // and the default provider yields non-blank text.
                if (includeDefaults && param.HasDefaultValue && _ophis.DefaultValueProvider.CanHaveDefaultValue(param, out defaultValue) && !string.IsNullOrWhiteSpace(defaultValue))
                {
                    parameterHint += " = " + defaultValue;
                }

                yield return (param, parameterHint);
            }
        }
        public IEnumerable<(ParameterInfo,string)> GetSignatureParamTypeHints(ConstructorInfo constructorInfo,IEnumerable<ParameterInfo>? justTheseParameters= null, bool includeDefaults = false)
        {
            var parameters = _ophis.ConstructorInParameterEnumerator.GetParameters(constructorInfo).ToList();
            if (justTheseParameters != null)
            {
                parameters = parameters.Where(p => justTheseParameters.Contains(p)).ToList();
            }

            // The returned sequence is lazy, so imports are registered only when the caller
            // enumerates it, and outside any disallow scope.
            return _getSignatureParamTypeHints(constructorInfo,parameters,includeDefaults);
        }
    }
}
