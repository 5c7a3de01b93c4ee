/*
 * Writes the Python source for one C# property, field or indexer: a getter (@property or a
 * dispatched __getitem__) and, if writable, a setter (@name.setter or __setitem__). Index
 * parameters are first converted into a prologue that both accessors reuse. The getter reads the
 * C# value into a "<name>_cs" local and passes it through ParameterTransformInverter, and the
 * setter converts the Python value with ParameterTransformer and assigns it back. Writable,
 * non-indexer arrays, lists, dictionaries and direct IEnumerables use a self-updating scheme: the
 * getter records returned wrappers in a weak set, and the setter detaches them before calling a
 * private "_<name>_set" helper. Imports are registered with ImprovedImportProvider as each piece
 * is written.
 */
using DortaTor.CodeGeneration.Strings.Interfaces;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.StrategyOverriders;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers.WrapPropertyParameterTransformers;
using DortaTor.Ophis.Resources;
using DortaTor.CodeGeneration.Types;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.Ophis.Shared
{
    /// <summary>
    /// INTERNAL
    /// </summary>
    public class PassDownPropertyWriterBase : IPropertyWriter
    {
        protected readonly Ophis _ophis;

        /// <summary>
        /// Swaps in the WrapProperty array, list and dict transformers. It is used only while
        /// inverting the getter value of a writable property that has no metaclass.
        /// </summary>
        private readonly ParameterTransformerInverterEnumerableStrategyOverrider _parameterTransformerEnumerableStrategyOverrider;
        /// <summary>
        /// Same role as the overrider above, but with the Metaclass transformers. It is chosen when
        /// a metaclassName is passed.
        /// </summary>
        private readonly ParameterTransformerInverterEnumerableStrategyOverrider _metaclassParameterTransformerEnumerableStrategyOverrider;
        public PassDownPropertyWriterBase(Ophis ophis)
        {
            _ophis = ophis;
            // Both overriders are built once per writer and reused for every property it writes.
            // Each gets an empty base array, and the Overrides list supplies its transformers.
            _parameterTransformerEnumerableStrategyOverrider = new ParameterTransformerInverterEnumerableStrategyOverrider(ophis, System.Array.Empty<IParameterTransformer>())
            {
                Overrides = new List<IParameterTransformer>
                {
                    new WrapPropertyArrayParameterTransformer(ophis),
                    new WrapPropertyListParameterTransformer(ophis),
                    new WrapPropertyDictParameterTransformer(ophis),
                }
            };

            _metaclassParameterTransformerEnumerableStrategyOverrider = new ParameterTransformerInverterEnumerableStrategyOverrider(ophis, System.Array.Empty<IParameterTransformer>())
            {
                Overrides = new List<IParameterTransformer>
                {
                    new MetaclassWrapPropertyArrayParameterTransformer(ophis),
                    new MetaclassWrapPropertyListParameterTransformer(ophis),
                    new MetaclassWrapPropertyDictParameterTransformer(ophis),
                }
            };
        }

        /// <summary>
        /// Writes nothing at all when canRead is false, because both accessors are generated inside
        /// that branch. When propertyClass is Property, infoObject must be a PropertyInfo, and for
        /// any other value it must be a FieldInfo, or the docstring cast throws. The indents value
        /// sets the level of the def lines, and bodies are written one level deeper.
        /// </summary>
        public void WrapProperty(
            StringBuilder builder,
            string csPropertyName,
            string pythonPropertyName,
            System.Type propertyType,
            System.Type contextType,
            bool canRead,
            bool canWrite,
            bool isStatic,
            PropertyClass propertyClass,
            object infoObject,
            string? metaclassName = null,
            List<System.Reflection.ParameterInfo>? indexParameters = null,
            int indents = 1)
        {
            var contextName = _ophis.ClassNamingConvention.GetName(contextType);
            // A null list counts as "not an indexer", so plain properties can leave it out.
            if (indexParameters == null)
            {
                indexParameters = new List<System.Reflection.ParameterInfo>();
            }

            bool isIndexer = indexParameters.Count > 0;
            string indicesName = "indices";
            string indexParametersInline = "";
            string indexValuesInline = "";
            StringBuilder prologueBuilder = new StringBuilder();
            if (isIndexer)
            {
                // One index parameter becomes "name : hint". Several are taken as a single
                // "indices" tuple argument. For example, two parameters with hints int and str
                // give "indices: Tuple[int, str]", and the prologue then unpacks "a = indices[0]"
                // and "b = indices[1]".
                if (indexParameters.Count == 1)
                {
                    indexParametersInline = $"{_ophis.ParameterNamingConvention.GetName(indexParameters.First())} : {_ophis.ParameterTypeHintProvider.GetHint(indexParameters.First().ParameterType)}";
                }
                else
                {
                    _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<Resources.WrapperTypesPythonFile>().FileNameNoExtension, "Tuple");
                    indexParametersInline = $"{indicesName}: Tuple[{string.Join(", ", indexParameters.Select(parameter => _ophis.ParameterTypeHintProvider.GetHint(parameter.ParameterType)))}]";
                }

                int i = 0;
                var indexValues = new List<string>();
                foreach (var parameter in indexParameters)
                {
                    string parameterName = _ophis.ParameterNamingConvention.GetName(parameter);
                    // A single index parameter already arrives under its own name, so it needs no
                    // unpacking line.
                    if (indexParameters.Count > 1)
                    {
                        prologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterName} = {indicesName}[{i++}]");
                    }

                    // Unpack any index parameters that need unwrapped
                    var indexParameter = _ophis.ParameterTransformer.TransformParameter(parameter.ParameterType, parameterName, indents: indents + 1, parentName: "self");
                    if (!string.IsNullOrWhiteSpace(indexParameter.Code))
                    {
                        prologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{indexParameter.Code}");
                    }

                    // Ready indexParameter for passthrough to CSharp
                    indexValues.Add(indexParameter.InLine);
                }

                // The joined InLine values become the subscript of the C# indexer access in
                // rhsInline.
                indexValuesInline = string.Join(", ", indexValues);
            }

            if (canRead)
            {
                // Decides whether the self-updating wrapper scheme is used in the getter and
                // setter below.
                bool wrapProperty = propertyType.IsArray || propertyType.IsList() || propertyType.IsDictionary() || propertyType.IsDirectIEnumerable();
                _ophis.ImprovedImportProvider.AddImports(propertyType);

                // The getter and the setter must use the same weak-set and pointer names, so both
                // are taken from this provider once and reused.
                var wrSetName = _ophis.SelfUpdatingPropertyPointerNameProvider.GetWeakRefSetName(pythonPropertyName);
                var gpName = _ophis.SelfUpdatingPropertyPointerNameProvider.GetMostRecentGetterPointerName(pythonPropertyName);

                var reference = "self";
                var selfParameter = "self, ";
                var metaclassSelfPrefix = "self.";
                string contextInline;
                // A static member is read from the aliased C# type, so that type's import is
                // registered. An instance member is read from the inner C# object stored on self.
                if (isStatic)
                {
                    contextInline = _ophis.ImportAliasingConvention.AliasCsType(contextType);
                    _ophis.ImprovedImportProvider.AddImportAndGetAlias(contextType);
                }
                else
                {
                    contextInline = "self." + _ophis.InnerObjectNamingConvention.GetName(contextType);
                }

                string inline = "self";
                var metaclassParameter = "self, ";
                bool hasMetaclass = false;
                // With a metaclass, the stored state and the setter helper live on the metaclass
                // name rather than on self. The helper also gets no self parameter, and the
                // metaclass name becomes the parentName given to the inverter.
                if (metaclassName != null)
                {
                    hasMetaclass = true;
                    metaclassSelfPrefix = metaclassName + ".";
                    inline = metaclassName;
                    metaclassParameter = "";
                }

                var rhsInline = "";
                // Three read forms are used. An indexer is read by subscript. A name that the
                // sanitizer would change is read with getattr and a quoted name. Any other name is
                // read as an attribute, such as "self.<inner>.Count" when csPropertyName is Count.
                if (isIndexer)
                {
                    rhsInline = $"{contextInline}[{indexValuesInline}]";
                }
                else if (_ophis.VariableNameSanitizer.Sanitize(csPropertyName) != csPropertyName)
                {
                    rhsInline = $"getattr({contextInline},\"{csPropertyName}\")";
                }
                else
                {
                    rhsInline = $"{contextInline}.{csPropertyName}";
                }

                // Build Doc string
                var docstring = "";
                // Only the Property case reads a PropertyInfo. Every other PropertyClass value is
                // treated as a field.
                switch (propertyClass)
                {
                    case PropertyClass.Property:
                        docstring = _ophis.ClassDocProvider.GetClassPropertyDocstring(contextType, (System.Reflection.PropertyInfo)infoObject, indentations: indents + 1).ToLongComment(
                            makeEvenComments: false,
                            longCommentDelimiter: "\"\"\"",
                            commentStart: "",
                            delimitersOnSeparateLines: true
                        );
                        break;
                    default:
                        docstring = _ophis.ClassDocProvider.GetClassFieldDocstring(contextType, (System.Reflection.FieldInfo)infoObject, indentations: indents + 1).ToLongComment(
                            makeEvenComments: false,
                            longCommentDelimiter: "\"\"\"",
                            commentStart: "",
                            delimitersOnSeparateLines: true
                        );
                        break;
                }

                // Note not wrapping static properties
                if (isStatic)
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}# static property");
                }

                // Begin Getter
                TransformedParameter parameterInvertal;
                // The indexer getter is a dispatched __getitem__ that takes the parameter list
                // built above. Its prologue is written after the usage docstring, so the index
                // values are unpacked and converted before the C# read.
                if (isIndexer)
                {
                    _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "dispatch");

                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@dispatch");
                    string returnHint = _ophis.ReturnTypeHintProvider.GetHint(propertyType);
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def __getitem__(self, {indexParametersInline}){returnHint.ToReturnHint()}:");
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"Invoked like: ");
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}>>> var = my_{contextName}[{string.Join(", ", indexParameters.Select(p => _ophis.ParameterNamingConvention.GetName(p)))}]\"\"\"");
                    builder.Append(prologueBuilder.ToString());
                }
                else
                {
                    string returnHint = _ophis.ReturnTypeHintProvider.GetHint(propertyType);
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@property");
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {pythonPropertyName}({reference}){returnHint.ToReturnHint()}:");
                }

                builder.AppendLineIfNotEmpty(docstring);
                // The raw C# value is held in "<csPropertyName>_cs", the name the inverter below
                // is given as its input.
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{csPropertyName}_cs = {rhsInline}");

                // Build select updating property context for use by _ophis
                var parameterSetterName = "";
                // The helper name is set only for wrapped properties. For a property named items
                // it is "_items_set", so the parent setter becomes "self._items_set". Otherwise
                // the setter context is only the prefix.
                if (wrapProperty)
                {
                    parameterSetterName = "_" + pythonPropertyName + "_set";
                }

                // IsClassProperty is false for indexers, so their values are not treated as class
                // properties.
                var selfUpdatingPropertyContext = new AdditionalContext
                {
                    IsClassProperty = !isIndexer,
                    selfUpdatingPropertyParentSetter = metaclassSelfPrefix + parameterSetterName,
                };

                // Turn the python wrapped return value into something ready for CSharp
                if (canWrite)
                {
                    // With a metaclass, the parent setter is the bare helper name, without the
                    // metaclass prefix.
                    if (hasMetaclass)
                    {
                        selfUpdatingPropertyContext.selfUpdatingPropertyParentSetter = parameterSetterName ?? "";
                        // The override is active only inside this using block, so it affects this
                        // one inverter call and is undone when the context is disposed.
                        using (var strategyOverrideContext = new StrategyOverriderBlueprints.InterfaceOverriderContext<IParameterTransformer>(_metaclassParameterTransformerEnumerableStrategyOverrider))
                        {
                            parameterInvertal = _ophis.ParameterTransformInverter.TransformParameter(propertyType, csPropertyName + "_cs", indents: indents + 1, parentName: inline, additionalContext: selfUpdatingPropertyContext);
                        }
                    }
                    else
                    {
                        using (var strategyOverrideContext = new StrategyOverriderBlueprints.InterfaceOverriderContext<IParameterTransformer>(_parameterTransformerEnumerableStrategyOverrider))
                        {
                            parameterInvertal = _ophis.ParameterTransformInverter.TransformParameter(propertyType, csPropertyName + "_cs", indents: indents + 1, parentName: inline, additionalContext: selfUpdatingPropertyContext);
                        }
                    }
                }
                else
                {
                    // A read-only member is inverted with the default transformers and no
                    // override.
                    parameterInvertal = _ophis.ParameterTransformInverter.TransformParameter(propertyType, csPropertyName + "_cs", indents: indents + 1, parentName: inline, additionalContext: selfUpdatingPropertyContext);
                }

                if (!string.IsNullOrWhiteSpace(parameterInvertal.Code))
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterInvertal.Code}");
                }

                // Each value a writable wrapped property returns is added to the weak set and
                // stored as the most recent pointer. The setter clears both later, so wrappers
                // from before an assignment stop writing back.
                if (wrapProperty && canWrite && !isIndexer)
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{metaclassSelfPrefix}{wrSetName}.add({parameterInvertal.InLine})");
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{metaclassSelfPrefix}{gpName} = {parameterInvertal.InLine}");
                }

                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}return {parameterInvertal.InLine}");
                builder.AppendLine();

                // From here on the setter is built. Its body is collected in setterPrologueBuilder
                // and then placed either in a helper or directly under the def.
                if (canWrite)
                {
                    // Begin Setter
                    var parameterHint = _ophis.ParameterTypeHintProvider.GetHint(propertyType);
                    var propertyHintName = "_" + pythonPropertyName + "_type_hint";

                    string value = $"value";

                    // Unpack the python value into CSharp
                    var setterPrologueBuilder = new StringBuilder();

                    // The check_type import is registered for every writable member. The type
                    // check itself is emitted only for non-indexers, against the
                    // "_<name>_type_hint" class attribute written just before the setter.
                    _ophis.ImprovedImportProvider.AddImport(
                        _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension,
                        "_isinstance as check_type"
                    );
                    string isinstance = "check_type";

                    if (!isIndexer)
                    {
                        // Check that the value has the correct type
                        setterPrologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}if not {isinstance}({value}, {metaclassSelfPrefix}{propertyHintName}):");
                        setterPrologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}raise TypeError(f\"{{{value}}} is not type {{{metaclassSelfPrefix}{propertyHintName}}}\")");
                    }

                    // Unlike the getter, this uses the forward ParameterTransformer to turn the
                    // Python value into one that C# accepts.
                    var valueInvertal = _ophis.ParameterTransformer.TransformParameter(propertyType, value, indents: indents + 1, parentName: "", additionalContext: selfUpdatingPropertyContext);

                    if (!string.IsNullOrEmpty(valueInvertal.Code))
                    {
                        setterPrologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{valueInvertal.Code}");
                    }

                    // This uses the same sanitizer rule as the getter, so a name read with getattr
                    // is written with setattr.
                    if (_ophis.VariableNameSanitizer.Sanitize(csPropertyName) != csPropertyName)
                    {
                        setterPrologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}setattr({contextInline},\"{csPropertyName}\", {valueInvertal.InLine})");
                    }
                    else
                    {
                        // The converted InLine is wrapped in a call to valueInvertal.ParameterType
                        // before it is assigned to the same target the getter reads.
                        setterPrologueBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{rhsInline} = {valueInvertal.ParameterType}({valueInvertal.InLine})");
                    }

                    // Special handling for complex or List/Array Properties (i.e. don't pass down)
                    if (wrapProperty && !isIndexer)
                    {
                        // A wrapped property's public setter first detaches every earlier wrapper
                        // by clearing its parent and parent_setter. It then replaces the weak set
                        // with a fresh WeakSet, clears the most recent pointer, and hands the
                        // value to the helper. The helper holds the type check, conversion and
                        // assignment.
                        if (isStatic)
                        {
                            builder.AppendLine($"{_ophis.Indenter.Indent(indents)}# static property");
                        }

                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{propertyHintName} = {parameterHint}");

                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@{pythonPropertyName}.setter"); // When defining multiple properties with the same name the decorator name must match the getter name (e.g. @list_property.setter)
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {pythonPropertyName}({selfParameter}{value}: {parameterHint}):");
                        builder.AppendLine(docstring);
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}for pointer in {metaclassSelfPrefix}{wrSetName}:");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}pointer.parent = None");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}pointer.parent_setter = None");
                        _ophis.ImprovedImportProvider.AddImport("weakref");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{metaclassSelfPrefix}{wrSetName} = weakref.WeakSet()");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{metaclassSelfPrefix}{gpName} = None");
                        builder.AppendLine();

                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{metaclassSelfPrefix}{parameterSetterName}({value})");
                        builder.AppendLine();
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {parameterSetterName}({metaclassParameter}{value}: {parameterHint}):");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"`[PRIVATE]` {pythonPropertyName} setter auxilary helper function\"\"\"");
                        builder.AppendLine($"{setterPrologueBuilder.ToString()}");
                        builder.AppendLine();

                        // The early return stops the generic setter below from also being written
                        // for wrapped properties.
                        return;
                    }

                    // Special handling for indexers (i.e. those belong to members of complex types, not staticially)
                    if (isStatic)
                    {
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}# static property");
                    }

                    // The indexer setter mirrors the getter. It is dispatched, takes the same
                    // index parameters plus value, and gets the index prologue text appended
                    // again, so the conversion code appears in both __getitem__ and __setitem__.
                    if (isIndexer)
                    {
                        _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "dispatch");

                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@dispatch");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def __setitem__(self, {indexParametersInline}, {value}: {parameterHint}):");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}\"\"\"Invoked like: ");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents + 2)}>>> my_{contextName}[{string.Join(", ", indexParameters.Select(p => _ophis.ParameterNamingConvention.GetName(p)))}] = value\"\"\"");
                        builder.Append(prologueBuilder.ToString());
                    }
                    else
                    {
                        // The class-level type hint attribute must be defined before the setter,
                        // because the type check reads it at call time.
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{propertyHintName} = {parameterHint}");
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}@{pythonPropertyName}.setter"); // When defining multiple properties with the same name the decorator name must match the getter name (e.g. @list_property.setter)
                        builder.AppendLine($"{_ophis.Indenter.Indent(indents)}def {pythonPropertyName}({selfParameter}{value}: {parameterHint}):");
                    }

                    builder.AppendLineIfNotEmpty(docstring);
                    // For indexers, this body holds only the conversion and the assignment, with
                    // no type check.
                    builder.AppendLine(setterPrologueBuilder.ToString());
                    builder.AppendLine();
                }
            }
        }
    }
}
