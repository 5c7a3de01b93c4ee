/*
 * Appends Python source to the body of a generated enum class so that its members print by name.
 * It writes a static helper that splits a binary string into the powers of two it contains, and a
 * property mapping each numeric value to the member names that share it. __str__ and __repr__ are
 * built on both, and __str__ tries an exact value match before decomposing the value as flags. All
 * lines are indented one level or more, to sit inside a class the caller has already opened.
 */
using DortaTor.CodeGeneration.Strings;
using System;
using System.Linq;
using System.Text;

namespace DortaTor.Ophis.EnumToStringProviders
{
    public class PrintNamesEnumToStringProvider : IEnumToStringProvider
    {
        private readonly Ophis _ophis;
        public PrintNamesEnumToStringProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public void WriteToString(StringBuilder builder, Type type)
        {
            var enum_name = _ophis.ClassNamingConvention.GetName(type);
            var bitmask_to_integers_name = $"_bitmask_to_individual_integers";
            builder.AppendLine();

            // First output the conversion of bitmask to integer functions
            // This is important to get right because these conversions are necessary for writing to the __str__ method
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}@staticmethod");
            // The generated helper takes a binary string such as "101" and, using bit = 1 << i,
            // returns [1, 4], lowest bit first.
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}def {bitmask_to_integers_name}(bitmask):");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}bitmask_int = int(bitmask, 2)");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}individual_integers = []");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}for i in range(len(bitmask)):");
            builder.AppendLine($"{_ophis.Indenter.Indent(3)}bit = 1 << i");
            builder.AppendLine($"{_ophis.Indenter.Indent(3)}if bitmask_int & bit:");
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}individual_integers.append(bit)");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}return individual_integers");

            // Now, build the dictionary defining the enum value to string mapping
            var _value_to_str = $"_value_to_str";
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}@property");
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}def {_value_to_str}(self):");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}return {{");
            // Names are grouped by numeric value, so aliases share one entry. With the class named
            // Color, members A = 1 and C = 1 emit 1 : "Color.A|Color.C".
            var name_to_value_dict = Enum.GetNames(type)
                .GroupBy(n => type.CastEnumValueToInt(Enum.Parse(type, n), null))
                .ToDictionary(
                    g => g.Key,
                    g => g.Select(name => $"{enum_name}.{_ophis.VariableNameSanitizer.Sanitize(name)}"));
            foreach (var pair in name_to_value_dict)
            {
                var name = string.Join("|", pair.Value);
                builder.AppendLine($"{_ophis.Indenter.Indent(3)}{pair.Key} : \"{name}\",");
            }

            builder.AppendLine($"{_ophis.Indenter.Indent(2)}}}");
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}def __str__(self):");
            // Exact matches win; only values missing from the mapping, such as combined flags, are
            // decomposed below.
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}if self.value in self.{_value_to_str}:");
            builder.AppendLine($"{_ophis.Indenter.Indent(3)}return self.{_value_to_str}[self.value]");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}decomposed_values = []");
            // For members A = 1 and B = 2 in class Flags, the value 3 gives bin(3)[2:] = "11",
            // bits 1 and 2, and the result "Flags.A|Flags.B".
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}for bit in self.{bitmask_to_integers_name}(bin(self.value)[2:]):");
            builder.AppendLine($"{_ophis.Indenter.Indent(3)}for member in {enum_name}:");
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}if member.value == bit:");
            builder.AppendLine($"{_ophis.Indenter.Indent(5)}decomposed_values.append(str(member))");
            builder.AppendLine($"{_ophis.Indenter.Indent(5)}break");
            // If no bit matches a member, for example a value of 0 with no member mapped to it,
            // the bare number is returned.
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}return '|'.join(decomposed_values) if decomposed_values else str(self.value)");
            builder.AppendLine();
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}def __repr__(self):");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}return str(self)");
        }
    }
}
