/*
 * Reports a type as wrapped when its full name is among those of the types given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types;


namespace DortaTor.Plophis.TypeDiscriminators
{
    public class ExplicitTypeDiscriminator : DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators.ITypeDiscriminator
    {
        private readonly HashSet<string> _wrappedTypeNames;

        public ExplicitTypeDiscriminator(IEnumerable<System.Type> allWrappedTypes)
        {
            // Names are collected once, so later changes to the passed sequence have no effect,
            // and matching goes by full name rather than Type identity.
            _wrappedTypeNames = new HashSet<string>(allWrappedTypes.Select(t => t.FullNameEnforceNotNull()));
        }

        public IEnumerable<System.Type> GetWrappedTypes(Assembly assembly = null)
        {
            throw new NotImplementedException();
        }

        public bool IsWrapped(System.Type type)
        {
            if (type == null)
            {
                return false;
            }
            return _wrappedTypeNames.Contains(type.FullNameEnforceNotNull());
        }
    }
}
