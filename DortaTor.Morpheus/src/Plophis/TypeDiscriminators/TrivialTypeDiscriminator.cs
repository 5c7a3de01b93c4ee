/*
 * Reports no type as wrapped; as the Plophis default it makes every type be handled as a raw C#
 * type.
 */
using System.Collections.Generic;
using System.Reflection;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;

namespace DortaTor.Plophis.TypeDiscriminators
{
    internal class TrivialTypeDiscriminator : ITypeDiscriminator
    {
        public IEnumerable<System.Type> GetWrappedTypes(Assembly assembly = null)
        {
            throw new System.NotImplementedException();
        }
        
        public bool IsWrapped(System.Type type)
        {
            return false;
        }
    }
}
