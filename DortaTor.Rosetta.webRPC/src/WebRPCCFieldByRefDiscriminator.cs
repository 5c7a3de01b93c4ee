/*
 * Marks a C struct field as by-reference exactly when it carries ByRefAttribute; a null field
 * gives false.
 */
using System.Reflection;

using DortaTor.Peitho;
using DortaTor.Rosetta.C;

namespace DortaTor.Rosetta.webRPC
{
    public class WebRPCCFieldByRefDiscriminator : ICFieldByRefDiscriminator
    {
        public bool IsByRef(FieldInfo field)
        {
            return null != field && System.Attribute.IsDefined(field, typeof(ByRefAttribute));
        }
    }

}
