/*
 * Checks that the harmonizer lets two versions of one assembly load side by side in one process.
 * MakeGreet writes a tiny Greet assembly with Mono.Cecil, and Harmonize runs Core over it and
 * writes it under the name the processing leaves on it. The test then loads both outputs, calls
 * each version's renamed Hello.Answer and reads the tag that keeps the original assembly name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DortaTor.CodeGeneration.DllHarmonizer.Core;
using DortaTor.CodeGeneration.DllHarmonizer.Core.HarmonizerTagger;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Xunit;

public class DllHarmonizerTests
{
    // Writes Greet.dll (namespace Greet, static string Hello.Answer()) at the given version.
    static string MakeGreet(string dir, Version version, string answer)
    {
        Directory.CreateDirectory(dir);
        var assembly = AssemblyDefinition.CreateAssembly(new AssemblyNameDefinition("Greet", version), "Greet.dll", ModuleKind.Dll);
        var module = assembly.MainModule;
        // Abstract plus sealed is how IL marks a static class, so Hello needs no constructor.
        var type = new TypeDefinition("Greet", "Hello", Mono.Cecil.TypeAttributes.Public | Mono.Cecil.TypeAttributes.Abstract | Mono.Cecil.TypeAttributes.Sealed, module.TypeSystem.Object);
        var method = new MethodDefinition("Answer", Mono.Cecil.MethodAttributes.Public | Mono.Cecil.MethodAttributes.Static, module.TypeSystem.String);
        // The body is only ldstr and ret, so Answer returns the given string and the two versions
        // can be told apart by their result.
        method.Body.GetILProcessor().Emit(OpCodes.Ldstr, answer);
        method.Body.GetILProcessor().Emit(OpCodes.Ret);
        type.Methods.Add(method);
        module.Types.Add(type);
        var path = Path.Combine(dir, "Greet.dll");
        assembly.Write(path);
        return path;
    }

    // One harmonizer run per version, as the name map takes one assembly per simple name.
    static string Harmonize(string path, string outDir)
    {
        using (var assembly = AssemblyDefinition.ReadAssembly(path))
        {
            // ProcessAssemblies changes the in-memory definition, so the name is read and the file
            // written only after it has run.
            new Core(new List<AssemblyDefinition> { assembly }).ProcessAssemblies();
            // The name is read after processing, so the file becomes Greet.v1_0_0_0.dll rather
            // than Greet.dll, and the two outputs in one folder do not overwrite each other.
            var outPath = Path.Combine(outDir, assembly.Name.Name + ".dll");
            assembly.Write(outPath);
            return outPath;
        }
    }

    [Fact]
    public void TwoVersionsLoadSideBySide()
    {
        var dir = Path.Combine(Path.GetTempPath(), "h2-harmonizer-" + Guid.NewGuid().ToString("N"));
        var v1 = Harmonize(MakeGreet(Path.Combine(dir, "1"), new Version(1, 0, 0, 0), "one"), dir);
        var v2 = Harmonize(MakeGreet(Path.Combine(dir, "2"), new Version(2, 0, 0, 0), "two"), dir);

        Assert.Equal("Greet.v1_0_0_0.dll", Path.GetFileName(v1));
        var a1 = Assembly.LoadFrom(v1);
        var a2 = Assembly.LoadFrom(v2);
        Assert.NotSame(a1, a2);
        // Processing also moved the type into a versioned namespace, so the old name Greet.Hello
        // would not be found.
        Assert.Equal("one", a1.GetType("Greet.v1_0_0_0.Hello").GetMethod("Answer").Invoke(null, null));
        Assert.Equal("two", a2.GetType("Greet.v2_0_0_0.Hello").GetMethod("Answer").Invoke(null, null));
        Assert.True(AssemblyTagger.GetTag(a2, out var tag));
        Assert.Equal("Greet", tag.OriginalAssemblyName);
    }
}
