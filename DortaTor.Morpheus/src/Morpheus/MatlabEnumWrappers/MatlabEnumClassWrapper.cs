/*
 * Generates the MATLAB classdef text for a wrapped C# enum. It writes a public property holding
 * the C# enum value, one static accessor function per enum member, and a constructor that accepts
 * zero or one argument. It then writes hidden methods for and, or, xor, not, char and equality.
 * Last comes an optional static block for matrix initialization. Naming, wrapping and unwrapping
 * are delegated to the Morpheus collaborators, so the exact MATLAB expressions depend on how they
 * are configured.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Morpheus.MatlabEnumWrappers;

public class MatlabEnumClassWrapper : IMatlabEnumClassWrapper
{
    private Morpheus _Morpheus;
    
    public MatlabEnumClassWrapper(Morpheus Morpheus)
    {
        _Morpheus = Morpheus;
    }

    public void BuildEnumClass(StringBuilder builder, Type type)
    {
        builder.AppendLine(_Morpheus.EnumDocProvider.GetEnumDocstring(type) ?? "");
        builder.Append(_Morpheus.HeaderComment.ProvideCopyright(type));
        string matlabClassName = _Morpheus.ClassNamingConvention.GetName(type);
        string matlabClassImportPackageName = _Morpheus.PackageNameGetter.GetPackageName(type);
        string innerObjectName = _Morpheus.InnerObjectNamingConvention.GetName(type);
        // Enums use the same package-qualified handle base class as the class wrapper.
        string baseWrapper = $"{matlabClassImportPackageName}.morpheus_HiddenHandle";

        builder.AppendLine($"classdef {matlabClassName} < {baseWrapper}");

        // Unlike the class wrapper, this properties block has no Access attribute, so MATLAB's
        // default public access applies.
        builder.AppendLine(_Morpheus.Indenter.Indent(1) + "properties");
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"% The underlying C# object contained within the wrapped matlab object.");
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"%");
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"% See also {matlabClassImportPackageName}.{matlabClassName}");
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"{innerObjectName};");
        builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");
        builder.AppendLine(_Morpheus.Indenter.Indent(1) + "methods (Static)");

        //write enum value accessors
        var enumNames = Enum.GetNames(type);
        // Each C# member name becomes a static MATLAB function named by the enum naming
        // convention, while the wrapped expression still uses the original C# name. For example, a
        // member Red renamed to red yields function obj = red() returning the wrapped Red value.
        // The docstring lookup receives the renamed value.
        foreach (string valueName in enumNames)
        {
            var renamedValue = _Morpheus.EnumNamingConvention.GetEnumValueName(type, valueName);
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function obj = {renamedValue}()");
            builder.AppendLine(_Morpheus.EnumDocProvider.GetEnumValueDocstring(type, renamedValue, indentations: 3) ?? "");
            builder.AppendLine(_Morpheus.Indenter.Indent(3) +
                               $"obj = {_Morpheus.MatlabEnumValueWrapper.WrapValue(type, valueName)};");
            // The embedded newline plus AppendLine leaves a blank line after each function.
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + "end\n");
        }

        //constructor taking zero or one argument
        string objToWrap = "cs_enum_value";
        // The function is named after the class, which MATLAB treats as the constructor. varargin
        // lets it branch on the argument count below.
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function obj = {matlabClassName}(varargin)");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"% {matlabClassName} Matlab wrapper internal constructor.");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"% Returns a C# enum valueName wrapped in a matlab object.");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"%");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"% See also {matlabClassImportPackageName}.{matlabClassName} \n");

        // With no argument, the inner object is the value wrapper's null-value expression. For an
        // enum that is not swapped out, that expression is a call to the C# type's parameterless
        // constructor.
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"if nargin == 0");
        builder.AppendLine(_Morpheus.Indenter.Indent(4) + 
                           $"obj.{innerObjectName} = {_Morpheus.MatlabEnumValueWrapper.WrapValue(type, null)};");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"elseif nargin == 1");
        builder.AppendLine(_Morpheus.Indenter.Indent(4) + $"{objToWrap} = varargin{{1}};");
        // An integer-valued number such as 3 or 3.0 is turned into text by num2str and parsed by
        // System.Enum.Parse against the enum type, so the inner object becomes the C# value with
        // that underlying number. A value like 2.5 fails the round test and falls to the else
        // branch.
        builder.AppendLine(_Morpheus.Indenter.Indent(4) + $"if isinteger({objToWrap}) || " + 
                           $"(isnumeric({objToWrap}) && ~isempty({objToWrap}) && {objToWrap} == round({objToWrap}))");
        builder.AppendLine(_Morpheus.Indenter.Indent(5) +
                           $"obj.{innerObjectName} = " +
                           $"System.Enum.Parse({type.FullName}().GetType(), num2str({objToWrap}));");
        builder.AppendLine(_Morpheus.Indenter.Indent(4) + "else");
        // Any other argument, such as an existing C# enum object, is stored as the inner object
        // without conversion.
        builder.AppendLine(_Morpheus.Indenter.Indent(5) + $"obj.{innerObjectName} = {objToWrap};");
        builder.AppendLine(_Morpheus.Indenter.Indent(4) + "end");
            
            
        // More than one argument raises an error that names the class.
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + "else");
        builder.AppendLine(_Morpheus.Indenter.Indent(4) + $"throw MException(\"too many args passed to {matlabClassName} constructor.\");");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) + "end");
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + "end\n");
            
            
        // Closes the static block before the hidden operator methods open.
        builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");
        builder.AppendLine(_Morpheus.Indenter.Indent(1) + "methods (Hidden)");

            
        //type specific operators
        if (type.IsFlags())
        {
            // For enums that IsFlags reports as flags, each operator calls bitand, bitor, bitxor
            // or bitnot as a method on the unwrapped operands. The result is then passed to the
            // value wrapper for this enum type.
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function and = and(obj1, obj2)");
            string binaryOutput = $"{_Morpheus.ValueUnwrapper.UnwrapValue("obj1", type)}.bitand({_Morpheus.ValueUnwrapper.UnwrapValue("obj2", type)})";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"and = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");

            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function or = or(obj1, obj2)");
            binaryOutput = $"{_Morpheus.ValueUnwrapper.UnwrapValue("obj1", type)}.bitor({_Morpheus.ValueUnwrapper.UnwrapValue("obj2", type)})";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"or = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");

            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function xor = xor(obj1, obj2)");
            binaryOutput = $"{_Morpheus.ValueUnwrapper.UnwrapValue("obj1", type)}.bitxor({_Morpheus.ValueUnwrapper.UnwrapValue("obj2", type)})";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"xor = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");

            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function not = not(obj)");
            binaryOutput = $"{_Morpheus.ValueUnwrapper.UnwrapValue("obj", type)}.bitnot()";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"not = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");
        }
        else
        {
            // Other enums are cast to int32 and combined with MATLAB's bitand, bitor and bitxor
            // before rewrapping. For example, bitor of values 1 and 2 gives 3, whether or not a
            // member has that value.
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function and = and(obj1, obj2)");
            var binaryOutput =
                $"bitand(int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj1", type)}), int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj2", type)}))";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"and = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");

            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function or = or(obj1, obj2)");
            binaryOutput =
                $"bitor(int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj1", type)}), int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj2", type)}))";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"or = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");

            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function xor = xor(obj1, obj2)");
            binaryOutput =
                   $"bitxor(int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj1", type)}), int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj2", type)}))";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"xor = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");

            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"function not = not(obj)");
            // bitcmp complements every bit of the int32, e.g. 0 becomes -1.
            binaryOutput = $"bitcmp(int32({_Morpheus.ValueUnwrapper.UnwrapValue("obj", type)}))";
            builder.AppendLine(_Morpheus.Indenter.Indent(3) + $"not = " +
                               $"{_Morpheus.ValueWrapper.WrapValue(binaryOutput, type)};");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"end\n");
        }

        // char prefixes the value with the class name. C# ToString joins flag members with ', ',
        // which strrep turns into '|', so Read, Write becomes Name.Read|Write.
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + "function ch = char(obj)");
        builder.AppendLine(_Morpheus.Indenter.Indent(3) +
                           $"ch = strcat('{matlabClassName}.', strrep(char({_Morpheus.ValueUnwrapper.UnwrapValue("obj", type)}),', ','|'));");
        builder.AppendLine(_Morpheus.Indenter.Indent(2) + "end\n");


        // Equality functions are written inside the hidden block, so the overrider's output must
        // fit at this indentation.
        _Morpheus.EqualityOverrider.OverrideEquality(builder, type);
        
        builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");

        //write enum matrix correspondence handler functions
        var matrixInit = _Morpheus.EnumMatrixInitializer.ProvideMatrixInitializerFunction(type, matlabClassImportPackageName, matlabClassName);
        // The static matrix block is written only when the initializer returns non-empty text.
        if (!string.IsNullOrEmpty(matrixInit))
        {
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "methods (Static)");
            builder.AppendLine($"{matrixInit}");
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");
        }

        builder.AppendLine("end");
    }
}
