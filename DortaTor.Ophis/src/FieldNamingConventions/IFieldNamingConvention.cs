/*
 * Maps a reflected field to its generated name, which the member printer reads from self.
 */
using System.Reflection;
using System.Reflection.Emit;

namespace DortaTor.Ophis.FieldNamingConventions
{
    public interface IFieldNamingConvention
    {
        string GetName(FieldInfo field);
    }
}
