/*
 * Describes a type to import into generated code together with the context it is needed in, and
 * sorts Pythonic imports by whether the type needs a top-level import. Import equality uses the
 * type's Ophis full name plus its context, so sets and dictionaries keep one entry per type and
 * context. TypeNeedsTopLevelImport scans the properties, fields and methods that the Ophis
 * enumerators report for the context type. FilterAndGroupImportsByNormalAndRuntime applies that
 * test to split imports into a true group and a false group, returned by GetNormalPythonicImports
 * and GetRuntimePythonicImports.
 */
using DortaTor.CodeGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.TypeHintProviders.DisambiguationTypeHintProviders;

namespace DortaTor.Ophis
{
    public class Import
    {
        public readonly Type Type;

        public readonly ImportContext importContext;

        /// <summary>
        /// Stores type.RootElementType() rather than the given type. The default context sets both
        /// PythonicClass and CSharp, so IsPythonic is true for it: GetPythonic keeps such an import
        /// and GetCSharp drops it.
        /// </summary>
        public Import(Type type, ImportContext importContext = ImportContext.PythonicClass | ImportContext.CSharp)
        {
            this.Type = type.RootElementType();
            this.importContext = importContext;
        }

        public Import(Type type, bool IsPythonic)
        {
            this.Type = type.RootElementType();
            this.importContext = IsPythonic ? ImportContext.PythonicClass : ImportContext.CSharp;
        }

        public override bool Equals(object obj)
        {
            var import = obj as Import;
            return import != null &&
                   string.Equals(Type.OphisFullNameEnforceNotNull(), import.Type.OphisFullNameEnforceNotNull()) &&
                   importContext.Equals(import.importContext);
        }

        /// <summary>
        /// Hashes only the name, which stays consistent with Equals: equal imports share a name,
        /// and the same type in different contexts just lands in one bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return Type.OphisFullNameEnforceNotNull().GetHashCode();
        }
    }

    public static class ImportMethods
    {

        public static IEnumerable<Import> GetPythonic(IEnumerable<Import> imports)
        {
            return imports.Where(im => im.importContext.IsPythonic() && !im.Type.IsGenericParameter);
        }

        /// <summary>
        /// Keeps imports with no Pythonic flag set, excluding generic parameters and the
        /// NumPyImport type.
        /// </summary>
        public static IEnumerable<Import> GetCSharp(IEnumerable<Import> imports)
        {
            return imports.Where(im =>
                !im.importContext.IsPythonic()
                && !im.Type.IsGenericParameter
                && !(im.Type.Equals(typeof(NumPyImport))));
        }

        /// <summary>
        /// Checks run in order and the first match wins. Enums always return true; otherwise a type
        /// from a different assembly than context returns false. After that the type qualifies if
        /// it has an open generic argument, is the type of a static property or field of context,
        /// or is a base class (raw generic included) or an implemented interface of context. It
        /// also qualifies if it appears in a static method's generic constraints, parameters or
        /// return type, directly or as an element type.
        /// </summary>
        public static bool TypeNeedsTopLevelImport(Type type, Type context, Ophis ophis)
        {
            if (type.IsEnum)
            {
                return true;
            }

            if (context.Assembly != type.Assembly)
            {
                return false;
            }

            if (type.GenericTypeArguments.Any(t => t.IsGenericParameter))
            {
                return true;
            }

            if (ophis.PropertyEnumerator.GetProperties(context).Any(property =>
            {
                var t = property.PropertyType.UnwrapRefType();
                return t == type && property.GetAccessors(true).Any(accessor => accessor.IsStatic);
            }))
            {
                return true;
            }

            if (ophis.FieldEnumerator.GetFields(context).Any(field =>
            {
                var t = field.FieldType.UnwrapRefType();
                return t == type && field.IsStatic;
            }))
            {
                return true;
            }

            if (context.IsSubclassOf(type) || context.IsSubclassOfRawGeneric(type))
            {
                return true;
            }

            if (type.IsInterface)
            {
                var interfaces = context.GetInterfaces();
                foreach (var face in interfaces)
                {
                    if (face == type)
                    {
                        return true;
                    }
                }
            }

            var methods = ophis.MethodEnumerator.GetMethods(context).ToList();
            foreach (var method in methods)
            {
                if (method.IsStatic)
                {
                    if (method.ContainsGenericParameters)
                    {
                        var genericArguments = method.GetGenericArguments().SelectMany(genericArgument => genericArgument.GetGenericParameterConstraints());
                        if (genericArguments.Contains(type))
                        {
                            return true;
                        }
                    }
                    foreach (var arg in method.GetParameters())
                    {
                        if (arg.ParameterType == type)
                        {
                            return true;
                        }

                        if (arg.ParameterType.GetElementTypes().Contains(type))
                        {
                            return true;
                        }
                    }

                    if (method.ReturnType == type)
                    {
                        return true;
                    }

                    if (method.ReturnType.GetElementTypes().Contains(type))
                    {
                        return true;
                    }
                }
                else
                {
                    // Instance methods are checked only on parameters that
                    // MethodParameterOutDecider marks as out or that have a default value; their
                    // other parameters never cause a true result.
                    var args = method.GetParameters()
                        .Where(parameter => ophis.MethodParameterOutDecider.IsOutParameter(parameter) || parameter.HasDefaultValue);
                    foreach (var arg in args)
                    {
                        if (arg.ParameterType == type)
                        {
                            return true;
                        }

                        if (arg.ParameterType.GetElementTypes().Contains(type))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public static Dictionary<bool, List<Import>> FilterAndGroupImportsByNormalAndRuntime(
            IEnumerable<Import> pythonic,
            Type context,
            Ophis ophis)
        {
            // Drops imports that the class naming convention names the same as context, then
            // groups the rest. A PythonicMetaClass flag or a true TypeNeedsTopLevelImport puts an
            // import under true, otherwise under false. A key is absent when its group is empty,
            // which is why the callers below fall back to an empty list.
            return pythonic.Where(import => ophis.ClassNamingConvention.GetName(import.Type) != ophis.ClassNamingConvention.GetName(context))
                    .GroupBy(import => import.importContext.Split().Contains(ImportContext.PythonicMetaClass) || TypeNeedsTopLevelImport(import.Type, context, ophis))
                    .ToDictionary(group => group.Key, group => group.ToList());
        }


        /// <summary>
        /// Each call rebuilds the whole grouping, so calling both helpers evaluates
        /// TypeNeedsTopLevelImport twice per import.
        /// </summary>
        public static IEnumerable<Import> GetNormalPythonicImports(IEnumerable<Import> pythonic, Type context, Ophis ophis) =>
            FilterAndGroupImportsByNormalAndRuntime(pythonic, context, ophis).TryGetValue(true, out var baseClassImports) ? baseClassImports : new List<Import>();

        public static IEnumerable<Import> GetRuntimePythonicImports(IEnumerable<Import> pythonic, Type context, Ophis ophis) =>
            FilterAndGroupImportsByNormalAndRuntime(pythonic, context, ophis).TryGetValue(false, out var baseClassImports) ? baseClassImports : new List<Import>();
    }
}
