/*
 * Both calls test against the assembly list fixed at construction: GetWrappedTypes lists the
 * exported types of those assemblies, and IsWrapped checks one type's root element against the
 * same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators
{
    /// <summary>
    /// Wraps the public types of the given assemblies (arrays and by-refs by their element type).
    /// </summary>
    public class IsInAssemblyTypeDiscriminator : ITypeDiscriminator
    {
        private readonly List<Assembly> _assemblies;

        public IsInAssemblyTypeDiscriminator(params Assembly[] assemblies)
        {
            _assemblies = assemblies.ToList();
        }

        /// <summary>
        /// Passing an assembly that was not given to the constructor yields no types rather than an
        /// error.
        /// </summary>
        public IEnumerable<Type> GetWrappedTypes(Assembly assembly = null) =>
            _assemblies.Where(a => assembly == null || a == assembly).SelectMany(a => a.GetExportedTypes());

        public bool IsWrapped(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // Foo[], Foo[][] and Foo& count as wrapped exactly when Foo does.
            var rootType = type.RootElementType();
            // IsVisible is false for a public type nested in a non-public one, so such a type is
            // not wrapped.
            return rootType.IsVisible && _assemblies.Contains(rootType.Assembly);
        }
    }
}
