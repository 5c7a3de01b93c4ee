/*
 * Describes an enum's members and their numeric values in a docstring. Several members become a
 * pipe table with a padded name column, one member becomes a single "Name = value" line, and no
 * members produce an empty string. Docstrings for individual values are always empty.
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using System.Linq;
using System.Text;
using DortaTor.CodeGeneration.Strings;
using System;

namespace DortaTor.Ophis.DocstringProviders.ReflectionDocStringProviders
{
    public class ReflectionSphinxEnumDocStringProvider : IEnumDocStringProvider<string>
    {
        private readonly Ophis _ophis;

        public ReflectionSphinxEnumDocStringProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public virtual string GetEnumDocstring(Type type, int indentations)
        {
            var sb = new StringBuilder();
            string[] names = Enum.GetNames(type);
            if(names.Length != 0)
            {
                // Displayed names are sanitized, but Enum.Parse below still takes the raw names,
                // because sanitizing may change them.
                string[] fixedNames = names.Select(name => _ophis.VariableNameSanitizer.Sanitize(name)).ToArray();
                // The column width is the longest sanitized name, and every name is right-padded
                // to it so the pipes line up.
                int maxLength = fixedNames.Max(name => name.Length);
                Type underlyingType = Enum.GetUnderlyingType(type);
                
                if(names.Length > 1)
                {
                    //Output table for enums with more than 1 value
                    string name = fixedNames[0];
                    // The first member fills the table's first row, above the separator line. For
                    // members A = 0 and Bcd = 1, the rows are "| A   | = 0 |", "|:---:|:---:|" and
                    // "| Bcd | = 1 |".
                    sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}| {name.PadRight(maxLength)} | = {type.CastEnumValueToInt(Enum.Parse(type, names[0]), underlyingType)} |");
                    sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}|:{new string('-', maxLength)}:|:---:|");
                    for (int i = 1; i < names.Length; i++)
                    {
                        name = fixedNames[i];
                        sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}| {name.PadRight(maxLength)} | = {type.CastEnumValueToInt(Enum.Parse(type, names[i]), underlyingType)} |");
                    }
                }
                else
                {
                    //Output string with 1 enum value
                    sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}{fixedNames[0]} = {type.CastEnumValueToInt(Enum.Parse(type, names[0]), underlyingType)}");
                }
            }
            return sb.ToString();
        }

        public virtual string GetEnumValueDocstring(Type enumType, string enumValueName, int indentations)
        {
            return string.Empty;
        }
    }
}
