/*
 * Collects the imports a generated Python module needs and prepends the finished import block to
 * the module text. Imports accumulate in a set through Add and AddRange, for example when a method
 * wrapper calls a static .NET type, and they stay until Clear. ProvideImports therefore has to run
 * after the body is generated and before the next module starts. Python-side imports become
 * relative from-imports, .NET imports become clr assembly references plus aliased from-imports,
 * and generic parameters are left out of both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DortaTor.CodeGeneration.Types;
using DortaTor.Plophis.TypeHintProviders;


namespace DortaTor.Plophis.ImportProviders
{
    public class ConventionalImportProvider : IImportProvider
    {
        private readonly Plophis   _ophis;
        /// <summary>
        /// The set drops an Import that equals one already added.
        /// </summary>
        private readonly HashSet<Import> _imports = new HashSet<Import>();

        public ConventionalImportProvider(Plophis plophis) => _ophis = plophis;

        public void Clear() { _imports.Clear(); }

        public void Add(Import import) { _imports.Add(import); }


        public void AddRange(IEnumerable<Import> imports)
        {
            foreach (var import in imports) _imports.Add(import);
        }


        public virtual void ProvideImports(StringBuilder builder, Type context)
        {
            // The outer types of a nested .NET type are imported as well, because nested aliases are
            // assigned from the outer alias further below. ToArray takes a snapshot so the set can
            // change during the loop.
            foreach (var import in _imports.ToArray().Where(im => !im.IsPythonic && im.Type.IsNested))
                for (var outer = import.Type.ReflectedType; outer != null; outer = outer.ReflectedType)
                    _imports.Add(new Import(outer, false));

            var built = new StringBuilder();

            // These queries are lazy and reread _imports each time they are enumerated, which
            // happens several times below.
            var generics = _imports.Where(im => im.Type.IsGenericParameter);
            var pyImports = _imports.Where(im => im.IsPythonic && !generics.Contains(im));
            var csImports = _imports.Where(im => !im.IsPythonic && !generics.Contains(im) &&
                                        !typeof(NumPyImport).Equals(im.Type));

            // Holding the lines in a set means identical import statements are written only once.
            var redeclara = new HashSet<string>();
            
            // When the module imports its own type, the future annotations import lets annotations
            // name the class being defined.
            foreach (var import in pyImports)
                if(context.FullNameEnforceNotNull().Equals(import.Type.FullNameEnforceNotNull()))
                    redeclara.Add($"from __future__ import annotations");
            
            foreach (var pyImport in pyImports)
            {
                var type = pyImport.Type;

                // A module's own type is never imported from itself.
                if (context.FullNameEnforceNotNull().Equals(type.FullNameEnforceNotNull())) continue;
                
                // A type in the same assembly comes from a sibling module; a type from another
                // assembly comes from that assembly's package one level up.
                if (type.Assembly.FullName.Equals(context.Assembly.FullName))
                    redeclara.Add($"from .{_ophis.ModuleNamingConvention.GetModuleName(type)} import {_ophis.ClassNamingConvention.GetName(type)}");
                else
                    redeclara.Add($"from ..{_ophis.PackageNameGetter.GetPackageName(type)} import {_ophis.ClassNamingConvention.GetName(type)}");
            }

            foreach (var redec in redeclara)
                built.AppendLine(redec);
            
            if (_imports.Any(x => x is NumPyImport))
                built.AppendLine("from numpy import uint8, int8, uint16, int16, uint32, int32, uint64, int64, complex128, float32, float64");

            built.AppendLine("from typing import List");
            built.AppendLine("from typing import TypeVar, Generic");
            built.AppendLine("from ..my_list import MyList");
            built.AppendLine("import os");
            built.AppendLine("import clr");
            built.AppendLine("from multipledispatch import dispatch");

            if (pyImports.Any()) built.AppendLine();

            if (csImports.Any())
            {
                var paths = new List<string>();
                foreach(var import in csImports)
                {
                    var path = import.Type?.Assembly?.Location;
                    
                    // Core library assemblies and types without an on-disk location get no
                    // clr.AddReference line.
                    if(string.IsNullOrWhiteSpace(path) || path.Contains("System.Private.CoreLib") || path.Contains("mscorlib")) continue;
                    
                    // Only the file name is kept; it is joined at run time to the directory that
                    // locate returns.
                    paths.Add(new FileInfo(path).Name);
                }

                // Several types from one assembly give the same file name, and the set keeps a
                // single copy.
                paths = new HashSet<string>(paths).ToList();
                
                
                built.AppendLine("from ..locate_dlls import locate");
                built.AppendLine("dlls_directory = locate()");

                foreach (var path in paths)
                    built.AppendLine("clr.AddReference(os.path.join(dlls_directory, \"" + path.Replace("\\", "/") + "\"))");
            }

            // Top-level types are imported from their namespace under their alias, as in from
            // Namespace import Name as CsName.
            foreach (var csImport in csImports.Where(im => !im.Type.IsNested))
            {
                var name = csImport.Type.GetNameWithoutGenericArity();
        
                built.AppendLine($"from {csImport.Type.Namespace} import {name} as {_ophis.ImportAliasingConvention.AliasCsType(csImport.Type)}");
            }
                
            // Nested aliases are assigned from the outer alias, so outer types come first. With Cs
            // prefix aliasing, A.B.C gives B depth 1 and C depth 2, producing CsB = CsA.B before
            // CsC = CsB.C.
            foreach (var csImport in csImports.Where(im => im.Type.IsNested).OrderBy(im => NestingDepth(im.Type)))
            {
                var name = csImport.Type.GetNameWithoutGenericArity();
        
                built.AppendLine($"{_ophis.ImportAliasingConvention.AliasCsType(csImport.Type)} = {_ophis.ImportAliasingConvention.AliasCsType(csImport.Type.ReflectedType)}.{name}");
            }
                
            if (csImports.Any())
            {
                built.AppendLine();
                built.AppendLine();
            }
            
            // The block is inserted at the start, so the builder must already hold the module
            // body.
            builder.Insert(0, built);
            builder.AppendLine();
        }

        private static int NestingDepth(Type type)
        {
            var depth = 0;
            for (var t = type.ReflectedType; t != null; t = t.ReflectedType) depth++;
            return depth;
        }
    }
}
