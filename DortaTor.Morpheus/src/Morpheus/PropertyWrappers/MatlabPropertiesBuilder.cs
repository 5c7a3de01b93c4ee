/*
 * Emits the MATLAB properties and methods blocks for one .NET type's fields and properties, split
 * into instance members and static members. Instance members become Dependent properties. The
 * shared field and property wrappers write their get and set methods, and non-static types then
 * get an equality override. Static members become get_ and set_ functions in a Static methods
 * block. Each builder writes nothing when its member set is empty.
 */
using System.Linq;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Morpheus.PropertyWrappers
{
    public class MatlabPropertiesBuilder : IMatlabPropertiesBuilder
    {
        private readonly Morpheus _morpheus;

        public MatlabPropertiesBuilder(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }

        public void BuildNonstaticProperties(StringBuilder builder, System.Type type)
        {
            // Fields and properties are deferred LINQ queries, so each loop below re-runs the
            // enumerators. The enumerators must return the same members every time, or the
            // declarations and the methods written for them will not match.
            var fields = _morpheus.FieldEnumerator.GetFields(type).Where(field => !field.IsStatic);
            var properties = _morpheus.PropertyEnumerator.GetProperties(type).Where(prop => !prop.GetAccessors()[0].IsStatic);

            // A type with no instance members gets neither the properties block nor the methods
            // block, so no equality override is written for it either.
            if (fields.Any() || properties.Any())
            {
                // Dependent means MATLAB stores no value for these properties; every read and
                // write goes through the get. and set. methods written further down.
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "properties (Dependent) % Non-static properties");
                foreach (var field in fields)
                {
                    builder.Append(_morpheus.ClassDocProvider.GetClassFieldDocstring(type, field, 2));
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + _morpheus.FieldNamingConvention.GetName(field) + ";");
                }
                foreach (var prop in properties)
                {
                    builder.Append(_morpheus.ClassDocProvider.GetClassPropertyDocstring(type, prop, 2));
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + _morpheus.PropertyNamingConvention.GetName(prop) + ";");
                }
                // The declaration block is closed before the methods block opens, because the
                // wrappers append their functions into that methods block.
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "end");
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "methods");
                foreach (var field in fields)
                {
                    _morpheus.FieldWrapper.WrapField(builder, field, null);
                }

                foreach (var prop in properties)
                {
                    _morpheus.PropertyWrapper.WrapProperty(builder, prop , null);
                }
                // The equality override is emitted only for non-static types, inside the same
                // methods block as the accessors.
                if (! type.IsStatic())
                {
                    _morpheus.EqualityOverrider.OverrideEquality(builder, type);
                }

                builder.AppendLine(_morpheus.Indenter.Indent(1) + "end");
            }
        }

        public void BuildStaticProperties(StringBuilder builder, System.Type type)
        {
            var staticFields = _morpheus.FieldEnumerator.GetFields(type).Where(field => field.IsStatic);
            var staticProperties = _morpheus.PropertyEnumerator.GetProperties(type).Where(prop => prop.GetAccessors()[0].IsStatic); // use GetAccessors()[0] instead of GetGetMethod() because some properties have only a setter and GetGetMethod() will return null while GetAccessors() will return both getters and setters

            if (staticFields.Any() || staticProperties.Any())
            {
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "methods (Static) % Getters and setters for static members");
                // Static members use the raw .NET name rather than the naming conventions used for
                // instance members. For example, a static field Count on type A.B yields
                // get_Count(), which returns the wrapped value of A.B.Count, and set_Count(value),
                // which assigns to it.
                foreach (var field in staticFields)
                {
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "function return_value = get_" + field.Name + "()");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "[return_value] = " + _morpheus.ValueWrapper.WrapValue(type.FullName + "." + field.Name, field.FieldType) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "function set_" + field.Name + "(value)");
                    // The setter writes straight to the fully qualified .NET member, converting
                    // the MATLAB value with the value unwrapper for the member's declared type.
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + type.FullName + "." + field.Name + " = " + _morpheus.ValueUnwrapper.UnwrapValue("value", field.FieldType) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
                }

                foreach (var prop in staticProperties)
                {
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "function return_value = get_" + prop.Name + "()");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "[return_value] = " + _morpheus.ValueWrapper.WrapValue(type.FullName + "." + prop.Name, prop.PropertyType) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "function set_" + prop.Name + "(value)");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + type.FullName + "." + prop.Name + " = " + _morpheus.ValueUnwrapper.UnwrapValue("value", prop.PropertyType) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
                }

                builder.AppendLine(_morpheus.Indenter.Indent(1) + "end");
            }
        }
    }
}
