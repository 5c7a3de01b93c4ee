/*
 * Collects the imports a generated Python module needs and writes them as one block at the top of
 * the module text. Callers record types, module/name pairs and raw statements through the Add
 * methods. ProvideImports then turns this state into clr references for .NET assemblies, one
 * from-import per module, if/else blocks keyed by conditional, and a TYPE_CHECKING block. In that
 * block, imports of other wrapped types are replaced at runtime by PromisedType placeholders.
 * Clear empties the collected imports but keeps the registered package dependencies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.Resources;
using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.ImportProviders
{
    public class CircularDependencyAvoidingImportProvider : IImprovedImportProvider
    {
        /// <summary>
        /// When true, wrapped types are imported at top level instead of behind TYPE_CHECKING. Only
        /// EnableDisallowRuntimeImports sets it to true, and the scope it returns resets it.
        /// </summary>
        public bool DisallowRuntimeImports { get; private set; } = false;

        /// <summary>
        /// Adds the entry to the set kept for that source module, so a repeated pair of name and
        /// options is stored only once. An empty name stands for a plain "import source".
        /// </summary>
        private void AddNameToImportStrings(string source, string name, ImportOptions? options)
        {
            if (!importStrings.TryGetValue(source, out var namesForSource))
            {
                namesForSource = new();
            }
            namesForSource.Add((name, options));
            importStrings[source] = namesForSource;
        }


        private readonly Ophis _ophis;
        /// <summary>
        /// Maps a module path to the (name or "name as alias", options) entries imported from it.
        /// </summary>
        private readonly Dictionary<string, HashSet<(string, ImportOptions?)>> importStrings = new();
        /// <summary>
        /// Raw statements that are written as given, grouped under their conditional when options
        /// are present.
        /// </summary>
        private readonly HashSet<(string, ImportOptions?)> otherImports = new();
        /// <summary>
        /// Wrapped types referenced by the current module. ProvideImports imports each one from the
        /// generated package, either at top level or delayed.
        /// </summary>
        private readonly HashSet<Type> wrappedTypesThatNeedToBeImported = new();
        /// <summary>
        /// Types recorded while runtime imports were disallowed. They keep a top-level import even
        /// after the disallow scope has ended.
        /// </summary>
        private readonly HashSet<Type> wrappedTypesThatNeedToBeImportedAndCannotBeDelayed = new();
        /// <summary>
        /// .NET types whose assemblies, together with their dependencies, are loaded through
        /// clr.AddReference.
        /// </summary>
        private readonly HashSet<Type> csTypesThatNeedToHaveReferenceAdded = new();
        /// <summary>
        /// Keyed by pip package name, so registering the same package again replaces the earlier
        /// requirement.
        /// </summary>
        private readonly Dictionary<string, PackageDependency> ExternalPackageWithImportOptions = new();

        public CircularDependencyAvoidingImportProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// Returns the name the caller should use in code: the module path when only a source is
        /// given, otherwise the alias or the name. For example, AddImport("typing",
        /// "TYPE_CHECKING") records "TYPE_CHECKING" under "typing" and returns "TYPE_CHECKING".
        /// </summary>
        public string AddImport(string source, string? name = null, string? alias = null, ImportOptions? options = null)
        {
            string importStatement, rawImportString;
            if (name == null && alias == null)
            {
                rawImportString = string.Empty;
                importStatement = source;
            }
            else if (alias == null)
            {
                importStatement = name!;
                rawImportString = $"{name}";
            }
            else
            {
                importStatement = alias;
                rawImportString = $"{name} as {alias}";
            }

            AddNameToImportStrings(source, rawImportString, options);

            return importStatement;
        }

        /// <summary>
        /// Records what is needed to mention a type in code and returns its alias; ref types are
        /// unwrapped first. A wrapped type is only recorded here, and its import statement is
        /// produced later by ProvideImports. A nested type is aliased through its declaring type.
        /// Any other type is recorded for clr references and imported from its namespace.
        /// </summary>
        public string AddImportAndGetAlias(Type type, bool isWrappedOverride, ImportOptions? options = null)
        {
            type = type.UnwrapRefType();
            string importStatement, rawImportString, alias;

            if (isWrappedOverride)
            {
                if (DisallowRuntimeImports)
                {
                    // Kept separately so the top-level decision still holds after the disallow
                    // scope ends.
                    wrappedTypesThatNeedToBeImportedAndCannotBeDelayed.Add(type);
                }
                wrappedTypesThatNeedToBeImported.Add(type);
                alias = _ophis.ClassNamingConvention.GetName(type);
                return alias;
            }
            else if (type.IsNested)
                return _ophis.ImportAliasingConvention.AliasCsType(type);
            else
            {
                csTypesThatNeedToHaveReferenceAdded.Add(type);
            }

            Type importType = type;

            // Generic parameters have no import statement of their own and are aliased directly.
            if (type.IsGenericParameter)
                return _ophis.ImportAliasingConvention.AliasCsType(importType);

            if (type.IsGenericType)
            {
                // A closed generic is imported through its definition, and each of its arguments
                // is imported recursively. For List<Foo>, this imports List<> from
                // System.Collections.Generic and Foo from its own namespace. The recursive call
                // for the definition records the same entry as the lines below, and the set
                // removes the duplicate.
                importType = type.GetGenericTypeDefinition();
                if (importType != type)
                    AddImportAndGetAlias(importType, false, options);
                foreach (var genericType in type.GenericTypeArguments)
                    AddImportAndGetAlias(genericType, false, options);
            }
            else if (type.IsArray)
            {
                AddImportAndGetAlias(type.GetElementType()!, false, options);
                // An array imports its element type plus System.Array, and the alias is built from
                // Array.
                importType = typeof(Array);
            }

            alias = _ophis.ImportAliasingConvention.AliasCsType(importType);
            // Python text of the form "Name as Alias", stored under the type's namespace.
            // GetSanitizedImportString later splits it back into name and alias.
            rawImportString = $"{importType.OphisGetNameWithoutGenericArity()} as {alias}";

            importStatement = importType.Namespace!;
            AddImport(importStatement, rawImportString, options: options);
            return alias;
        }

        /// <summary>
        /// Lets the type discriminator decide whether the type is wrapped.
        /// </summary>
        public string AddImportAndGetAlias(Type type, ImportOptions? options = null)
        {
            return AddImportAndGetAlias(type, _ophis.TypeDiscriminator.IsWrapped(type), options);
        }

        public void AddImports(Type type, ImportOptions? options = null)
        {
            AddImportAndGetAlias(type, options);
        }
        public void AddImports(IEnumerable<Type> types, ImportOptions? options = null)
        {
            foreach (var type in types)
            {
                AddImports(type, options);
            }
        }

        /// <summary>
        /// Without options, the statement is written after all conditional blocks. With options, it
        /// goes inside the block for its conditional.
        /// </summary>
        public void AddMiscellaneousImport(string miscImport, ImportOptions? options = null)
        {
            otherImports.Add((miscImport, options));
        }

        /// <summary>
        /// Package dependencies and the disallow flag are not reset.
        /// </summary>
        public void Clear()
        {
            importStrings.Clear();
            wrappedTypesThatNeedToBeImported.Clear();
            wrappedTypesThatNeedToBeImportedAndCannotBeDelayed.Clear();
            csTypesThatNeedToHaveReferenceAdded.Clear();
            otherImports.Clear();
        }



        /// <summary>
        /// Splits a comma-separated list of "name" or "name as alias" items into pairs, and a lone
        /// name becomes its own alias. An item with more than two words is reported on the console
        /// and dropped.
        /// </summary>
        private string GetSanitizedImportString(string modulePath, string? nameAndAlias)
        {
            var namesAndAliases = new List<(string, string)>();
            nameAndAlias = nameAndAlias ?? string.Empty;

            foreach (var item in nameAndAlias.Trim().Split(','))
            {
                var parts = item.Trim().Split(' ').Where(s => s != "as");
                if (parts.Count() < 1 || parts.Count() > 2)
                {
                    Console.WriteLine("Error while writing import for " + nameAndAlias);
                }
                else
                {
                    namesAndAliases.Add((parts.First(), parts.Last()));
                }
            }

            return GetSanitizedImportString(modulePath, namesAndAliases);
        }

        /// <summary>
        /// Writes Python that imports names from a module while working around reserved keywords,
        /// which cannot appear in import syntax. If any dotted segment of the module path is a
        /// keyword, the module is loaded with importlib and each name is read with getattr.
        /// Otherwise, keyword names are read with getattr from the module imported under a
        /// namespace alias, and all other names are joined into one from-import.
        /// </summary>
        private string GetSanitizedImportString(string modulePath, List<(string nameToMatch, string alias)> namesAndAliases)
        {
            var modulePathParts = modulePath.Split('.').ToList();

            StringBuilder output = new();
            /* run a getattr if we have a keyword, we can't import these normally */
            if (modulePathParts.Any(moduleName => PythonTypes.PythonReservedKeywords.Contains(moduleName)))
            {
                var getAttrToRetrieveKeyword = $"importlib.import_module('{modulePath}')";
                if (namesAndAliases.Count > 1)
                {
                    // With several names, the module is loaded once into a variable named from the
                    // snake-cased path, and every getattr reads from that variable.
                    var namespaceVariableName = $"_{modulePath.ToSnakeCase()}_namespace";
                    output.AppendLine($"{namespaceVariableName} = {getAttrToRetrieveKeyword}");
                    getAttrToRetrieveKeyword = namespaceVariableName;
                }
                foreach (var (nameToMatch, alias) in namesAndAliases)
                {
                    output.AppendLine($"{alias} = getattr({getAttrToRetrieveKeyword}, '{nameToMatch}')");
                }
            }
            else
            {
                var membersToBeImportedNormally = new List<string>();
                foreach (var (nameToMatch, alias) in namesAndAliases)
                {
                    if (PythonTypes.PythonReservedKeywords.Contains(nameToMatch))
                    {
                        // A keyword name without an alias has nothing to bind to, so it is
                        // skipped.
                        if (!string.IsNullOrEmpty(alias))
                        {
                            var namespaceVariableName = $"_{modulePath.ToSnakeCase()}_namespace";
                            output.AppendLine($"import {modulePath} as {namespaceVariableName}");
                            output.AppendLine($"{alias} = getattr({namespaceVariableName}, '{nameToMatch}')");
                        }
                        continue;
                    }
                    else
                    {
                        // Leaves out a redundant "as": ("Foo","Foo") gives "Foo", while
                        // ("Foo","CsFoo") gives "Foo as CsFoo".
                        var suffix = string.IsNullOrWhiteSpace(alias) || alias == nameToMatch
                            ? ""
                            : $" as {alias}";
                        membersToBeImportedNormally.Add(nameToMatch + suffix);
                    }
                }
                if (membersToBeImportedNormally.Any())
                {
                    output.AppendLine($"from {modulePath} import {string.Join(", ", membersToBeImportedNormally)}");
                }
            }

            // TrimEnd removes the final newline so the caller can append the result as a single
            // line.
            return output.ToString().TrimEnd();
        }

        /// <summary>
        /// Builds the whole import block, inserts it before the current contents of builder, then
        /// appends a blank line. The order of steps matters. Wrapped types become importStrings
        /// entries, and TYPE_CHECKING and PromisedType are registered, before importStrings is
        /// rendered, so all of them appear in the output.
        /// </summary>
        public void ProvideImports(StringBuilder builder, Type context)
        {
            StringBuilder tempBuilder = new();
            var wrappedTypesThatCanHaveDelayedImport = new List<(string, string)>();

            foreach (var type in wrappedTypesThatNeedToBeImported)
            {
                // Skips the module's own class, so a type never imports itself.
                if (context.OphisFullNameEnforceNotNull().Equals(type.OphisFullNameEnforceNotNull()) &&
                    _ophis.TypeDiscriminator.IsWrapped(type) &&
                    _ophis.ClassNamingConvention.GetName(type).Equals(_ophis.ClassNamingConvention.GetName(context)))
                {
                    continue;
                }
                var module = $"{_ophis.PipPackageName}.{_ophis.PackageNameGetter.GetPackageName(type)}.{_ophis.ModuleNamingConvention.GetModuleName(type)}";
                var alias = _ophis.ClassNamingConvention.GetName(type);
                // The import goes to top level when runtime imports are disallowed now, were
                // disallowed when the type was recorded, or ImportMethods requires it. Otherwise
                // it is delayed behind TYPE_CHECKING.
                if (DisallowRuntimeImports || wrappedTypesThatNeedToBeImportedAndCannotBeDelayed.Contains(type) || ImportMethods.TypeNeedsTopLevelImport(type, context, _ophis))
                    AddImport(module, alias);
                else
                    wrappedTypesThatCanHaveDelayedImport.Add((module, alias));
            }

            if (wrappedTypesThatCanHaveDelayedImport.Count > 0)
            {
                // Delayed imports need TYPE_CHECKING and plum's PromisedType, plus the pip
                // packages that provide them.
                AddImport("typing", "TYPE_CHECKING");
                AddPackageDependency(_ophis.ExternalPackages.TypingExtensionsImportOption);

                AddImport("plum", "PromisedType");
                AddPackageDependency(_ophis.ExternalPackages.PlumExtraImportOption);
            }

            if (csTypesThatNeedToHaveReferenceAdded.Count > 0)
            {
                // pythonnet setup: find the directory of the bundled DLLs, then reference by file
                // name every assembly of the recorded types along with its dependencies.
                tempBuilder.AppendLine("import os");
                tempBuilder.AppendLine("import importlib");
                tempBuilder.AppendLine("import clr");
                tempBuilder.AppendLine($"from {_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<LocateDlls>().FileNameNoExtension} import locate");
                tempBuilder.AppendLine("_dlls_directory = locate()");

                var assembliesNamesDistinct = csTypesThatNeedToHaveReferenceAdded.Select(x => x.Assembly).Distinct().ToList();
                var assemblies = AssemblyEnumerator.GetAssemblyAndDependencies(assembliesNamesDistinct);
                // Keeps only the file name of each assembly's location, after turning backslashes
                // into slashes. Assemblies with an empty Location are skipped.
                var assemblyNames = assemblies.Select(assembly => assembly.Location.Replace("\\", "/").Split('/').Last())
                                                .Where(assemblyName => !string.IsNullOrWhiteSpace(assemblyName));

                foreach (var assemblyName in assemblyNames)
                    tempBuilder.AppendLine($"clr.AddReference(os.path.join(_dlls_directory, \"{assemblyName}\"))");
            }

            var constraintStatements = new Dictionary<string, List<string>>();
            var negConstraintStatements = new Dictionary<string, List<string>>();
            var TYPE_CHECKING_statements = new List<string>();
            var ELSE_TYPE_CHECKING_statements = new List<string>();

            foreach (var nameAndAliasContainer in importStrings)
            {
                // Entries with blank names are ignored here, so a module whose entries are all
                // blank becomes a plain "import module".
                var namespaceMembers = nameAndAliasContainer.Value.Where(x => !string.IsNullOrWhiteSpace(x.Item1));
                // Entries whose options carry a conditional are grouped by that conditional below.
                // The rest share one import line per module.
                var membersWithConditional = namespaceMembers.Where(x => x.Item2 != null).Where(x => !string.IsNullOrWhiteSpace(x.Item2!.positiveConditional)).ToList();
                var namespaceMembersWithoutConditional = namespaceMembers.Where(x => !membersWithConditional.Contains(x)).ToList();

                if (!namespaceMembers.Any())
                    tempBuilder.AppendLine($"import {nameAndAliasContainer.Key}");
                else
                {
                    /* namespaceMembers is a set with and without aliases */
                    if (namespaceMembersWithoutConditional.Any())
                        tempBuilder.AppendLine(GetSanitizedImportString(nameAndAliasContainer.Key, string.Join(", ", namespaceMembersWithoutConditional.Select(x => x.Item1))));

                    foreach (var namespaceMemberWithConditional in membersWithConditional)
                    {
                        var options = namespaceMemberWithConditional.Item2!;
                        var conditional = options.positiveConditional!;

                        var namespaceMemberWithConditionalAsString = GetSanitizedImportString(nameAndAliasContainer.Key, namespaceMemberWithConditional.Item1);

                        // TYPE_CHECKING has its own block because the delayed wrapped imports
                        // share it. isPositive chooses between its if branch and its else branch.
                        if (conditional == "TYPE_CHECKING")
                        {
                            if (options.isPositive)
                                TYPE_CHECKING_statements.Add(namespaceMemberWithConditionalAsString);
                            else
                                ELSE_TYPE_CHECKING_statements.Add(namespaceMemberWithConditionalAsString);
                        }
                        else if (options!.isPositive)
                        {
                            if (!constraintStatements.ContainsKey(conditional))
                                constraintStatements[conditional] = new();
                            constraintStatements![conditional].Add(namespaceMemberWithConditionalAsString);
                        }
                        else
                        {
                            if (!negConstraintStatements.ContainsKey(conditional))
                                negConstraintStatements[conditional] = new();
                            negConstraintStatements![conditional].Add(namespaceMemberWithConditionalAsString);
                        }
                    }
                }
            }

            foreach (var namespaceMemberWithConditional in otherImports.Where(import => import.Item2 != null))
            {
                var options = namespaceMemberWithConditional.Item2!;
                var conditional = options.positiveConditional!;

                if (conditional == "TYPE_CHECKING")
                {
                    if (options.isPositive)
                        TYPE_CHECKING_statements.Add(namespaceMemberWithConditional.Item1);
                    else
                        ELSE_TYPE_CHECKING_statements.Add(namespaceMemberWithConditional.Item1);
                }
                else if (options!.isPositive)
                {
                    if (!constraintStatements.ContainsKey(conditional))
                        constraintStatements[conditional] = new();
                    constraintStatements![conditional].Add(namespaceMemberWithConditional.Item1);
                }
                else
                {
                    if (!negConstraintStatements.ContainsKey(conditional))
                        negConstraintStatements[conditional] = new();
                    negConstraintStatements![conditional].Add(namespaceMemberWithConditional.Item1);
                }
            }

            // Each conditional becomes an if block, with an else branch when negative statements
            // exist for it. Those negative statements are then removed so the loop below does not
            // repeat them.
            foreach (var statementContainer in constraintStatements)
            {
                var conditional = statementContainer.Key;
                tempBuilder.AppendLine($"if {conditional}:");
                foreach (var statement in statementContainer.Value)
                {
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}{statement}");
                }

                if (negConstraintStatements.ContainsKey(conditional))
                {
                    tempBuilder.AppendLine("else:");
                    foreach (var statement in negConstraintStatements[conditional])
                    {
                        tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}{statement}");
                    }
                    negConstraintStatements.Remove(conditional);
                }
            }
            // Negative statements with no positive counterpart get an "if not" block of their own.
            foreach (var statementContainer in negConstraintStatements)
            {
                var conditional = statementContainer.Key;
                tempBuilder.AppendLine($"if not {conditional}:");
                foreach (var statement in statementContainer.Value)
                {
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}{statement}");
                }
            }
            foreach (var namespaceMemberWithoutConditional in otherImports.Where(import => import.Item2 == null))
            {
                tempBuilder.AppendLine($"{namespaceMemberWithoutConditional.Item1}");
            }

            if (wrappedTypesThatCanHaveDelayedImport.Count > 0 || TYPE_CHECKING_statements.Any() || ELSE_TYPE_CHECKING_statements.Any())
            {
                tempBuilder.AppendLine("if TYPE_CHECKING:");
                foreach (var namespaceAndMemberName in wrappedTypesThatCanHaveDelayedImport)
                {
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}from {namespaceAndMemberName.Item1} import {namespaceAndMemberName.Item2}");
                }
                foreach (var statement in TYPE_CHECKING_statements)
                {
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}{statement}");
                }
                // pass keeps the if body valid Python when only else statements exist.
                if (!wrappedTypesThatCanHaveDelayedImport.Any() && !TYPE_CHECKING_statements.Any())
                {
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}pass");
                }

                tempBuilder.AppendLine("else:");
                foreach (var namespaceAndMemberName in wrappedTypesThatCanHaveDelayedImport)
                {
                    // At runtime, each delayed type name is bound to a PromisedType placeholder
                    // instead of importing its module, which keeps modules from importing each
                    // other in a cycle.
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}{namespaceAndMemberName.Item2} = PromisedType(\"{namespaceAndMemberName.Item2}\")");
                }
                foreach (var statement in ELSE_TYPE_CHECKING_statements)
                {
                    tempBuilder.AppendLine($"{_ophis.Indenter.Indent(1)}{statement}");
                }
            }

            // Inserting at index 0 puts the import block ahead of any text already in builder.
            builder.Insert(0, tempBuilder);

            builder.AppendLine();
        }

        /// <summary>
        /// Lists the wrapped types whose import ProvideImports delays, using the same conditions,
        /// but excludes the context type by equality rather than by name. Yields nothing while
        /// runtime imports are disallowed.
        /// </summary>
        public IEnumerable<Type> GetDelayedRuntimeImportTypes(Type context)
        {
            if (!DisallowRuntimeImports)
            {
                foreach (var type in wrappedTypesThatNeedToBeImported)
                {
                    if (type != context &&
                        !wrappedTypesThatNeedToBeImportedAndCannotBeDelayed.Contains(type) &&
                        !ImportMethods.TypeNeedsTopLevelImport(type, context, _ophis))
                    {
                        yield return type;
                    }
                }
            }
        }

        /// <summary>
        /// Yields one requirement line per package that needs installing, such as
        /// typing_extensions==4.9.0;python_version &lt; "3.9".
        /// </summary>
        public IEnumerable<string> GetPackageDependenciesAsPipStrings()
        {
            foreach (var packageDependency in ExternalPackageWithImportOptions.Values)
            {
                if (packageDependency.RequiresPipInstall)
                    yield return packageDependency.PipPackageName + packageDependency.VersionRequirementString + ";" + packageDependency.PythonVersionRequirementString;
            }
        }

        public void AddPackageDependency(PackageDependency extraImportOptions)
        {
            ExternalPackageWithImportOptions[extraImportOptions.PipPackageName] = extraImportOptions;
        }

        /// <summary>
        /// Returns a scope whose Dispose clears the flag again, so a using block around code marks
        /// every wrapped import made inside it as top level.
        /// </summary>
        public IDisposable EnableDisallowRuntimeImports()
        {
            DisallowRuntimeImports = true;
            return new DisalowRuntimeImportsScope(this);
        }
        protected void DisableDisallowRuntimeImports()
        {
            DisallowRuntimeImports = false;
        }

        private class DisalowRuntimeImportsScope : IDisposable
        {
            private readonly CircularDependencyAvoidingImportProvider _improvedImportProvider;
            /// <summary>
            /// Makes any Dispose call after the first one do nothing.
            /// </summary>
            private bool _disposed = false;
            public DisalowRuntimeImportsScope(CircularDependencyAvoidingImportProvider improvedImportProvider)
            {
                this._improvedImportProvider = improvedImportProvider;
            }

            public void Dispose()
            {
                if (!_disposed)
                {
                    _improvedImportProvider.DisableDisallowRuntimeImports();
                    _disposed = true;
                }
            }
        }
    }
}
