/*
 * Widens ref detection so that collections count as ref values too. Arrays always count. Lists,
 * direct enumerables and dictionaries count when their full type hint contains the list or dict
 * hint followed by a bracket. The list and dict hint providers must be registered with the shared
 * type hint provider, or the check throws.
 */
using System;
using System.Reflection;
using DortaTor.Ophis.TypeHintProviders;

namespace DortaTor.Ophis.MethodParameterRefDeciders;

public class ReturnCollectionsMethodParameterRefDecider : BasicCsMethodParameterRefDecider
{
    private readonly Ophis _ophis;

    public ReturnCollectionsMethodParameterRefDecider(Ophis ophis) : base(ophis)
    {
        _ophis = ophis;
    }

    public override bool IsRefParameter(ParameterInfo parameterInfo)
    {
        // True ref parameters are accepted at once, without the collection check.
        if (base.IsRefParameter(parameterInfo)) return true;

        return IsCollection(parameterInfo);
    }

    public virtual bool IsCollection(ParameterInfo parameter)
    {
        var listHintProvider = _ophis.TypeHintProvider.GetInterfaceByType<PythonListTypeHintProvider>();
        var dictHintProvider = _ophis.TypeHintProvider.GetInterfaceByType<PythonDictTypeHintProvider>();
        // Checked on every call, so a missing provider fails at the first parameter examined.
        if (listHintProvider == null || dictHintProvider == null)
            throw new Exception(
                "AlwaysReturnPyCollectionsReturnValueEnumerator requires a PythonListTypeHintProvider and a PythonDictTypeHintProvider to be registered with the Ophis.TypeHintProvider.");

        var listHint = listHintProvider.GetListHint(parameter.ParameterType);
        // The appended bracket means only a parameterised hint matches: a list hint List is found
        // in List[int] but not in a bare List.
        listHint += "[";
        var dictHint = dictHintProvider.GetDictHint(parameter.ParameterType);
        dictHint += "[";
        
        // Returns false only when the type is not an array, not a list or direct enumerable with a
        // matching list hint, and not a dictionary with a matching dict hint; arrays pass with no
        // hint check.
        if (!parameter.ParameterType.IsArray 
            && (!(parameter.ParameterType.IsList() 
                  || parameter.ParameterType.IsDirectIEnumerable()) 
                || !_ophis.TypeHintProvider.GetHint(parameter.ParameterType).Contains(listHint)) 
            && (!parameter.ParameterType.IsDictionary()
                || !_ophis.TypeHintProvider.GetHint(parameter.ParameterType).Contains(dictHint))
           ) 
            return false;
        
        return true;
    }
}
