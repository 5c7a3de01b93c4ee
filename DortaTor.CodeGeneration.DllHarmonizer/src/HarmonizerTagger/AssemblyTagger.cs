/*
 * Writes and reads a harmonizer tag stored as three System.Reflection.AssemblyMetadataAttribute
 * entries keyed DllHarmonizerVersion, OriginalAssemblyName and OriginalFileName. TagAssembly adds
 * them to a Cecil definition. The Cecil GetTag reads them back from attribute metadata without
 * loading the assembly, and the reflection GetTag reads them from a loaded Assembly. The key
 * strings must stay identical in all three places. An assembly counts as tagged when at least one
 * key is found.
 */
using Mono.Cecil;
using System;
using System.IO;
using System.Reflection;

namespace DortaTor.CodeGeneration.DllHarmonizer.Core.HarmonizerTagger
{
    public class AssemblyTagger
    {
        /// <summary>
        /// Determines whether the provided assembly has been tagged by checking wether it has custom attributes that are added when tagging an assembly.
        /// </summary>
        /// <param name="assembly">the assembly to be checked</param>
        /// <returns>true if thte assembly is tagged, false otherwise</returns>
        public static bool IsTagged(Assembly assembly)
        {
            // Discards the tag and reports only whether any of the three keys is present.
            return GetTag(assembly, out _);
        }

        public static bool GetTag(Assembly assembly, out AssemblyHarmonizerTag tag)
        {
            string dllHarmonizerVersion = null;
            string originalAssemblyName = null;
            string OriginalFileName = null;
            // Unknown keys are ignored; if a key occurs more than once, the last value read wins.
            foreach (var customAttribute in assembly.GetCustomAttributes<AssemblyMetadataAttribute>())
            {
                switch (customAttribute.Key)
                {
                    case "DllHarmonizerVersion":
                        dllHarmonizerVersion = customAttribute.Value;
                        break;
                    case "OriginalAssemblyName":
                        originalAssemblyName = customAttribute.Value;
                        break;
                    case "OriginalFileName":
                        OriginalFileName = customAttribute.Value;
                        break;
                    default:
                        break;
                }
            }
            // A partial tag, e.g. with only OriginalFileName present, still counts as tagged, and
            // the missing values stay null.
            if (dllHarmonizerVersion is not null || originalAssemblyName is not null || OriginalFileName is not null)
            {
                tag = new AssemblyHarmonizerTag(dllHarmonizerVersion, originalAssemblyName, OriginalFileName);
                return true;
            }
            else
            {
                tag = null;
                return false;
            }
        }

        public static bool IsTagged(AssemblyDefinition assemblyDefinition)
        {
            return GetTag(assemblyDefinition, out _);
        }

        public static bool GetTag(AssemblyDefinition assemblyDefinition, out AssemblyHarmonizerTag tag)
        {
            string dllHarmonizerVersion = null;
            string originalAssemblyName = null;
            string OriginalFileName = null;
            foreach (var customAttribute in assemblyDefinition.CustomAttributes)
            {
                // Matched by full type name because a Cecil attribute is metadata, not a runtime
                // type; argument 0 is the key and argument 1 the value, as in the (string, string)
                // constructor.
                if (customAttribute.AttributeType.FullName == "System.Reflection.AssemblyMetadataAttribute")
                {
                    var key = customAttribute.ConstructorArguments[0].Value as string;
                    // An attribute whose key is null is skipped.
                    if (key is not null) {
                        switch (key)
                        {
                            case "DllHarmonizerVersion":
                                dllHarmonizerVersion = (string)customAttribute.ConstructorArguments[1].Value;
                                break;
                            case "OriginalAssemblyName":
                                originalAssemblyName = (string)customAttribute.ConstructorArguments[1].Value;
                                break;
                            case "OriginalFileName":
                                OriginalFileName = (string)customAttribute.ConstructorArguments[1].Value;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            if (dllHarmonizerVersion is not null || originalAssemblyName is not null || OriginalFileName is not null)
            {
                tag = new AssemblyHarmonizerTag(dllHarmonizerVersion, originalAssemblyName, OriginalFileName);
                return true;
            }
            else
            {
                tag = null;
                return false;
            }
        }


        public static void TagAssembly(Assembly assemblyBeforeModification, AssemblyDefinition assemblyDefinition)
        {
            // Falls back to Unknown when there is no entry assembly; the version recorded is that
            // of the running tool, not of the tagged assembly.
            string toolVersion = Assembly.GetEntryAssembly()?.GetName().Version.ToString() ?? "Unknown";
            string originalAssemblyName = assemblyBeforeModification.GetName().Name;
            // Only the file name part of the loaded location is kept, e.g. a location ending in
            // libs/Foo.dll gives Foo.dll.
            string originalFileName = Path.GetFileName(assemblyBeforeModification.Location);

            // Create a constructor reference for AssemblyMetadataAttribute
            var attributeConstructor = new MethodReference(
                ".ctor",
                assemblyDefinition.MainModule.TypeSystem.Void,
                new TypeReference("System.Reflection", "AssemblyMetadataAttribute",
                    assemblyDefinition.MainModule,
                    assemblyDefinition.MainModule.TypeSystem.CoreLibrary))
            {
                HasThis = true
            };
            // Two string parameters match the AssemblyMetadataAttribute(key, value) constructor;
            // HasThis marks it as an instance constructor.
            attributeConstructor.Parameters.Add(new ParameterDefinition(assemblyDefinition.MainModule.TypeSystem.String));
            attributeConstructor.Parameters.Add(new ParameterDefinition(assemblyDefinition.MainModule.TypeSystem.String));

            // Importing makes the reference usable in this module; all three attributes then share
            // the imported constructor.
            attributeConstructor = assemblyDefinition.MainModule.ImportReference(attributeConstructor);

            // Create the attributes with arguments
            var attribute1 = new CustomAttribute(attributeConstructor);
            // The first argument is the key that GetTag looks for, the second its value.
            attribute1.ConstructorArguments.Add(new CustomAttributeArgument(assemblyDefinition.MainModule.TypeSystem.String, "DllHarmonizerVersion"));
            attribute1.ConstructorArguments.Add(new CustomAttributeArgument(assemblyDefinition.MainModule.TypeSystem.String, toolVersion));

            var attribute2 = new CustomAttribute(attributeConstructor);
            attribute2.ConstructorArguments.Add(new CustomAttributeArgument(assemblyDefinition.MainModule.TypeSystem.String, "OriginalAssemblyName"));
            attribute2.ConstructorArguments.Add(new CustomAttributeArgument(assemblyDefinition.MainModule.TypeSystem.String, originalAssemblyName));

            var attribute3 = new CustomAttribute(attributeConstructor);
            attribute3.ConstructorArguments.Add(new CustomAttributeArgument(assemblyDefinition.MainModule.TypeSystem.String, "OriginalFileName"));
            attribute3.ConstructorArguments.Add(new CustomAttributeArgument(assemblyDefinition.MainModule.TypeSystem.String, originalFileName));

            // Apply the attributes
            assemblyDefinition.CustomAttributes.Add(attribute1);
            // Existing attributes are kept, so tagging an already tagged definition adds a second
            // set, and the Cecil GetTag then returns the later values because it reads the
            // attributes in order.
            assemblyDefinition.CustomAttributes.Add(attribute2);
            assemblyDefinition.CustomAttributes.Add(attribute3);
        }


    }

}
