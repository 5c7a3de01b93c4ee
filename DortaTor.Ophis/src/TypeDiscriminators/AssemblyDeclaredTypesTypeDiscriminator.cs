using DortaTor.Ophis.TypeEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types;
using System;

namespace DortaTor.Ophis.TypeDiscriminators
{
    public class AssemblyDeclaredTypesTypeDiscriminator : ITypeDiscriminator
    {
        ExplicitTypeDiscriminator _explicitTypeDiscriminator;
        Assembly[] _assemblies;
        /// <summary>
        /// The enumerator is read when the wrapped types are first requested, so a value set by the
        /// caller's initializer is used. Assigning it after that has no effect on which types are wrapped.
        /// </summary>
        public ITypeEnumerator typeEnumerator { get; set; } = new PublicDeclaredTypesTypeEnumerator();
        public AssemblyDeclaredTypesTypeDiscriminator(params Assembly[] assemblies)
        {
            _assemblies = assemblies;
        }
        private void BuildExplicitTypeDiscriminator()
        {
            IEnumerable<Type> wrappedTypes = new List<Type>();
            
            foreach(var assembly in _assemblies)
            {
                // The concatenation is lazy. The enumerators only run when the explicit
                // discriminator consumes the sequence in its own constructor.
                wrappedTypes = wrappedTypes.Concat(typeEnumerator.EnumerateTypes(assembly));

            }
            _explicitTypeDiscriminator = new ExplicitTypeDiscriminator(wrappedTypes);
        }
        public bool IsWrapped(Type type)
        {
            if (_explicitTypeDiscriminator == null)
                BuildExplicitTypeDiscriminator();
            return _explicitTypeDiscriminator.IsWrapped(type);
        }
        public IEnumerable<Type> GetWrappedTypes(Assembly assembly = null)
        {
            if (_explicitTypeDiscriminator == null)
                BuildExplicitTypeDiscriminator();
            return _explicitTypeDiscriminator.GetWrappedTypes(assembly);
        }
    }
}
