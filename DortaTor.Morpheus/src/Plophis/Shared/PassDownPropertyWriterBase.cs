/*
 * Writes the Python code for one C# property: a @property getter, plus a setter when the property
 * is writable, that read and assign the C# member on the aliased C# type for static properties or
 * on the wrapped instance held by self otherwise. Read values go through
 * ParameterTransformInverter before being returned and assigned values through
 * ParameterTransformer, each of which may add one statement before its inline expression. Nothing
 * is written when canRead is false, so a write-only property gets no Python.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;
using DortaTor.Plophis.ParameterTransformers;

namespace DortaTor.Plophis.Shared
{
    public class PassDownPropertyWriterBase
    {
        /// <summary>
        /// Configuration whose strategies are looked up at each call, so later replacements take
        /// effect.
        /// </summary>
        protected readonly Plophis _ophis;
        public PassDownPropertyWriterBase(Plophis plophis)
        {
            _ophis = plophis;
        }

        protected void WrapProperty(StringBuilder builder, string csPropertyName, string pythonPropertyName, System.Type propertyType, System.Type contextType, bool canRead, bool canWrite, bool isStatic, object value)
        {
            if (canRead)
            {
                // Both branches use one indent for the class body; the getter and setter bodies
                // are one level deeper.
                int indents;
                string context;
                string self = "";
                string selfValue = "";
                if (isStatic)
                {
                    indents = 1;
                    context = _ophis.ImportAliasingConvention.AliasCsType(contextType);
                    // Static access names the C# type directly, so that type is registered as a
                    // raw import.
                    _ophis.ImportProvider.Add(new Import(contextType, false));
                }
                else
                {
                    indents = 1;
                    context = $"self.{_ophis.InnerObjectNamingConvention.GetName(contextType)}";
                    self = "self";
                    selfValue = "self, ";
                }
                var contextValue = $"{context}.{csPropertyName}";
                
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@property");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {pythonPropertyName}({self}):");
                builder.Append(_ophis.ClassDocProvider.GetClassMemberDocstring(contextType, csPropertyName, propertyType, indentations: indents+1) ?? String.Empty);
                // Example: an instance property Name writes Name_cs = self.__cs_object__.Name with
                // the default inner object name.
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{csPropertyName}_cs = {contextValue}");
                var transformedContext =
                    _ophis.ParameterTransformInverter.TransformParameter(propertyType, csPropertyName + "_cs", 2);
                if (!string.IsNullOrWhiteSpace(transformedContext.Code))
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{transformedContext.Code}");
                }
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}return {transformedContext.InLine}");
                builder.AppendLine();
                if (canWrite)
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@{pythonPropertyName}.setter");
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {pythonPropertyName}({selfValue}value):");
                    builder.Append(_ophis.ClassDocProvider.GetClassMemberDocstring(contextType, csPropertyName, propertyType, indentations: indents+1) ?? String.Empty);
                    var setter = _ophis.ParameterTransformer.TransformParameter(propertyType, "value", 2);
                    if (!string.IsNullOrEmpty(setter.Code))
                    {
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{setter.Code}");
                    }
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents+1)}{contextValue} = {setter.InLine}");
                    builder.AppendLine();
                }
            }
        }
    }
}
