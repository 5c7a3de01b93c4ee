/*
 * Generates a Python string method for a class from .NET reflection data. WriteToString finds
 * which member categories exist (generic parameters, enumeration through GetEnumerator, writable
 * fields, readable properties, parents) and queues them in that order twice. It emits each queue
 * once with str under a deep-print flag and once with repr in the else branch, all inside a try.
 * The Write* helpers append lines that add "name <hint> : value" entries to a Python string s,
 * using the shared Ophis instance's naming conventions, type hints and indenter. List-typed
 * members go through WriteList, which reads nesting depth from the type hint and emits nested
 * loops that shorten long lists.
 */
using DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DortaTor.Ophis.ClassWrappers;
using DortaTor.Ophis.ClassWrappers.ClassFunctions;
using DortaTor.Ophis.TypeHintProviders;


namespace DortaTor.Ophis.ClassToStringProviders
{
    public class MemberPrinterToStringProvider : IClassToStringProvider
    {
        /// <summary>
        /// Shared configuration that supplies the indenter, type hints, naming conventions,
        /// enumerators and helper-function writer.
        /// </summary>
        private readonly Ophis _ophis;
        /// <summary>
        /// Python name called to indent nested text in generated output; WriteToString emits the
        /// StringTabbingFunction helper itself, so this name goes with that helper.
        /// </summary>
        public string stringTabbingFunctionName { get; set; } = StringTabbingFunction.FunctionName;
        /// <summary>
        /// Python name of the helper each printed member's lambda is passed to; WriteToString emits
        /// the SafeMemberPrinterFunction helper that this default names.
        /// </summary>
        public string safeStringGetterFunctionName { get; set; } = SafeMemberPrinterFunction.FunctionName;
        public MemberPrinterToStringProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// Asks the registered PythonListTypeHintProvider for a list hint; with no type,
        /// WriteFields and WriteProperties use the result as the prefix their hint strings are
        /// tested against. Throws when no such provider is registered, so this printer cannot run
        /// without one.
        /// </summary>
        private string GetListTypeHint(Type? type = null)
        {
            PythonListTypeHintProvider? listTypeHintProvider = 
                _ophis.TypeHintProvider.GetInterfaceByType<PythonListTypeHintProvider>();
            if (listTypeHintProvider == null)
            {
                throw new System.Exception("MemberPrinterToStringProvider requires a PythonListTypeHintProvider to be " +
                    "registered with the Ophis.TypeHintProvider.");
            }

            return listTypeHintProvider.GetListHint(type);
        }

        /// <summary>
        /// Same lookup as GetListTypeHint but for the registered PythonDictTypeHintProvider,
        /// throwing when none is registered.
        /// </summary>
        private string GetDictTypeHint(Type? type = null)
        {
            PythonDictTypeHintProvider? dictTypeHintProvider =
                _ophis.TypeHintProvider.GetInterfaceByType<PythonDictTypeHintProvider>();
            if (dictTypeHintProvider == null)
            {
                throw new System.Exception("MemberPrinterToStringProvider requires a PythonDictTypeHintProvider to be " +
                    "registered with the Ophis.TypeHintProvider.");
            }

            return dictTypeHintProvider.GetDictHint(type);
        }

        /// <summary>
        /// Emits three Python lines that replace the list with its first LIST_PRINT_COUNT items, a
        /// marker string giving how many were left out, and its last LIST_PRINT_COUNT items. For
        /// example, a list of 100 with a count of 3 becomes 3 items, "... (94 items) ...", and 3
        /// items. The continuation lines end in a backslash and are indented to indentations + 1 +
        /// name length / 4 (integer division). For example, indentation 5 with "abbreviated_items"
        /// (17 characters) gives 5 + 1 + 4 = 10.
        /// </summary>
        public void WriteAbbreviatedAssignment(StringBuilder builder, string originalVariableName, string abbreviatedVariableName, int indentations, string innerTypeDescription="items")
        {
            // Must match the local variable WriteToString binds from flags, because the emitted
            // code refers to it by this name.
            string PythonListCount = "LIST_PRINT_COUNT";
            int listIndentations = indentations + 1 + abbreviatedVariableName.Length / 4;
            builder.AppendLine($"{_ophis.Indenter.Indent(indentations)}{abbreviatedVariableName} = {originalVariableName}[:{PythonListCount}] +\\");
            builder.AppendLine($"{_ophis.Indenter.Indent(listIndentations)}" +
                               $"[f\"... ({{len({originalVariableName}) - 2 * {PythonListCount}}} {innerTypeDescription}) ...\"] +\\");
            builder.AppendLine($"{_ophis.Indenter.Indent(listIndentations)}" +
                               $"{originalVariableName}[-{PythonListCount}:]");
        }

        /// <summary>
        /// Writes the condition followed by a colon, so callers pass one more indentation level to
        /// the WriteAbbreviatedAssignment that forms its body.
        /// </summary>
        public void WriteUseAbbreviatedConditional(StringBuilder builder, string arrayVariableName, int indentations)
        {
            string condition = GetUseAbbreviatedConditional(arrayVariableName);
            builder.AppendLine($"{_ophis.Indenter.Indent(indentations)}{condition}:");
        }

        /// <summary>
        /// Shortening applies only when the count is non-negative, the list is not None, its length
        /// exceeds the threshold, and its length exceeds twice the count, so head and tail cannot
        /// overlap. For example, with count 3 and threshold 10, a 12-item list is shortened (10
        /// &lt; 12 and 6 &lt; 12), while a 6-item list is not.
        /// </summary>
        public string GetUseAbbreviatedConditional(string arrayVariableName)
        {
            string PythonListCount = "LIST_PRINT_COUNT";
            string PythonListShortenThreshold = "LIST_PRINT_SHORTEN_THRESHOLD";
            return $"if {PythonListCount} >= 0 and {arrayVariableName} is not None and {PythonListShortenThreshold} < " +
            $"len({arrayVariableName}) and 2 * {PythonListCount} < len({arrayVariableName})";
        }

        /// <summary>
        /// Emits Python that prints one list member, either flat or nested to any depth, as given
        /// by its type hint. Elements are converted with printType, and each level is shortened by
        /// the abbreviation helpers.
        /// </summary>
        public void WriteList(StringBuilder builder, Type array, string arrayName, string comma = "", string printType = "str")
        {
            builder.AppendLine();
            string pythonListTypeHint = GetListTypeHint(array);
            // The hint is wrapped in angle brackets to match how other members print their hints,
            // with quotes removed on the next line.
            string hintObject = "<" + _ophis.TypeHintProvider.GetHint(array) + ">";
            //remove any quotes around the typehint
            hintObject = hintObject.Replace("\"", "");
            // Nesting depth is the number of times the list hint followed by "[" occurs. If the
            // list hint were L, "<L[L[int]]>" gives 2.
            int numIterations = Regex.Matches(hintObject, pythonListTypeHint + @"\[").Count;
            // fail if array is malformed
            if (numIterations <= 0)
            {
                throw new Exception("Invalid array in to string");
            }

            string abbreviatedVariableName = "abbreviated_" + arrayName;
            // A one-level list is printed on one line: it is shortened, its items are joined with
            // ", ", and the result goes through the tabbing and safe-getter helpers.
            if (numIterations == 1)
            {
                builder.AppendLine($"{_ophis.Indenter.Indent(4)}{abbreviatedVariableName} = self.{arrayName}");
                WriteUseAbbreviatedConditional(builder, abbreviatedVariableName, 4);
                WriteAbbreviatedAssignment(builder, abbreviatedVariableName, abbreviatedVariableName, 5, "items");
                builder.AppendLine($"{_ophis.Indenter.Indent(4)}s += f\"{_ophis.Indenter.Indent(1)}" +
                                   $"{arrayName} {hintObject} : " +
                                   $"[{{{safeStringGetterFunctionName}(lambda: {stringTabbingFunctionName}(', '.join([{printType}(val) for val in {abbreviatedVariableName}])))}}]{comma}\\n\"");
                return;
            }
            // build 2d list, for loops, etc.
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}s += f\"{_ophis.Indenter.Indent(1)}" +
                               $"{arrayName} {hintObject} : [\\n\"");
            // For nested lists, the header line opens a bracket, then the outer list is shortened
            // (its marker says "lists") and iterated as val_1.
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}{abbreviatedVariableName} = self.{arrayName}");
            WriteUseAbbreviatedConditional(builder, abbreviatedVariableName, 4);
            WriteAbbreviatedAssignment(builder, abbreviatedVariableName, abbreviatedVariableName, 5, "lists");
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}for val_1 in {abbreviatedVariableName}:");
            //create nested if statements and if false, just add to string
            for (int numInLoop = 1; numInLoop < numIterations - 1; numInLoop++)
            {
                // Each middle level n, from 1 to depth - 2, checks whether the element is a str.
                // That element would be the marker inserted by WriteAbbreviatedAssignment, which
                // is printed as-is instead of being iterated character by character. Otherwise it
                // opens a bracket, shortens the element, and loops into val_{n+1}. The if sits at
                // indentation 3 + 2n and its body at 4 + 2n. For depth 3, the for val_1 is at 4,
                // its if at 5, and the for val_2 at 6.
                builder.AppendLine($"{_ophis.Indenter.Indent(3 + numInLoop * 2)}" +
                                   $"if isinstance(val_{numInLoop}, str):");
                builder.AppendLine($"{_ophis.Indenter.Indent(4 + numInLoop * 2)}" +
                                   $"s += f\"{_ophis.Indenter.Indent(numInLoop + 1)}{{val_{numInLoop}}}\\n\"");
                builder.AppendLine($"{_ophis.Indenter.Indent(3 + numInLoop * 2)}" +
                                   $"else:");
                builder.AppendLine($"{_ophis.Indenter.Indent(4 + numInLoop * 2)}" +
                                   $"s += '{_ophis.Indenter.Indent(numInLoop + 1)}[\\n'");
                abbreviatedVariableName = $"abbreviated_val_{numInLoop}";
                builder.AppendLine($"{_ophis.Indenter.Indent(4 + numInLoop * 2)}" +
                                   $"{abbreviatedVariableName} = val_{numInLoop}");
                WriteUseAbbreviatedConditional(builder, abbreviatedVariableName, 4 + numInLoop * 2);
                WriteAbbreviatedAssignment(builder, abbreviatedVariableName, abbreviatedVariableName, 5 + numInLoop * 2, "lists");
                builder.AppendLine($"{_ophis.Indenter.Indent(4 + numInLoop * 2)}" +
                                   $"for val_{numInLoop + 1} in {abbreviatedVariableName}:");
            }
            // for loop last item in the nested list
            builder.AppendLine($"{_ophis.Indenter.Indent(3 + (numIterations - 1) * 2)}" +
                               $"if isinstance(val_{numIterations - 1}, str):");
            builder.AppendLine($"{_ophis.Indenter.Indent(4 + (numIterations - 1) * 2)}" +
                               $"s += f\"{_ophis.Indenter.Indent(numIterations)}{{val_{numIterations - 1}}}\\n\"");
            builder.AppendLine($"{_ophis.Indenter.Indent(3 + (numIterations - 1) * 2)}" +
                               $"else:");
            // The innermost level gets the same marker check, then shortens its list with "items"
            // as the marker word.
            abbreviatedVariableName = $"abbreviated_val_{numIterations - 1}";
            builder.AppendLine($"{_ophis.Indenter.Indent(4 + (numIterations - 1) * 2)}" +
                               $"{abbreviatedVariableName} = val_{numIterations - 1}");
            WriteUseAbbreviatedConditional(builder, abbreviatedVariableName, 4 + (numIterations - 1) * 2);
            WriteAbbreviatedAssignment(builder, abbreviatedVariableName, abbreviatedVariableName, 5 + (numIterations - 1) * 2, "items");
            // The innermost list is printed as one bracketed, comma-joined line, tabbed by the
            // full depth and followed by a comma; unlike the flat case, it does not go through the
            // safe getter.
            builder.AppendLine($"{_ophis.Indenter.Indent(4 + (numIterations - 1) * 2)}" +
                               $"s += f\"{_ophis.Indenter.Indent(numIterations)}" +
                               $"[{{{stringTabbingFunctionName}(', '.join([{printType}(item) for item in {abbreviatedVariableName}]), " +
                               $"{numIterations})}}],\\n\"");
            //end loops
            for (int i = numIterations - 2; i >= 1; i--)
            {
                // Closes each middle bracket from deepest to shallowest, at 4 + 2i, which places
                // the line after its for loop, inside the else body that opened it.
                builder.AppendLine($"{_ophis.Indenter.Indent(4 + i * 2)}" +
                                   $"s += '{_ophis.Indenter.Indent(i + 1)}], \\n'");
            }
            // Closes the outer bracket, adding the separator comma only if more entries follow.
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}" +
                               $"s += '{_ophis.Indenter.Indent(1)}]{comma}\\n'");
        }

        /// <summary>
        /// Writes one printed entry per field. The trailing comma is left off only for the final
        /// field of the final category, which the caller signals with isLast.
        /// </summary>
        public void WriteFields(StringBuilder builder, IEnumerable<FieldInfo> fields, bool isLast=true, string printType = "str")
        {
            string pythonListTypeHint = GetListTypeHint();
            foreach (FieldInfo field in fields)
            {
                string fieldPythonName = _ophis.FieldNamingConvention.GetName(field);
                string comma = (field == fields.Last() && isLast) ? "" : ",";
                string hint = "<" + _ophis.TypeHintProvider.GetHint(field.FieldType) + ">";
                hint = hint.Replace("\"", "");
                // List-shaped hints are expanded by WriteList only in the str pass; in the repr
                // pass such fields fall through to the branches below.
                if (printType == "str" && hint.StartsWith("<" + pythonListTypeHint))
                {
                    WriteList(builder, field.FieldType, fieldPythonName, comma, printType);
                }
                else if (_ophis.TypeDiscriminator.IsWrapped(field.FieldType)  || field.FieldType.IsGenericParameter)
                {
                    // Wrapped types and generic parameters are converted with printType and then
                    // indented by the tabbing helper, because their text can span several lines.
                    builder.AppendLine($"{_ophis.Indenter.Indent(4)}" + 
                        $"s += f\"{_ophis.Indenter.Indent(1)}{fieldPythonName} {hint} : " +
                        $"{{{safeStringGetterFunctionName}(lambda: {stringTabbingFunctionName}({printType}(self.{fieldPythonName})))}}{comma}\\n\"");
                }
                else
                {
                    // Other values are inserted through f-string formatting, so printType has no
                    // effect on them.
                    builder.AppendLine($"{_ophis.Indenter.Indent(4)}" + 
                        $"s += f\"{_ophis.Indenter.Indent(1)}{fieldPythonName} {hint} : {{{safeStringGetterFunctionName}(lambda: self.{fieldPythonName})}}{comma}\\n\"");
                }
            }
        }

        /// <summary>
        /// Same layout and branching as WriteFields, but names come from the property naming
        /// convention and types from PropertyType.
        /// </summary>
        public void WriteProperties(StringBuilder builder, IEnumerable<PropertyInfo> properties, bool isLast=true, string printType = "str")
        {
            string pythonListTypeHint = GetListTypeHint();
            foreach (PropertyInfo property in properties)
            {
                string propertyPythonName = _ophis.PropertyNamingConvention.GetName(property);
                string comma = ((property == properties.Last()) && isLast) ? "" : ",";
                string hint = "<" +  _ophis.TypeHintProvider.GetHint(property.PropertyType) + ">";
                //remove any quotes
                hint = hint.Replace("\"", "");
                if (printType == "str" && hint.StartsWith("<" + pythonListTypeHint))
                {
                    WriteList(builder, property.PropertyType, propertyPythonName, comma, printType);
                }
                else if (_ophis.TypeDiscriminator.IsWrapped(property.PropertyType) || property.PropertyType.IsGenericParameter)
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(4)}" + 
                        $"s += f\"{_ophis.Indenter.Indent(1)}{propertyPythonName} {hint} : " +
                        $"{{{safeStringGetterFunctionName}(lambda: {stringTabbingFunctionName}({printType}(self.{propertyPythonName})))}}{comma}\\n\"");
                }
                else
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(4)}" + 
                        $"s += f\"{_ophis.Indenter.Indent(1)}{propertyPythonName} {hint} : {{{safeStringGetterFunctionName}(lambda: self.{propertyPythonName})}}{comma}\\n\"");
                }
            }
        }

        /// <summary>
        /// Prints each generic parameter stored on self under the name GenericHandlingConvention
        /// gives it, using printType directly with no safe getter or tabbing.
        /// </summary>
        public void WriteGenericTypes(StringBuilder builder, IEnumerable<Type> genericParameters, bool isLast = true, string printType = "str")
        {
            foreach (Type genericType in genericParameters)
            {
                string comma = (genericType == genericParameters.Last() && isLast) ? "" : ",";
                string pythonName = _ophis.GenericHandlingConvention.ParameterNameFromGenericParameter(genericType);
                builder.AppendLine($"{_ophis.Indenter.Indent(4)}" +  
                    $"s += f\"{_ophis.Indenter.Indent(1)}{pythonName} : {{{printType}(self.{pythonName})}}{comma}\\n\"");
            }
        }

        /// <summary>
        /// Prints the items obtained by iterating self in Python. WriteToString queues this only
        /// when a GetEnumerator method is found, so the generated class can be iterated.
        /// </summary>
        public void WriteICollectionInterface(StringBuilder builder, Type type, bool isLast = true, string printType = "repr")
        {
            string comma = isLast ? "" : ",";
            builder.AppendLine($"{_ophis.Indenter.Indent(4)}" +
                               $"s += f\"{_ophis.Indenter.Indent(1)}ICollection : " +
                               $"[{{', '.join({printType}(val) for val in self)}}]{comma}\\n\"");
        }

        /// <summary>
        /// Prints the label of one entry of the class's __bases__, then the parent's own __str__ or
        /// __repr__ (chosen by printType) through super(), tabbed. Index 1 is used instead of 0
        /// when the type has open generic parameters.
        /// </summary>
        public void WriteParentClass(StringBuilder builder, Type type, IEnumerable<Type> parents, bool isLast = true, string printType = "str")
        {
            string comma = isLast ? "" : ",";
            string parentIndex = "0";
            if (type.ContainsGenericParameters)
            {
                parentIndex = "1";
            }

            builder.AppendLine($"{_ophis.Indenter.Indent(4)}" +
                               $"s += f\"{_ophis.Indenter.Indent(1)}Parent Class" +
                               $" {{self.__class__.__bases__[{parentIndex}]}}: " +
                               $"{{{stringTabbingFunctionName}(super().__{printType}__())}}{comma}\\n\"");
        }

        /// <summary>
        /// Writes the whole string method. It sets s to "{", then (when any members exist) imports
        /// the flags and defines the helpers inside the method. Under try, it writes "if deep-print
        /// flag" for the str pass, else the repr pass, and finally appends "}" and returns s.
        /// </summary>
        public void WriteToString(StringBuilder builder, Type type)
        {
            // Init-only (readonly) fields are left out of the printout.
            IEnumerable<FieldInfo> nonReadOnlyFields = _ophis.FieldEnumerator.GetFields(type).Where(field => !field.IsInitOnly);
            IEnumerable<PropertyInfo> properties = _ophis.PropertyEnumerator.GetProperties(type).Where(property => property.CanRead);
            Type[] genericsTypes = type.GetGenericArguments();
            IEnumerable<Type> parents = _ophis.ParentClassEnumerator.EnumerateParents(type);
            // Two queues with the same contents are needed because each print pass empties the one
            // it reads. Queue order fixes the output order and which category is last.
            Queue<MemberToString> cachedMemberStringQueue = new Queue<MemberToString>();
            Queue<MemberToString> fullPrintMemberStringQueue = new Queue<MemberToString>();
            if (genericsTypes.Any())
            {
                cachedMemberStringQueue.Enqueue(MemberToString.GenericParameterType);
                fullPrintMemberStringQueue.Enqueue(MemberToString.GenericParameterType);
            }
            // Enumeration support is detected by name alone: any method named GetEnumerator
            // qualifies.
            if (_ophis.MethodEnumerator.GetMethods(type).Any(m => m.Name == "GetEnumerator"))
            {
                cachedMemberStringQueue.Enqueue(MemberToString.ICollectionInterface);
                fullPrintMemberStringQueue.Enqueue(MemberToString.ICollectionInterface);
            }
            if (nonReadOnlyFields.Any())
            {
                cachedMemberStringQueue.Enqueue(MemberToString.Field);
                fullPrintMemberStringQueue.Enqueue(MemberToString.Field);
            }
            if (properties.Where(prop => prop.CanRead).Any())
            {
                cachedMemberStringQueue.Enqueue(MemberToString.Property);
                fullPrintMemberStringQueue.Enqueue(MemberToString.Property);
            }
            
            if (parents.Any())
            {
                cachedMemberStringQueue.Enqueue(MemberToString.ParentClass);
                fullPrintMemberStringQueue.Enqueue(MemberToString.ParentClass);
            }

            
            // With no categories, no flag, helpers or try are written, and the method returns
            // "{}". With members, s starts as "{" followed by a newline.
            bool hasDeepPrint = cachedMemberStringQueue.Any();
            string hasDeepPrintStringEnding = hasDeepPrint ? "\\n" : "";
            builder.AppendLine($"{_ophis.Indenter.Indent(1)}def {_ophis.ClassToStringFunctionNamingConvention.GetName(type)}(self):");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}s = \"{{{hasDeepPrintStringEnding}\"");
            if (hasDeepPrint)
            {
                //add try-catch wrapping
                string deepPrintFlagName = _ophis.DeepPrintFlagNamingConvention.GetName(type);
                // LIST_PRINT_COUNT and LIST_PRINT_SHORTEN_THRESHOLD are bound as locals here
                // because the shortening code emitted by WriteAbbreviatedAssignment and
                // GetUseAbbreviatedConditional refers to them by name.
                builder.AppendLine($"{_ophis.Indenter.Indent(2)}from . import {deepPrintFlagName}");
                builder.AppendLine($"{_ophis.Indenter.Indent(2)}from {_ophis.PipPackageName} import flags");
                builder.AppendLine($"{_ophis.Indenter.Indent(2)}" +
                                   $"LIST_PRINT_COUNT, LIST_PRINT_SHORTEN_THRESHOLD = flags.LIST_PRINT_COUNT," +
                                   $" flags.LIST_PRINT_SHORTEN_THRESHOLD");
                // The helpers are defined inside the generated method at indentation 2, so each
                // call defines them before the member lines use them.
                _ophis.ClassHelperFunctionWriter.WriteFunction(StringTabbingFunction.stringTabbingFunction, builder, 2);
                _ophis.ClassHelperFunctionWriter.WriteFunction(SafeMemberPrinterFunction.safeMemberPrinterFunction, builder, 2);
                // Every member writer hard-codes indentation 4, which is the body of this if at 3.
                // They are reached only when hasDeepPrint is true, because otherwise both queues
                // are empty.
                builder.AppendLine($"{_ophis.Indenter.Indent(2)}" + "try:");
                builder.AppendLine($"{_ophis.Indenter.Indent(3)}if {_ophis.DeepPrintFlagNamingConvention.GetName(type)}:");
            }

            string printType = "str";
            
            while (cachedMemberStringQueue.Any())
            {
                var memberType = cachedMemberStringQueue.Dequeue();
                // True once the queue is empty, so the last category's last entry gets no trailing
                // comma.
                bool isLast = !cachedMemberStringQueue.Any();
                switch (memberType)
                {
                    case MemberToString.Field:
                        WriteFields(builder, nonReadOnlyFields, isLast, printType);
                        break;
                    case MemberToString.Property:
                        WriteProperties(builder, properties, isLast, printType);
                        break;
                    case MemberToString.GenericParameterType:
                        WriteGenericTypes(builder, genericsTypes, isLast, printType);
                        break;
                    case MemberToString.ICollectionInterface:
                        WriteICollectionInterface(builder, null, isLast, printType);
                        break;
                    case MemberToString.ParentClass:
                        WriteParentClass(builder, type, parents, isLast, printType);
                        break;
                    default:
                        // Any MemberToString value without a writer here makes generation fail
                        // instead of being skipped.
                        throw new ArgumentOutOfRangeException(nameof(memberType), memberType, null);
                }
            }
            if (hasDeepPrint)
            {
                builder.AppendLine($"{_ophis.Indenter.Indent(3)}else:");
            }
            // The else branch prints the same categories with repr.
            printType = "repr";
            while (fullPrintMemberStringQueue.Any())
            {
                var memberType = fullPrintMemberStringQueue.Dequeue();
                bool isLast = !fullPrintMemberStringQueue.Any();
                switch (memberType)
                {
                    case MemberToString.Field:
                        WriteFields(builder, nonReadOnlyFields, isLast, printType);
                        break;
                    case MemberToString.Property:
                        WriteProperties(builder, properties, isLast, printType);
                        break;
                    case MemberToString.GenericParameterType:
                        WriteGenericTypes(builder, genericsTypes, isLast, printType);
                        break;
                    case MemberToString.ICollectionInterface:
                        WriteICollectionInterface(builder, null, isLast, printType);
                        break;
                    case MemberToString.ParentClass:
                        WriteParentClass(builder, type, parents, isLast, printType);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(memberType), memberType, null);
                }
            }
            
            if (hasDeepPrint)
            {
                // Any exception raised while building either pass makes the method return a fixed
                // failure text instead of a partial s.
                builder.AppendLine($"{_ophis.Indenter.Indent(2)}except:");
                builder.AppendLine($"{_ophis.Indenter.Indent(3)}return \"{{Failed to get member(s).}}\"");
            }

            // In the interpolated string, "}}" becomes a single "}", closing the brace that s was
            // started with.
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}s += \"}}\"");
            builder.AppendLine($"{_ophis.Indenter.Indent(2)}return s");
            builder.AppendLine();
        }
    }
}
