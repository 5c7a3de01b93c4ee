/*
 * Writes a Python constructor for a wrapped C# type: an annotation line, a def signature with
 * self, an optional docstring, and then a body that creates the inner C# object and hands it to
 * the direct inner object wrapper method. A shortcut branch lets calls whose arguments all equal
 * their null-like defaults use the C# parameterless constructor instead. Generic types get a guard
 * that raises TypeError when no generic type has been set on the class.
 */
using DortaTor.Ophis.DefaultValueProviders;
using System;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.ConstructorAnnotator;
using DortaTor.Ophis.ConstructorWrappers.ConstructorSignatureProvider;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ConstructorWrappers
{
    using System.Linq;
    using System.Reflection;
    using System.Text;

    public class PlumMultipleDispatchConstructorWrapper : IConstructorWrapper
    {
        private readonly Ophis _ophis;
        /// <summary>
        /// Replaceable through the property; it defaults to the base signature provider built in
        /// the constructor.
        /// </summary>
        private IConstructorSignatureProvider _constructorSignatureProvider;
        public IConstructorSignatureProvider ConstructorSignatureProvider
        {
            get => _constructorSignatureProvider;
            set => _constructorSignatureProvider = value;
        }
        public PlumMultipleDispatchConstructorWrapper(Ophis ophis)
        {
            _ophis = ophis;
            _constructorSignatureProvider = new BaseConstructorSignatureProvider(ophis);
        }
        public void WrapConstructor(StringBuilder builder, ConstructorInfo constructorInfo, Type type, int indents = 1, bool include_docstring = true, IConstructorAnnotator? overrideAnnotator = null)
        {
            var className = _ophis.ClassNamingConvention.GetName(type);
            var innerObjectName = _ophis.InnerObjectNamingConvention.GetName(type);
            var parameters = _ophis.ConstructorInParameterEnumerator.GetParameters(constructorInfo);

            if (overrideAnnotator != null)
            {
                builder.AppendLine($"{overrideAnnotator.GetConstructorAnnotation(type,indents)}");
            }
            else
            {
                builder.AppendLine($"{_ophis.ConstructorAnnotator.GetConstructorAnnotation(type,indents)}");

            }
            // self is passed as the leading entry of the parameter list.
            var signature = _constructorSignatureProvider.GetSignature(constructorInfo,null,null,"self");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{signature}");
            if (include_docstring)
            {
                var blank = $"{_ophis.Indenter.Indent(indents + 1)}\"\"\"\"\"\"";
                builder.AppendLine(_ophis.ConstructorDocProvider.GetConstructorDocstring(type,constructorInfo,indents + 1).ToLongComment(false, "\"\"\"", "",true,blank));
            }

            var genericParameters = _ophis.GenericHandlingConvention.GenericTypesAsConstructorParametersInvocation(type);
            // Generic parameters such as T and U become the suffix [T, U] on the C# type call;
            // non-generic types get no suffix.
            var genericQuery = genericParameters.Any() ? "[" + string.Join(", ", genericParameters) + "]" : string.Empty;
            
            var pyObject = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Object));
            // The call targets the wrapper method named from the first public constructor and
            // passes the freshly created inner object.
            var wrapCall = $"self.{_ophis.WrapCsConstructorNamingConvention.GetName(type.GetConstructors().FirstOrDefault())}(self.{innerObjectName}) # ensures calls the direct inner object constructor-- otherwise infinite recursion is possible";

            var hasDirectInitializer =_ophis.ConstructorEnumerator.GetConstructors(type).Any(c => c.GetParameters().Length == 0);
            // All is true for an empty list, which is why the branch below also requires at least
            // one parameter.
            var hasDefaults = parameters.All(p => p.HasDefaultValue && (p.DefaultValue == null || p.DefaultValue == DBNull.Value) && _ophis.DefaultValueProvider.CanHaveDefaultValue(p,out var _));
            // For example, a type with a parameterless constructor and one string parameter s that
            // defaults to null emits if s == none[str]: (when the default provider renders it so)
            // and builds the inner object with no arguments.
            if (hasDirectInitializer && hasDefaults && parameters.Count() >0)
            {
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}if {string.Join(" and ", parameters.Select(p => _ophis.ParameterNamingConvention.GetName(p) + " == " + _ophis.DefaultValueProvider.GetDefaultValue(p.ParameterType, p.HasDefaultValue, p.DefaultValue)))}:");

                if (genericParameters.Any())
                {
                    // The guard is an or-test, so setting any one generic type is enough; an entry
                    // written with dots keeps only its last segment as the attribute name.
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}if not ({string.Join(" or ", genericParameters.Select(t => "hasattr(self, '" + t.Split('.').Last() + "')"))}):");
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 3)}raise TypeError(f\"Tried to construct {className} without setting generic types. Correct syntax is `{className}[{string.Join(", ", genericParameters.Select(t => "Type"))}](init args)`\")");
                }
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}self.{innerObjectName} = {_ophis.ImportAliasingConvention.AliasCsType(type)}{genericQuery}()");
                // Registers the import of the C# type used on the line just written; the returned
                // alias is not needed here.
                _ophis.ImprovedImportProvider.AddImportAndGetAlias(type);
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}{wrapCall}");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}return");
            }
            
            // Each transformation yields optional preamble Code lines and an InLine expression
            // that is passed as the argument.
            var parameterTransformations = parameters.Select(p => _ophis.ParameterTransformer.TransformParameter(p.ParameterType, _ophis.ParameterNamingConvention.GetName(p),indents+1));

            foreach(var transform in parameterTransformations)
            {
                
                if (!string.IsNullOrEmpty(transform.Code))
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{transform.Code}");
                }
            }

            // The Select is lazy, so this enumeration calls TransformParameter again for every
            // parameter; both passes must produce matching results.
            var parameterString = string.Join(", ", parameterTransformations.Select(t => t.InLine));
            
            if (genericParameters.Any())
            {
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}if not ({string.Join(" or ", genericParameters.Select(t => "hasattr(self, '" + t.Split('.').Last() + "')"))}):");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}raise TypeError(f\"Tried to construct {className} without setting generic types. Correct syntax is `{className}[{string.Join(", ", genericParameters.Select(t => "Type"))}](init args)`\")");
            }
            // This is the general construction path; when the shortcut's condition held at
            // runtime, the method has already returned before reaching it.
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}self.{innerObjectName} = {_ophis.ImportAliasingConvention.AliasCsType(type)}{genericQuery}({parameterString})");
            _ophis.ImprovedImportProvider.AddImportAndGetAlias(type);
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{wrapCall}");

            builder.AppendLine();
            

        }
    }
}
