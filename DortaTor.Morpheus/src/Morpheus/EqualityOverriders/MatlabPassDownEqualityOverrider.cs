/*
 * Emits MATLAB eq and ne methods for a wrapper class, indented as functions inside a methods block
 * that the caller has opened. eq raises an error when the two arrays differ in size, then compares
 * each pair of elements through the C# Equals of their inner objects. ne is the negation of eq, so
 * the two always agree.
 */
using System;
using System.Text;
using DortaTor.Plophis;
using DortaTor.Plophis.EqualityOverriders;

namespace DortaTor.Morpheus.EqualityOverriders;

public class MatlabPassDownEqualityOverrider : IEqualityOverrider
{
    private readonly Plophis.Plophis _morpheus;

    public MatlabPassDownEqualityOverrider(Plophis.Plophis plophis)
    {
        _morpheus = plophis;
    }
    public void OverrideEquality(StringBuilder sb, Type declaringType)
    {
        sb.AppendLine(_morpheus.Indenter.Indent(2) + $"function eq = eq(obj1, obj2)");
        sb.AppendLine(_morpheus.Indenter.Indent(3) + "% Ensure array sizes match, like MATLAB's built-in == operator");
        sb.AppendLine(_morpheus.Indenter.Indent(3) + "if ~isequal(size(obj1), size(obj2))");
        sb.AppendLine(_morpheus.Indenter.Indent(4) + $"error('Array sizes must match for element-wise comparison.');");
        sb.AppendLine(_morpheus.Indenter.Indent(3) + $"end");
        
        sb.AppendLine("");
        sb.AppendLine(_morpheus.Indenter.Indent(3) + "% Perform element-wise comparison");
        // arrayfun returns a logical array shaped like the inputs, e.g. comparing two 1x3 arrays
        // gives a 1x3 result.
        sb.AppendLine(_morpheus.Indenter.Indent(3) + $"eq = arrayfun(@(o1, o2) o1.{_morpheus.InnerObjectNamingConvention.GetName(declaringType)}.Equals(o2.{_morpheus.InnerObjectNamingConvention.GetName(declaringType)}), obj1, obj2);");
        sb.AppendLine(_morpheus.Indenter.Indent(2) + $"end");
        
        sb.AppendLine(_morpheus.Indenter.Indent(2) + $"function ne = ne(obj1, obj2)");
        sb.AppendLine(_morpheus.Indenter.Indent(3) + $"ne = ~eq(obj1, obj2);");
        sb.AppendLine(_morpheus.Indenter.Indent(2) + $"end");
    }
}
