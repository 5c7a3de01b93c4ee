using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.EnumWrappers;

public class IntFlagEnumWrapper(Ophis ophis) : IEnumWrapper
{
    private readonly Ophis _ophis = ophis;

    public List<PythonModule> WriteEnum(Type type)
    {
        var enumBuilder = new StringBuilder();
        // Registered before any text is built so that ProvideImports further down can emit it.
        _ophis.ImprovedImportProvider.AddImport("enum", "IntFlag");
        var typeName = _ophis.ClassNamingConvention.GetName(type);

        enumBuilder.AppendLine();
        enumBuilder.AppendLine($"class {typeName}(IntFlag):");
        enumBuilder.AppendLineIfNotEmpty(
            _ophis.EnumDocProvider.GetEnumDocstring(type, 1).ToLongComment(addBlankLineOnLongComment: false));

        // Enum.Parse turns each name back into its value, so aliases sharing a value each become
        // their own member.
        foreach (var enumValueString in Enum.GetNames(type))
        {
            // The sanitized name is used both as the member name and as the key for its docstring
            // lookup.
            var newValue = _ophis.VariableNameSanitizer.Sanitize(enumValueString);
            enumBuilder.AppendLine(
                $"{_ophis.Indenter.Indent(1)}{newValue} = {type.CastEnumValueToInt(Enum.Parse(type, enumValueString))}");
            enumBuilder.AppendLineIfNotEmpty(_ophis.EnumDocProvider.GetEnumValueDocstring(type, newValue, 1)
                .ToLongComment(addBlankLineOnLongComment: false));
        }

        enumBuilder.AppendLine();

        _ophis.UnderlyingCsTypeGetterProvider.WrapUnderlyingCsTypeGetter(enumBuilder, type);
        _ophis.EnumToStringProvider.WriteToString(enumBuilder, type);


        enumBuilder.AppendLine();
        enumBuilder.AppendLine($"__all__ = [\"{typeName}\"]");


        _ophis.ImprovedImportProvider.ProvideImports(enumBuilder, type);
        enumBuilder.Insert(0, _ophis.ModuleDocProvider.GetModuleDocstring(type));
        enumBuilder.Insert(0, _ophis.HeaderComment.ProvideCopyright(type));


        var returnList = new List<PythonModule>
        {
            new PythonModule(_ophis.ModuleNamingConvention.GetModuleName(type) + ".py", enumBuilder)
        };
        return returnList;
    }
}
