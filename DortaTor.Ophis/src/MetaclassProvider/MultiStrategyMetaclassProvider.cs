/*
 * Combines several metaclass providers into one Python metaclass per .NET type. NeedsMetaclass
 * asks the providers in order and caches the answer per type. WriteMetaclass joins the bodies of
 * every provider that needs a metaclass, strips their class headers and puts one header from
 * MetaclassSignature on top. MetaclassSignature merges the bases the providers name and maps them
 * onto the metaclasses of the type's enumerated parents. It also registers the needed imports on
 * the shared Ophis instance as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DortaTor.Ophis.MetaclassProvider
{
    public class MultiStrategyMetaclassProvider : IMetaclassProvider
    {
        /// <summary>
        /// Must be set before any call, since every method loops over it; providers are consulted
        /// in list order.
        /// </summary>
        public List<IMetaclassProvider> MetaclassProviders { get; set; }

        private readonly Ophis _ophis;
        /// <summary>
        /// Answers are stored on first query and never cleared, so providers added to
        /// MetaclassProviders later do not change the answer for a type already asked about.
        /// </summary>
        private Dictionary<Type, bool> needsMetaClassLookup = new Dictionary<Type, bool>();

        public MultiStrategyMetaclassProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// True as soon as one provider needs a metaclass; the loop stops at the first such
        /// provider.
        /// </summary>
        public bool NeedsMetaclass(Type type)
        {
            if (needsMetaClassLookup.ContainsKey(type))
                return needsMetaClassLookup[type];

            var result = false;
            foreach(var provider in MetaclassProviders)
            {
                if(provider.NeedsMetaclass(type))
                {
                    result = true;
                    break;
                }
            }

            needsMetaClassLookup.Add(type, result);
            return result;
        }

        public string WriteMetaclass(Type type)
        {
            var typeString = new StringBuilder();

            var metaClassName = _ophis.MetaclassNamingConvention.GetName(type);

            foreach(var provider in MetaclassProviders)
            {
                if (provider.NeedsMetaclass(type))
                {
                    var metaClass = provider.WriteMetaclass(type);
                    // Without Multiline, ^ matches only the start of the string, so only the
                    // leading header up to the first colon (plus one newline) is removed: "class
                    // _MetaA(Type):\n    def f..." leaves "    def f...".
                    metaClass = Regex.Replace(metaClass, @"^class[\s\S]+?:\n?", "");
                    typeString.AppendLine(metaClass);
                }                
            }

            // When no provider added a body, a pass-through __new__ is written so the Python class
            // body is not empty.
            if(string.IsNullOrWhiteSpace(typeString.ToString()))
            {
                typeString.AppendLine($"{_ophis.Indenter.Indent(1)}def __new__(cls, name, bases, clsdict):");
                typeString.AppendLine($"{_ophis.Indenter.Indent(2)}return super().__new__(cls, name, bases, clsdict)");
            }

            // The header goes in last, after the bodies are collected.
            typeString.Insert(0, MetaclassSignature(type) + "\n");
            
            return typeString.ToString();
        }

        public string MetaclassSignature(Type type)
        {
            var signatureBases = new HashSet<string>();
            foreach (var provider in MetaclassProviders)
            {
                if (provider.NeedsMetaclass(type))
                {
                    var signature = provider.MetaclassSignature(type);
                    // Takes the text from the first "(" to the last ")", then splits on commas:
                    // "class _MetaA(_MetaB, type):" gives "_MetaB" and " type", trimmed when
                    // added.
                    var parentClasses = Regex.Match(signature, @"\(.*\)").Value.Trim('(', ')').Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach(var parent in parentClasses)
                    {
                        signatureBases.Add(parent.Trim());
                    }
                }
            }

            // With {"_MetaB", "type"}, "type" is dropped and "_MetaB" goes on to be matched
            // against parents. With an empty set or just {"type"}, the header falls back to the
            // wrapper Type class.
            if(signatureBases.Count > 1 && signatureBases.Contains("type"))
            {
                signatureBases.Remove("type");
            }
            else if(signatureBases.Count == 0 || signatureBases.Contains("type"))
            {
                _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<DortaTor.Ophis.Resources.WrapperTypesPythonFile>().FileNameNoExtension, "Type");

                return $"class {_ophis.MetaclassNamingConvention.GetName(type)}(Type):";
            }

            var parents = _ophis.ParentClassEnumerator.EnumerateParents(type);
            var parentTypes = new Dictionary<Type, string>();
            foreach(var parent in parents)
            {
                // Add throws if the enumerator yields the same parent type twice.
                parentTypes.Add(parent, _ophis.MetaclassNamingConvention.GetName(parent));
            }

            foreach(var parent in parentTypes)
            {
                if (!signatureBases.Contains(parent.Value))
                    parentTypes.Remove(parent.Key);
            }

            // Drops a parent that another kept parent implements or derives directly from, so
            // Python gets no redundant bases that could break method resolution order.
            foreach(var parent in parentTypes.ToList())
            {
                // Both loops run over snapshots, so entries can be removed while looping; an outer
                // entry that was already removed can still prune others.
                foreach(var otherParentTypes in parentTypes.ToList())
                {
                    if (parent.Key.GetInterfaces().Contains(otherParentTypes.Key))
                        parentTypes.Remove(otherParentTypes.Key);

                    if (parent.Key.BaseType == otherParentTypes.Key)
                        parentTypes.Remove(otherParentTypes.Key);
                }
            }

            // Each kept parent's metaclass is imported from "<pip
            // package>.<package>._metaclass.<metaclass module>".
            foreach(var parentType in parentTypes.Keys)
            {
                var parentClassName = _ophis.MetaclassNamingConvention.GetName(parentType);
                var parentModuleName = _ophis.MetaclassModuleNamingConvention.GetModuleName(parentType);
                var package = $"{_ophis.PipPackageName}.{_ophis.PackageNameGetter.GetPackageName(parentType)}._metaclass.{parentModuleName}";
                _ophis.ImprovedImportProvider.AddImport(package, parentClassName);
            }

            // Bases come only from matched parent metaclass names, so a collected base that
            // matches no enumerated parent is left out. If nothing matches, the header ends in
            // "()".
            var parentSignatureTypesString = string.Join(", ", parentTypes.Values);
            return $"class {_ophis.MetaclassNamingConvention.GetName(type)}({parentSignatureTypesString}):";
        }
    }
}
