/*
 * Reports whether the loaded DortaTor.Peitho assembly is version 5.3.1 or newer. It first searches
 * the assemblies already in the current AppDomain. When none is found it loads the assembly by
 * name and repeats the whole check through a recursive call; if that load throws, the result is
 * false.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DortaTor.Peitho;


namespace DortaTor.Ophis.EvalClient {
    public static class AssemblyExtensions {
        public static bool IsPeithoVersionWithParameterDirectionAttributesLoaded() {
            return IsPeithoVersionWithParameterDirectionAttributesLoaded(out _);
        }

        public static bool IsPeithoVersionWithParameterDirectionAttributesLoaded(out Assembly peithoAssembly) {
            peithoAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a =>
                a.GetName().Name == "DortaTor.Peitho");

            if (peithoAssembly != null) {
                return peithoAssembly.GetName().Version.CompareTo(new Version("5.3.1")) >= 0;
            }
            else {
                try {
                    peithoAssembly = Assembly.Load("DortaTor.Peitho");
                } catch (Exception e) {
                    return false;
                }
            }


            // The recursive call searches the AppDomain again, so the freshly loaded assembly goes
            // through the same version comparison.
            return IsPeithoVersionWithParameterDirectionAttributesLoaded(out peithoAssembly);
        }
    }
}
