/*
 * Writes a Python __init__ with one keyword argument per field reported by the FieldEnumerator,
 * each with a type hint and a default. When the type has a public parameterless constructor, an
 * instance supplies the defaults of primitive and string fields; arrays default to nested empty
 * lists and other fields to None. If the first argument's type is a subclass of the wrapped type,
 * it is stored as the inner object. Otherwise, for types that are not interfaces, the fields are
 * passed positionally, in enumeration order and converted by the ParameterTransformer, to the
 * aliased C# constructor.
 */
namespace DortaTor.Plophis.ConstructorStrategies
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    using DortaTor.CodeGeneration.Types;
    using DortaTor.Plophis.ParameterTransformers;

    public class PopulateFieldsConstructorStrategy : IConstructorStrategy
    {
        private readonly Plophis _ophis;

        public PopulateFieldsConstructorStrategy(Plophis plophis)
        {
            this._ophis = plophis;
        }

        /// <summary>
        /// Used when the type has no fields, giving __init__ one object argument whose default
        /// comes from a fresh instance, where the field is null.
        /// </summary>
        internal class OneField
        {
            public object CsObject;
        }

        /// <summary>
        /// Presents a field as a ParameterInfo by setting the protected NameImpl and ClassImpl, so
        /// the parameter naming convention and transformer can work on fields.
        /// </summary>
        internal class ParameterFromFieldInfo : ParameterInfo
        {
            public ParameterFromFieldInfo(FieldInfo fieldInfo)
            {
                this.NameImpl = fieldInfo.Name;
                this.ClassImpl = fieldInfo.FieldType;
            }
        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            string innerObjectName = this._ophis.InnerObjectNamingConvention.GetName(type);
            object defaultConstructor = null;
            // The instance is used only to read default field values for the signature.
            if (type.GetConstructors().Any(constructor => constructor.GetParameters().Length == 0))
            {
                defaultConstructor = Activator.CreateInstance(type);
            }

            builder.Append(this._ophis.Indenter.Indent(1) + $"def __init__(self");
            IEnumerable<FieldInfo> fields = this._ophis.FieldEnumerator.GetFields(type);
            // With no fields, both the field list and the instance switch to OneField, so GetValue
            // below reads from a matching object.
            if (!fields.Any())
            {
                fields = typeof(PopulateFieldsConstructorStrategy.OneField).GetFields();
                defaultConstructor = new PopulateFieldsConstructorStrategy.OneField();
            }

            foreach (FieldInfo field in fields)
            {
                string fieldName = this._ophis.FieldNamingConvention.GetName(field);
                Type fieldType = field.FieldType;
                builder.Append(", " + fieldName + this._ophis.TypeHintProvider.GetHint(fieldType).ToSignatureHint());
                // Defaults by field type: a primitive uses its value, a string is wrapped in
                // double quotes, an array of rank 2 gives "[[]]", and anything else gives None.
                if (defaultConstructor != null)
                {
                    if (fieldType.IsPrimitive)
                    {
                        builder.Append(string.Format(" = {0}", field.GetValue(defaultConstructor)));
                    }
                    else if (fieldType.Equals(typeof(string)))
                    {
                        builder.Append(string.Format(" = \"{0}\"", field.GetValue(defaultConstructor)));
                    }
                    else if (fieldType.IsArray)
                    {
                        builder.Append(" = " + new string('[', fieldType.GetArrayRank()) + new string(']', fieldType.GetArrayRank()));
                    }
                    else
                    {
                        builder.Append(" = None");
                    }
                }
                else
                {
                    builder.Append(" = None");
                }
            }

            builder.AppendLine("):");
            // The first argument doubles as a way to pass an existing instance: a subclass of the
            // wrapped type is stored directly and no constructor is called.
            if (fields.Any())
            {
                string firstFieldName = this._ophis.FieldNamingConvention.GetName(fields.First());
                builder.AppendLine(this._ophis.Indenter.Indent(2) + $"if (issubclass(type({firstFieldName}), {this._ophis.ImportAliasingConvention.AliasCsType(type)})):");
                builder.AppendLine(this._ophis.Indenter.Indent(3) + $"self.{innerObjectName} = {firstFieldName}");
            }

            // Drops the OneField field so it is never passed to the C# constructor; for a type
            // with no fields the call then gets no arguments.
            fields = fields.Where(f => f != typeof(PopulateFieldsConstructorStrategy.OneField).GetFields().First());
            // Interfaces cannot be constructed, so they get only the existing-instance branch.
            if (!type.IsInterface)
            {
                builder.AppendLine(this._ophis.Indenter.Indent(2) + "else:");
                foreach (FieldInfo field in fields)
                {
                    string fieldName = this._ophis.FieldNamingConvention.GetName(field);
                    Type fieldType = field.FieldType;
                    // Primitive and string fields already have usable defaults in the signature;
                    // for other fields a None argument is replaced at call time, with arrays
                    // becoming empty nested lists.
                    if (!fieldType.IsPrimitive && !fieldType.Equals(typeof(string)))
                    {
                        builder.AppendLine(this._ophis.Indenter.Indent(3) + $"if {fieldName} is None:");
                        builder.Append(this._ophis.Indenter.Indent(4) + $"{fieldName} = ");
                        if (fieldType.IsArray)
                        {
                            builder.AppendLine(new string('[', fieldType.GetArrayRank()) + new string(']', fieldType.GetArrayRank()));
                        }
                        else
                        {
                            builder.AppendLine("None");
                        }
                    }
                }

                // Fields are converted to ParameterInfo so the parameter naming convention gives
                // their names; the lazy sequence is enumerated again by the join in the
                // constructor call.
                IEnumerable<TransformedParameter> transformedParameters = fields.Select(f => new ParameterFromFieldInfo(f)).Select(p => this._ophis.ParameterTransformer.TransformParameter(p.ParameterType, this._ophis.ParameterNamingConvention.GetName(p), 3));
                foreach (TransformedParameter transformedParameter in transformedParameters)
                {
                    if (!string.IsNullOrEmpty(transformedParameter.Code))
                    {
                        builder.AppendLine(this._ophis.Indenter.Indent(3) + transformedParameter.Code);
                    }
                }

                builder.AppendLine(this._ophis.Indenter.Indent(3) + $"self.{innerObjectName} = {this._ophis.ImportAliasingConvention.AliasCsType(type)}({string.Join(", ", transformedParameters.Select(t => t.InLine))})");
            }

            // Added for interfaces too, because the issubclass check refers to the aliased type.
            this._ophis.ImportProvider.Add(new Import(type, false));
            builder.AppendLine();
        }
    }
}
