/*
 * Emits Python code for generic C# types with open parameters: an __init__ that takes an existing
 * C# object, and a wrapper method that either adopts that object directly, when the class already
 * carries its generic types, or works out those types from the object. In the second case the
 * emitted code checks the object against the C# type, builds the Python class subscripted with the
 * resolved types, swaps self's class to it and runs the wrapper method again. Imports of the
 * generic helper functions are registered on the shared import provider as the code is written.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ConstructorStrategies
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class ContainsGenericParametersDirectInnerObjectConstructor : BaseConstructorStrategy,IConstructorStrategy
    {
        private readonly Ophis _ophis;

        public ContainsGenericParametersDirectInnerObjectConstructor(Ophis ophis)
        {
            _ophis = ophis;
        }
        public override void WriteConstructor(
            StringBuilder builder,
            Type type, 
            int indents = 1
        )
        {
            // Closed types get nothing from this strategy, and the builder is left untouched.
            if (!type.ContainsGenericParameters) return;//don't need this constructor
            var innerObjectName = _ophis.InnerObjectNamingConvention.GetName(type);
            var innerObjectType = _ophis.ImportAliasingConvention.AliasCsType(type);


            var className = _ophis.ClassNamingConvention.GetName(type);
            var objectAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Object));

            // The parameter name is the aliased C# type name plus a suffix, so an alias List gives
            // List_object.
            var innerObjectParameterName = innerObjectType + "_object";

            // The wrapper method name comes from the first public constructor, or from null when
            // the type has none.
            var wrapperConstructorName = _ophis.WrapCsConstructorNamingConvention.GetName(type.GetConstructors().FirstOrDefault());
            
            builder.AppendLine($"{_ophis.ConstructorAnnotator.GetConstructorAnnotation(type,indents)}");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def __init__(self, {innerObjectParameterName}: {objectAlias}):");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"Wrapper direct inner c# object constructor");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}Parameters");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}----------");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{innerObjectParameterName} : `{innerObjectType}`");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}An already initialized Pythonnet C# object.");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}If generics haven't been specified using `{className}[types...]`, generics will be extracted from `{innerObjectParameterName}`.");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"");
            builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}self.{_ophis.WrapCsConstructorNamingConvention.GetName(type.GetConstructors().FirstOrDefault())}({innerObjectParameterName})");

            builder.AppendLine();
            builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {wrapperConstructorName}(self, {innerObjectParameterName}: {objectAlias}):");

            // Registers the helper import before the body that calls
            // instance_is_subclass_of_generic is emitted.
            _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName+"." +_ophis.PythonResourceFiles.GetFileResource<PythonGenericsHelpers>().FileNameNoExtension,"instance_is_subclass_of_generic");

            var typeArgs = type.GetGenericArguments();
            if (typeArgs != null)
            {
                // Builds an and-joined test on every generic parameter attribute of self; for
                // parameters named a and b the emitted test reads hasattr(self, "a") and
                // hasattr(self, "b").
                var innerObjectCheckString = string.Join(" and ", typeArgs.Select(
                    t => "hasattr(self, \"" + _ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(t) + "\")"));

                builder.AppendLine(
                    $"{_ophis.Indenter.Indent(indents + 1)}if {innerObjectCheckString}:");
                builder.AppendLine(
                    $"{_ophis.Indenter.Indent(indents + 2)}self.{innerObjectName} = {innerObjectParameterName}");
                // When all generic attributes are present, the object is adopted as it is and
                // __pre_init__ runs before any parent handling.
                builder.AppendLine(
                    $"{_ophis.Indenter.Indent(indents + 2)}self.__pre_init__()");
                // For types with parents, the emitted code takes the class two places along the
                // Python method resolution order, runs its wrapper method with self's class
                // swapped to it, and then restores the class.
                if (_ophis.ParentClassEnumerator.EnumerateParents(type).Any())
                {

                    builder.AppendLine(
                        $"{_ophis.Indenter.Indent(indents + 2)}this_class = self.__class__");
                    builder.AppendLine(
                        $"{_ophis.Indenter.Indent(indents + 2)}actual_parent = type(self).mro()[2]");
                    builder.AppendLine(
                        $"{_ophis.Indenter.Indent(indents + 2)}self.__class__ = actual_parent # temporarily override self's class so we can call the super __pre_init__");
                    builder.AppendLine(
                        $"{_ophis.Indenter.Indent(indents + 2)}actual_parent.{wrapperConstructorName}(self,{innerObjectParameterName}) # equivalent to super().super().__init__");
                    builder.AppendLine(
                        $"{_ophis.Indenter.Indent(indents + 2)}self.__class__ = this_class");
                }
                
                builder.AppendLine(
                    $"{_ophis.Indenter.Indent(indents + 2)}return");
            }

            var exceptionsString = "";

            // Parent types that the downcast strategy must handle are passed as exceptions to the
            // subclass check; without a downcast strategy in the configured list, no exceptions
            // argument is written.
            var downcaster = _ophis.ConstructorStrategy.ConstructorStrategiesToEnumerate.OfType<DowncastFromParentObjectConstructorStrategy>().FirstOrDefault();
            if (downcaster != null)
            {
                var preDowncastParentTypes = downcaster.ParentTypesWhichNeedADowncast(type);
                if (preDowncastParentTypes.Any())
                {
                    // A parent type with no alias contributes an empty string to the list.
                    var preDowncastStrategy_exceptions = preDowncastParentTypes.Select(t => _ophis.ImprovedImportProvider.AddImportAndGetAlias(t, false) ?? "");
                    exceptionsString = ", exceptions = [" + string.Join(", ", preDowncastStrategy_exceptions) + "]";
                }
            }

            builder.AppendLine(
                $"{_ophis.Indenter.Indent(indents + 1)}isSubclass, generic_assignments = instance_is_subclass_of_generic({innerObjectParameterName}, {innerObjectType}{exceptionsString})");
            builder.AppendLine(
                $"{_ophis.Indenter.Indent(indents + 1)}if not isSubclass:");
            builder.AppendLine(
                $"{_ophis.Indenter.Indent(indents + 2)}raise TypeError(f\"Got invalid c# object in object wrapping constructor for {className}. {objectAlias} must be subclass {innerObjectType}\")");

            // The generic resolution lines are gathered in a separate builder and appended to the
            // output at the end.
            var generics = new StringBuilder();
            var generic_parameter_names = new List<string>();
            foreach (var t in type.GetGenericArguments())
            {
                _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<PythonGenericsHelpers>().FileNameNoExtension, "get_python_type_from_cs_type");
                var paramName = _ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(t);
                // generic_assignments is keyed by the C# generic parameter name, for example T,
                // and each entry is passed through get_python_type_from_cs_type.
                generics.AppendLine($"{_ophis.Indenter.Indent(indents+1)}{paramName} = {"get_python_type_from_cs_type"}(generic_assignments['{t.Name}'])");
                generic_parameter_names.Add(paramName);
            }
            generics.AppendLine(
                $"{_ophis.Indenter.Indent(indents+1)}self_generics_class = {className}[{string.Join(",", generic_parameter_names)}]");
            generics.AppendLine(
                $"{_ophis.Indenter.Indent(indents+1)}self.__class__ = self_generics_class");
            // Swapping to the specialized class before this call lets the wrapper method run again
            // under that class, which is where the generic attributes are then looked up through
            // self.
            generics.AppendLine(
                $"{_ophis.Indenter.Indent(indents+1)}self_generics_class.{_ophis.WrapCsConstructorNamingConvention.GetName(null)}(self, {innerObjectParameterName}) # re-call this __init__ function after setting generics");
            // self's class is set once more after the call returns, so the object ends up as an
            // instance of the specialized class even if the re-call changed it.
            generics.AppendLine(
                $"{_ophis.Indenter.Indent(indents+1)}self.__class__ = self_generics_class");

            generics.AppendLine();


            builder.Append(generics.ToString());
        }

    }
}
