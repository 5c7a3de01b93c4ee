/*
 * Treats no type as wrapped: IsWrapped always returns false, and GetWrappedTypes returns a new
 * empty list for any assembly, including null.
 */
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.TypeDiscriminators
{
    class TrivialTypeDiscriminator : ITypeDiscriminator
    {
        public IEnumerable<Type> GetWrappedTypes(Assembly assembly = null)
        {
            return new List<Type>();
        }

        public bool IsWrapped(Type type)
        {
            return false;
        }
    }
}
