/*
 * Writes the MATLAB get. method, and optionally the set. method, that pass a generated property
 * through to a member of the inner .NET object held by the MATLAB wrapper. The inner object's
 * member name comes from the inner-object naming convention. Values are converted by the value
 * wrapper on read and by the value unwrapper on write. Subclasses supply the reflected flags and
 * call WrapProperty once per member while a methods block is open.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Morpheus.Shared
{
    public class MatlabPassDownPropertyWriterBase
    {
        protected readonly Morpheus _morpheus;
        
        public MatlabPassDownPropertyWriterBase(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }
        
        /// <summary>
        /// Nothing is written unless canRead is true, so a member that can be written but not read
        /// gets no setter either. pythonPropertyName is the name the MATLAB methods are declared
        /// under.
        /// </summary>
        protected void WrapProperty(StringBuilder builder, string csPropertyName, string pythonPropertyName, Type propertyType, Type contextType, bool canRead, bool canWrite, bool isStatic, object value, MemberType memberType = MemberType.Unknown)
        {
            if (canRead)
            {
                int indent;
                string instance;
                var getParameterName = "";
                var setParameterName = "";
                // Both branches use the same indent and inner object; they differ only in the name
                // of the object parameter.
                if (isStatic)
                {
                    indent = 2;
                    instance = _morpheus.InnerObjectNamingConvention.GetName(contextType) ?? "";
                    getParameterName = "STATICGET";
                    setParameterName = "STATICSET";
                }
                else
                {
                    indent = 2;
                    instance = _morpheus.InnerObjectNamingConvention.GetName(contextType) ?? "";
                    getParameterName = "obj";
                    setParameterName = "obj";
                }
                var source = instance + "." + csPropertyName;
                string returnValue = "return_value";

                builder.AppendLine(_morpheus.Indenter.Indent(indent) + "function " + returnValue + " = get." + pythonPropertyName + "(" + getParameterName + ")");
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + "arguments (Input)");
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 2) + getParameterName + ";");
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + "end");
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + "arguments (Output)");
                // The output arguments block validates the return value against the type hint for
                // the property type.
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 2) + returnValue + " " + _morpheus.TypeHintProvider.GetHint(propertyType) + ";");
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + "end");

                string readPath = "";
                var getterMethod = "GetProperty";
                // Names shorter than MaxVariableNameLength are read with a plain dot path; for
                // example, instance inner and member Count give obj.inner.Count. Longer names are
                // looked up by reflection on the inner object's runtime type.
                if (csPropertyName.Length < _morpheus.MaxVariableNameLength)
                {
                    readPath = getParameterName + "." + source;
                    
                }
                else // we have to reflect piecewise, the whole name is too long for matlab's reflection indexing capabilities
                {
                    // The reflection lookup must match the member kind: fields use GetField and
                    // properties use GetProperty. An unspecified kind writes a message to the
                    // console and falls back to GetProperty.
                    switch (memberType)
                    {
                        case MemberType.Property:
                            getterMethod = "GetProperty";
                            break;
                        case MemberType.Field:
                            getterMethod = "GetField";
                            break;
                        default:
                            Console.Write("unspecified memberType in MatlabPassDownWriterBase");
                            getterMethod = "GetProperty";
                            break;
                    }
                    readPath = getParameterName + "." + instance + ".GetType()."+getterMethod+"(\"" + csPropertyName + "\").GetValue(" + getParameterName + "." + instance + ")";
                }
                builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + returnValue + " = " + _morpheus.ValueWrapper.WrapValue(readPath, propertyType) + ";");
                builder.AppendLine(_morpheus.Indenter.Indent(indent) + "end");
                builder.AppendLine();

                if (canWrite)
                {
                    var valueVariableName = "value";
                    // The set method returns the object parameter, and its value argument is
                    // validated against the same type hint as the getter's output.
                    builder.AppendLine(_morpheus.Indenter.Indent(indent) + "function " + setParameterName + " = set." + pythonPropertyName + "(" + setParameterName + ", " + valueVariableName + ")");
                    builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + "arguments (Input)");
                    builder.AppendLine(_morpheus.Indenter.Indent(indent + 2) + setParameterName + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(indent + 2) + valueVariableName + " " + _morpheus.TypeHintProvider.GetHint(propertyType) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + "end");
                    // The unwrapper receives the nongeneric form of the property type and the
                    // package of the declaring type.
                    var unwrappedValue = _morpheus.ValueUnwrapper.UnwrapValue(valueVariableName, propertyType.BestNongeneric(), _morpheus.PackageNameGetter.GetPackageName(contextType));
                    if (csPropertyName.Length < _morpheus.MaxVariableNameLength)
                    {
                        builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + setParameterName + "." + source + " = " + unwrappedValue + ";");
                    }
                    else
                    {
                        // This branch reuses getterMethod, which was chosen above under the same
                        // length test. Reflection writes therefore use GetField or GetProperty to
                        // match the read.
                        builder.AppendLine(_morpheus.Indenter.Indent(indent + 1) + setParameterName + "." +instance + ".GetType()." +getterMethod+ "(\""+csPropertyName+"\").SetValue(" + setParameterName + "." + instance + ", " + unwrappedValue + ")");
                    }
                    builder.AppendLine(_morpheus.Indenter.Indent(indent) + "end");
                    builder.AppendLine();
                }
            }
        }
    }
}
