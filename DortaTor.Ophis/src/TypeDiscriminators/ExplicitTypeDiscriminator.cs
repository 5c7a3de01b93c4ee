/*
 * Decides whether a type is wrapped using a fixed set of types given at construction, and lists
 * those types by assembly. Membership is tested by full name, not by Type identity, so a different
 * Type object with the same full name also counts as wrapped.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.TypeDiscriminators
{
    public class ExplicitTypeDiscriminator : ITypeDiscriminator
    {
        readonly HashSet<string> _wrappedTypeNames;
        readonly Dictionary<Assembly, HashSet<Type>> _types = new Dictionary<Assembly, HashSet<Type>>();
        public ExplicitTypeDiscriminator(IEnumerable<Type> allWrappedTypes)
        {
            // Wrapped type names is generated using full names, because of the slight possibility of a nested namespace and class having the same fullname.
            _wrappedTypeNames = new HashSet<string>(allWrappedTypes.Select(t => t.OphisFullNameEnforceNotNull()));
            // Types are grouped by their declaring assembly, and the hash set drops any type given
            // twice.
            foreach (var type in allWrappedTypes)
            {
                if (!_types.ContainsKey(type.Assembly))
                {
                    _types[type.Assembly] = new HashSet<Type>();
                }
                _types[type.Assembly].Add(type);
            }
        }
        public IEnumerable<Type> GetWrappedTypes(Assembly assembly = null)
        {
            if (assembly == null)
            {
                return _types.SelectMany(kvp => kvp.Value);
            }
            else
            {
                // An assembly that contributed no wrapped types is not a key, so the lookup throws
                // KeyNotFoundException; only a null argument returns every type.
                return _types[assembly];
            }
        }
        public bool IsWrapped(Type type)
        {
            if (type == null)
            {
                return false;
            }
            return _wrappedTypeNames.Contains(type.OphisFullNameEnforceNotNull());
        }
    }
}
