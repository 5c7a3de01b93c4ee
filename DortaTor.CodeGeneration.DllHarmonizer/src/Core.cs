/*
 * Renames enumerated assemblies and the namespaces of their types by appending a suffix built from
 * each assembly's version. ProcessAssemblies first fills NamespaceMappings from every enumerated
 * assembly, then walks each assembly. For each one it optionally tags it with data from the
 * unmodified file and renames it and its references through AssemblyNameAdjuster. It then passes
 * every type definition and type reference it reaches to TypeNamespaceAdjuster, which changes only
 * namespaces found as keys in NamespaceMappings. If the mappings are not built first, no namespace
 * changes.
 */
using System;
using System.Collections.Generic;
using DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyEnumerator;
using DortaTor.CodeGeneration.DllHarmonizer.Core.AssemblyNameAdjusters;
using DortaTor.CodeGeneration.DllHarmonizer.Core.HarmonizerTagger;
using Mono.Cecil;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.DllHarmonizer.Core.NamespaceAdjusters;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core
{
    public class Core
    {
        /// <summary>
        /// When true, ProcessAssembly adds metadata attributes recording the tool version and the
        /// file's original assembly and file names.
        /// </summary>
        public bool tagAssemblies { get; set; } = true;

        /// <summary>
        /// Maps an original namespace to its versioned form, e.g. Acme.Util to Acme.Util.v2_0_0_0;
        /// the namespace adjuster reads it and only rewrites namespaces found here as keys.
        /// </summary>
        public Dictionary<string, string> NamespaceMappings { get; set; } = new Dictionary<string, string>();

        public ITypeNamespaceAdjuster TypeNamespaceAdjuster { get; set; }
        public IAssemblyEnumerator AssemblyEnumerator { get; set; }
        public IAssemblyNameAdjuster AssemblyNameAdjuster { get; set; }

        /// <summary>
        /// this is the default constructor, which includes only the assemblies that don't have a strong name. 
        /// It will also modify the tagged harmonized assemblies. A better option might be 
        /// to use a conjunction enumerator that enumerates all assemblies that are not tagged.
        /// </summary>
        public Core(List<AssemblyDefinition> assemblies) :
            this(new WeaklyNamedAssemblyEnumerator(assemblies))
        {
        }


        public Core(IAssemblyEnumerator assemblyEnumerator)
        {
            // Must be assigned before the name adjuster is created, because that adjuster builds
            // its name map from this enumerator in its constructor.
            AssemblyEnumerator = assemblyEnumerator;
            TypeNamespaceAdjuster = new AppendVersionTypeNamespaceAdjuster(this);
            AssemblyNameAdjuster = new AppendVersionAssemblyNameAdjuster(this);
        }

        /// <summary>
        /// Process all m_assemblies loaded into memory
        /// </summary>
        public void ProcessAssemblies()
        {
            // Mappings are gathered over all enumerated assemblies before any is processed, so a
            // reference into another assembly of the set is mapped even when that assembly comes
            // later.
            var allAssemblies = AssemblyEnumerator.GetAssemblies().ToList();
            BuildNamespaceDictionary(allAssemblies);

            // GetAssemblies is called again here; the list-based enumerators return the same list,
            // while a conjunction enumerator rebuilds its set from its inner enumerators.
            foreach (var assembly in AssemblyEnumerator.GetAssemblies())
            {
                ProcessAssembly(assembly);
            }
        }

        public void BuildNamespaceDictionary(List<AssemblyDefinition> assemblies)
        {
            foreach (var assembly in assemblies)
            {
                foreach (var typeDef in assembly.MainModule.Types)
                {
                    BuildNamespaceDictionary(typeDef, assembly);
                }
            }
        }

        public void BuildNamespaceDictionary(TypeDefinition type, AssemblyDefinition assembly)
        {
            // Nested types are visited before their parent, by recursion to any depth.
            foreach (var nestedType in type.NestedTypes)
            {
                BuildNamespaceDictionary(nestedType, assembly);
            }

            // Types with an empty namespace get no entry, so references to them stay unchanged.
            if (!string.IsNullOrEmpty(type.Namespace))
            {
                // Because this assigns through the indexer, when two assemblies define types in
                // the same namespace the assembly enumerated last decides the suffix.
                NamespaceMappings[type.Namespace] = $"{type.Namespace}.{GetAssemblyVersionAsString(assembly)}";
            }
        }

        /// <summary>
        /// Process the given assembly definition. This method will change all namespaces within this assembly to use their 
        /// version number.
        /// </summary>
        /// <param name="assembly"></param>
        public void ProcessAssembly(AssemblyDefinition assembly)
        {
            // Load the assembly with Assembly.LoadFrom before we make any changes
            // so we can inspect the assembly that we are about to modify.
            var assemblyBeforeModification = Assembly.LoadFrom(assembly.MainModule.FileName);

            // Tag the assembly with the data of the loaded, unmodified assembly.
            if (tagAssemblies)
            {
                // The recorded names come from the reflection-loaded file, so they are the names
                // before the renaming below.
                AssemblyTagger.TagAssembly(assemblyBeforeModification, assembly);
            }

            // Harmonize the assembly name itself and all its references
            AssemblyNameAdjuster.AdjustName(assembly);
            // A reference is renamed only when its simple name is a key of the adjuster's map,
            // i.e. the referenced assembly was enumerated when that adjuster was built; the
            // results are not used.
            AssemblyNameAdjuster.AdjustNamesForReferencedAssemblies(assembly);

            // The name printed here is already the renamed one.
            Console.WriteLine($"---------- Processing assembly {assembly.Name.Name}");

            // Loop through all types and methods in this assembly
            foreach (TypeDefinition type in assembly.MainModule.GetTypes())
            {
                // Every type in the module is visited, including nested types at any depth.
                TypeNamespaceAdjuster.AdjustNamespace(type);

                // Process nested types
                foreach (TypeDefinition nestedType in type.NestedTypes)
                {
                    // A namespace rewritten once is normally no longer a key of NamespaceMappings,
                    // so adjusting the same object again leaves it unchanged.
                    TypeNamespaceAdjuster.AdjustNamespace(nestedType);
                }

                if (type.BaseType is not null)
                {
                    // A base type outside the mapped namespaces, such as System.Object, is not a
                    // key and stays unchanged.
                    TypeNamespaceAdjuster.AdjustNamespace(type.BaseType);
                }

                // Process interfaces implemented by this type
                foreach (var interfaceType in type.Interfaces.Select(i => i.InterfaceType))
                {
                    TypeNamespaceAdjuster.AdjustNamespace(interfaceType);
                }

                foreach (var field in type.Fields)
                {
                    TypeNamespaceAdjuster.AdjustNamespace(field.FieldType);
                }

                foreach (var method in type.Methods)
                {
                    foreach (var typeReference in method.Parameters)
                    {
                        var paramType = typeReference.ParameterType;
                        if (paramType is not null)
                        {
                            // Full names are compared before and after so that only real changes
                            // are logged, e.g. Acme.Util.Foo -> Acme.Util.v2_0_0_0.Foo.
                            var oldFullName = paramType.FullName;
                            TypeNamespaceAdjuster.AdjustNamespace(paramType);
                            if (oldFullName != paramType.FullName)
                            {
                                Console.WriteLine($"-Type reference: {oldFullName} -> {paramType.FullName}");
                            }
                        }
                    }

                    var returnType = method.ReturnType;
                    // void is skipped by comparing its full name with System.Void.
                    if (returnType is not null && returnType.FullName != typeof(void).FullName)
                    {
                        var ns = returnType.Namespace;
                        TypeNamespaceAdjuster.AdjustNamespace(returnType);
                        if (ns != returnType.Namespace)
                        {
                            Console.WriteLine($"-Type reference: {returnType.FullName}");
                        }
                    }

                    if (method.HasGenericParameters)
                    {
                        foreach (var gp in method.GenericParameters)
                        {
                            if (gp.HasConstraints)
                            {
                                foreach (var gpc in gp.Constraints)
                                {
                                    var constraint = gpc.ConstraintType;
                                    if (constraint is not null)
                                    {
                                        var ns = constraint.Namespace;
                                        TypeNamespaceAdjuster.AdjustNamespace(constraint);
                                        if (ns != constraint.Namespace)
                                        {
                                            Console.WriteLine($"-Type reference: {constraint.FullName}");
                                        }
                                    }
                                }
                            }

                            var oldFullName = gp.FullName;
                            // A generic parameter is itself a TypeReference, so after its
                            // constraints it goes through the same namespace lookup.
                            TypeNamespaceAdjuster.AdjustNamespace(gp);
                            if (oldFullName != gp.FullName)
                            {
                                Console.WriteLine($"-Type reference: {oldFullName} -> {gp.FullName}");
                            }
                        }
                    }

                    // Process body instructions for type and method references
                    if (method.Body is not null)
                    {
                        // Each operand kind is handled in its own way: a type is adjusted
                        // directly, a called method through its declaring type, return type and
                        // generic arguments, and a field through its declaring and field types.
                        foreach (var instruction in method.Body?.Instructions)
                        {
                            if (instruction.Operand is TypeReference opType)
                            {
                                var ns = opType.Namespace;
                                TypeNamespaceAdjuster.AdjustNamespace(opType);
                                if (ns != opType.Namespace)
                                {
                                    Console.WriteLine($"-Type reference: {opType.FullName}");
                                }
                            }
                            else if (instruction.Operand is MethodReference opMethod)
                            {
                                // The namespace is read before and after adjusting, so a line is
                                // logged only when it actually changed.
                                var ns = opMethod.DeclaringType.Namespace;
                                TypeNamespaceAdjuster.AdjustNamespace(opMethod.DeclaringType);
                                if (ns != opMethod.DeclaringType.Namespace)
                                {
                                    Console.WriteLine($"-Type reference: {opMethod.DeclaringType.FullName}");
                                }

                                var returnType2 = opMethod.ReturnType;
                                if (returnType2 is not null && returnType2.FullName != typeof(void).FullName)
                                {
                                    var otherns = returnType2.Namespace;
                                    TypeNamespaceAdjuster.AdjustNamespace(returnType2);
                                    if (otherns != returnType2.Namespace)
                                    {
                                        Console.WriteLine($"-Type reference: {returnType2.FullName}");
                                    }
                                }

                                // Only a generic instance method, such as a call to M<Foo>(),
                                // carries its own type arguments.
                                if (opMethod is GenericInstanceMethod gim)
                                {
                                    foreach (var arg in gim.GenericArguments)
                                    {
                                        var oldFullName = arg.FullName;
                                        TypeNamespaceAdjuster.AdjustNamespace(arg);
                                        if (oldFullName != arg.FullName)
                                        {
                                            Console.WriteLine($"-Type reference: {oldFullName} -> {arg.FullName}");
                                        }
                                    }
                                }
                            }
                            else if (instruction.Operand is FieldReference opField)
                            {
                                // Field references are adjusted without any logging.
                                TypeNamespaceAdjuster.AdjustNamespace(opField.DeclaringType);
                                TypeNamespaceAdjuster.AdjustNamespace(opField.FieldType);
                            }
                        }

                        // Process local variable types
                        foreach (var variable in method.Body.Variables)
                        {
                            // Local variable types are adjusted separately, since a local need not
                            // appear as an instruction operand.
                            var variableType = variable.VariableType;
                            if (variableType is not null)
                            {
                                var ns = variableType.Namespace;
                                TypeNamespaceAdjuster.AdjustNamespace(variableType);
                                if (ns != variableType.Namespace)
                                {
                                    Console.WriteLine($"-Type reference: {variableType.FullName}");
                                }
                            }
                        }

                        // Process exception handler types
                        foreach (var handler in method.Body.ExceptionHandlers)
                        {
                            // Finally and fault handlers have no catch type, hence the null check.
                            var catchType = handler.CatchType;
                            if (catchType is not null)
                            {
                                var ns = catchType.Namespace;
                                TypeNamespaceAdjuster.AdjustNamespace(catchType);
                                if (ns != catchType.Namespace)
                                {
                                    Console.WriteLine($"-Type reference: {catchType.FullName}");
                                }
                            }
                        }
                    }
                }
            }
        }

        public static string GetAssemblyVersionAsString(AssemblyDefinition assembly)
        {
            return $"v{assembly.Name.Version.ToString().Replace('.', '_')}";
        }

        public static string GetAssemblyVersionAsString(AssemblyNameReference assembly)
        {
            // Same format for a reference's version, so a reference and a definition with equal
            // versions produce equal suffixes.
            return $"v{assembly.Version.ToString().Replace('.', '_')}";
        }
    }
}
