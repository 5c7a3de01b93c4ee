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
        /// <summary>
        /// The enumerator is read inside the constructor before any initializer set by the caller
        /// can run. Assigning it later has no effect on which types are wrapped.
        /// </summary>
        public ITypeEnumerator typeEnumerator { get; set; } = new PublicDeclaredTypesTypeEnumerator();
        public AssemblyDeclaredTypesTypeDiscriminator(params Assembly[] assemblies)
        {
            IEnumerable<Type> wrappedTypes = new List<Type>();
            
            foreach(var assembly in assemblies)
            {
                // The concatenation is lazy. The enumerators only run when the explicit
                // discriminator consumes the sequence in its own constructor.
                wrappedTypes = wrappedTypes.Concat(typeEnumerator.EnumerateTypes(assembly));

            }
            _explicitTypeDiscriminator = new ExplicitTypeDiscriminator(wrappedTypes);
        }
        public bool IsWrapped(Type type)
        {
            return _explicitTypeDiscriminator.IsWrapped(type);
        }
        public IEnumerable<Type> GetWrappedTypes(Assembly assembly = null)
        {
            return _explicitTypeDiscriminator.GetWrappedTypes(assembly);
        }
    }
}
