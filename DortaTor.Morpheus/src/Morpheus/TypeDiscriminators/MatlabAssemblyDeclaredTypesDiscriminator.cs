/*
 * Records every type declared in the given assemblies and answers by full name whether a type
 * belongs to that set. This lets wrapper generation tell its own types apart from outside ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;

namespace DortaTor.Morpheus.TypeDiscriminators
{
    public class MatlabAssemblyDeclaredTypesDiscriminator : ITypeDiscriminator
    {
        readonly HashSet<string> _wrappedTypeNames = new HashSet<string>();
        readonly Dictionary<Assembly, HashSet<Type>> _types = new Dictionary<Assembly, HashSet<Type>>();

        /// <summary>
        /// Passing the same assembly twice makes Dictionary.Add throw. Enum names are stored with
        /// FullName and all others with FullNameEnforceNotNull, and IsWrapped applies the same
        /// split.
        /// </summary>
        public MatlabAssemblyDeclaredTypesDiscriminator(params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                _types.Add(assembly, new HashSet<Type>());
                foreach (var type in assembly.GetTypes())
                {
                    _types[assembly].Add(type);

                    if (type.IsEnum)
                    {
                        _wrappedTypeNames.Add(type.FullName);
                    }
                    else
                    {
                       _wrappedTypeNames.Add(type.FullNameEnforceNotNull());
                    }
                }
            }
        }

        /// <summary>
        /// With no assembly, all recorded types across every assembly are returned. An assembly not
        /// given to the constructor throws KeyNotFoundException from the indexer.
        /// </summary>
        public IEnumerable<Type> GetWrappedTypes(Assembly assembly = null) => assembly == null ? _types.SelectMany(t => t.Value) : _types[assembly];

        public bool IsWrapped(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // The enum check is made on the type itself, while the name looked up is that of
            // RootElementType().
            if (type.IsEnum)
            {
                return _wrappedTypeNames.Contains(type.RootElementType().FullName);
            }
            
            return _wrappedTypeNames.Contains(type.RootElementType().FullNameEnforceNotNull());
        }
    }
}
