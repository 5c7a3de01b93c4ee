/*
 * Builds the Python def line for a wrapped method. The name comes from the caste or general naming
 * convention, and each in-parameter becomes a name, a type hint and an optional default, with an
 * optional leading entry such as self. In- and out-parameters come from the shared Ophis
 * enumerators and can be narrowed to chosen subsets. Narrowing the outs switches the return hint
 * from the method return hint provider to one built from those outs alone. Types are registered
 * with the import provider as hints are made.
 */
using System.Text.RegularExpressions;
using DortaTor.Ophis.DefaultValueProviders;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace DortaTor.Ophis.MethodWrappers.MethodSignatureProviders;

public class BaseMethodSignatureProvider : IMethodSignatureProvider
{
    private readonly Ophis _ophis;
    
    public BaseMethodSignatureProvider(Ophis ophis)
    {
        _ophis = ophis;
    }

    public string GetSignature(
        MethodInfo method, 
        IEnumerable<ParameterInfo>? justTheseInParameters = null, 
        IEnumerable<ParameterInfo>? justTheseOutParameters = null,
        string? methodNameOverride = null,
        string? prependSelf = null 
        )
    {
        // Both lists are taken in full and then filtered, so the enumerators' order is kept
        // whatever order the subsets are given in.
        var inParametersList = _ophis.MethodInParameterEnumerator.GetParameters(method).ToList();
        var outParametersList = _ophis.MethodOutParameterEnumerator.GetParameters(method).ToList();
        if (justTheseInParameters != null)
        {
            // Contains uses ParameterInfo equality, so the subset is matched against the objects
            // the in enumerator returns.
            inParametersList = inParametersList.Where(p => justTheseInParameters.Contains(p)).ToList();
        }
        if (justTheseOutParameters != null)
        {
            // Matched by position, since Mono hands out a new ReturnParameter on each call.
            outParametersList = outParametersList.Where(p => justTheseOutParameters.Any(j => j.Position == p.Position)).ToList();
        }
        // An override name bypasses both naming conventions.
        var methodName = methodNameOverride;
        if (methodName == null)
        {
            if (method.IsCasteMethod())
            {
                // The filtered in-parameters go to the convention, so a suffixing convention names
                // the overload after the subset actually written.
                methodName = _ophis.CasteMethodNamingConvention.GetName(method, inParametersList);
            }
            else
            {
                methodName = _ophis.MethodNamingConvention.GetName(method, inParametersList);
            }
        }
        var parameterStrings = new List<string>();

        foreach (var parameter in _getSignatureParamTypeHints(method, inParametersList, includeDefaults: true))
        {
            // Example: a parameter count with hint int and default 0 becomes count: int = 0, since
            // the default arrives already appended to the hint.
            var (paramInfo, typeHint) = parameter;
            if (typeHint != null)
            {
                typeHint = ": " + typeHint;
            }
            parameterStrings.Add( _ophis.ParameterNamingConvention.GetName(paramInfo) + typeHint);
        }
        
        // Inserted after the parameters are built so it comes first, e.g. self giving def f(self,
        // x: int).
        if (!string.IsNullOrWhiteSpace(prependSelf))
        {
            parameterStrings.Insert(0, prependSelf);
        }

        // With no out subset the method's own return hint is used; with one, even an empty one,
        // the hint is built from the filtered outs, so an empty subset gives None.
        var returnHint = justTheseOutParameters == null ? _ophis.MethodReturnHintProvider.GetReturnHint(method) : _getReturnHint(outParametersList);
        return $"def {methodName}({string.Join(", ", parameterStrings)}){returnHint}:";
    }

    /// <summary>
    /// The hint of the chosen out parameters as the returned values: one gives its own hint,
    /// several become Tuple[a, b], and none gives None.
    /// </summary>
    private string _getReturnHint(List<ParameterInfo> outParameters)
    {
        foreach (var parameter in outParameters)
        {
            // Imports for each out type are added before its hint is produced.
            _ophis.ImprovedImportProvider.AddImports(parameter.ParameterType);
        }
        var returnValue = string.Join(", ", outParameters.Select(p => _ophis.ReturnTypeHintProvider.GetHint(p.ParameterType)));
        if (outParameters.Count > 1)
        {
            // Tuple is imported from the package's wrapper-types module only when there are two or
            // more outs.
            _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<Resources.WrapperTypesPythonFile>().FileNameNoExtension, "Tuple");
            returnValue = $"Tuple[{returnValue}]";
        }
        else if (outParameters.Count == 0)
        {
            returnValue = "None";
        }
        return returnValue.ToReturnHint();
    }

    private IEnumerable<(ParameterInfo, string?)> _getSignatureParamTypeHints(
        MethodInfo method, 
        IEnumerable<ParameterInfo> parameters, 
        bool includeDefaults = false)
    {
        foreach (var parameter in parameters)
        {
            var paraType = parameter.ParameterType.UnwrapRefType(); // Extract the actual wrapped type from ref types.
                
            _ophis.ImprovedImportProvider.AddImports(paraType);
            var hint = _ophis.ParameterTypeHintProvider.GetHint(paraType);
            // object's import is added once per parameter, whatever the parameter's type.
            _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(object));
            // Any self.-qualified name is replaced up to the next closing bracket, e.g.
            // List[self.Foo] becomes List[CsObject].
            hint = Regex.Replace(hint, @"self\.[^\]]+", "CsObject");
            
            // A default is written only when requested, declared on the parameter, renderable by
            // the provider, and not blank.
            if (includeDefaults && parameter.HasDefaultValue 
                && _ophis.DefaultValueProvider.CanHaveDefaultValue(parameter, out var inject) 
                && !string.IsNullOrWhiteSpace(inject))
            {
                hint = $"{hint} = {inject}";
            } 
            
            // Pairs are yielded lazily, so imports are added only as the caller enumerates them.
            yield return (parameter, hint);
        }
    }

    /// <summary>
    /// Gives the return hint GetSignature would write for the same out subset, without building the
    /// rest of the signature.
    /// </summary>
    public string GetSignatureReturnTypeHint(
        MethodInfo method,
        IEnumerable<ParameterInfo>? justTheseInParameters = null,
        IEnumerable<ParameterInfo>? justTheseOutParameters = null)
    {
        if (justTheseOutParameters != null)
        {
            // Outs are matched by Position, as in GetSignature, because return parameter objects
            // can differ between calls.
            return _getReturnHint(_ophis.MethodOutParameterEnumerator.GetParameters(method).Where(p => justTheseOutParameters.Any(j => j.Position == p.Position)).ToList());
        }
        return _ophis.MethodReturnHintProvider.GetReturnHint(method);
    }

    /// <summary>
    /// Exposes the name-and-hint pairs for a method's in-parameters, narrowed as in GetSignature;
    /// defaults are left out unless includeDefaults is set.
    /// </summary>
    public IEnumerable<(ParameterInfo, string?)> GetSignatureParamTypeHints(
        MethodInfo method,
        IEnumerable<ParameterInfo>? justTheseInParameters = null,
        IEnumerable<ParameterInfo>? justTheseOutParameters = null,
        bool includeDefaults = false)
    {
        var inParametersList = _ophis.MethodInParameterEnumerator.GetParameters(method).ToList();
        if (justTheseInParameters != null)
        {
            inParametersList = inParametersList.Where(p => justTheseInParameters.Contains(p)).ToList();
        }
        
        return _getSignatureParamTypeHints(method, inParametersList, includeDefaults);
    }
}
