/*
 * Generates the Python __init__ for a wrapper class whose C# type still has open generic
 * parameters, and appends that code to the caller's StringBuilder. The generated method takes an
 * existing Pythonnet C# object. If self already has an attribute for every generic parameter, the
 * method stores the object, runs __pre_init__, may run a parent constructor, and returns.
 * Otherwise it asks instance_is_subclass_of_generic for the concrete generic arguments, builds the
 * parameterized Python class from them, switches self to that class and calls __init__ again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ConstructorStrategies
{
	public class ContainsGenericParametersConstructorStrategy : BaseConstructorStrategy, IConstructorStrategy
	{
		private readonly Ophis _ophis;

		public ContainsGenericParametersConstructorStrategy(Ophis ophis)
		{
			_ophis = ophis;
		}

		public override void WriteConstructor(StringBuilder builder, Type type, int indents = 1)
		{
			// Types without open generic parameters produce no output, so the builder is left
			// unchanged.
			if (type.ContainsGenericParameters)
			{
				string innerObjectName = _ophis.InnerObjectNamingConvention.GetName(type);
				string csTypeName = _ophis.ImportAliasingConvention.AliasCsType(type);
				string pythonName = _ophis.ClassNamingConvention.GetName(type);

				string objectName = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(object));

				// The generated parameter is named after the aliased C# type, so an alias Foo
				// gives Foo_object, and every line of the body below uses that name.
				string identifierName = $"{csTypeName}_object";

				// A null annotation still appends an empty line before the def.
				builder.AppendLine(_ophis.ConstructorAnnotator.GetConstructorAnnotation(type, indents) ?? "");

				// The method name comes from the first public constructor that reflection reports
				// for the type.
				builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {_ophis.WrapCsConstructorNamingConvention.GetName(type.GetConstructors().FirstOrDefault())}(self, {identifierName}: {objectName}):");

				// Imported up front because the fallback path below always calls
				// instance_is_subclass_of_generic.
				_ophis.ImprovedImportProvider.AddImport($"..{_ophis.PythonResourceFiles.GetFileResource<PythonGenericsHelpers>().FileNameNoExtension}", "instance_is_subclass_of_generic");

				var genericArguments = type.GetGenericArguments();
				if (genericArguments != null)
				{
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"Wrapper direct inner c# object constructor");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}Parameters");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}----------");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{identifierName} : `{csTypeName}`");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}An already initialized Pythonnet C# object.");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}If generics haven't been specified using `{pythonName}[types...]`, generics will be extracted from `{identifierName}`.");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"");

					// Joins one hasattr test per generic parameter with "and", so for parameters T
					// and K the condition holds only when self has both convention-named
					// attributes.
					var generic_already_instantiated = string.Join(" and ",
						genericArguments.Select(t => $"hasattr(self, \"{_ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(t)}\")"));

					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}if {generic_already_instantiated}:");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}self.{innerObjectName} = {identifierName}");
					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}self.__pre_init__()");

					if (_ophis.ParentClassEnumerator.EnumerateParents(type).Any())
					{
						builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}this_class = self.__class__");
						// mro()[2] skips the first two entries of the method resolution order;
						// self.__class__ is swapped to that class so its __init__ runs against
						// self, then restored on the next lines.
						builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}actual_parent = type(self).mro()[2]");
						builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}self.__class__ = actual_parent # temporarily override self's class so we can call the super __pre_init__");
						builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}actual_parent.__init__(self,{identifierName}) # equivalent to super().super().__init__");
						builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}self.__class__ = this_class");
					}

					builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}return");
				}


				// Reached only when some generic attribute is missing; a C# object that does not
				// match the generic type raises TypeError before any generic argument is resolved.
				builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}isSubclass, generic_assignments = instance_is_subclass_of_generic({identifierName}, {csTypeName})");
				builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}if not isSubclass:");
				builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}raise TypeError(f\"Got invalid c# object in object wrapping constructor for {pythonName}. {objectName} must be subclass {csTypeName}\")");

				var builder2 = new StringBuilder();
				var genericArgAssignments = new List<string>();
				foreach (var genericPythonType in type.GetGenericArguments())
				{
					_ophis.ImprovedImportProvider.AddImport($"..{_ophis.PythonResourceFiles.GetFileResource<PythonGenericsHelpers>().FileNameNoExtension}", "get_python_type_from_cs_type");
					var genericParameterName = _ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(genericPythonType);
					// generic_assignments is indexed by the reflection name of the parameter, such
					// as 'T', while the local variable takes the convention name that also fills
					// the class subscript below.
					builder2.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{genericParameterName} = get_python_type_from_cs_type(generic_assignments['{genericPythonType.Name}'])");
					genericArgAssignments.Add(genericParameterName);

				}
				builder2.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}self_generics_class = {pythonName}[{string.Join(",", genericArgAssignments)}]");
				builder2.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}self.__class__ = self_generics_class");
				// Self is switched to the parameterized class first, so the re-entered call
				// evaluates its hasattr test against that class; __class__ is set again afterwards
				// because the parent branch reassigns it.
				builder2.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}self_generics_class.__init__(self, {identifierName}) # re-call this __init__ function after setting generics");
				builder2.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}self.__class__ = self_generics_class");
				builder2.AppendLine();
				builder.Append(builder2.ToString());
			}
		}
	}
}
