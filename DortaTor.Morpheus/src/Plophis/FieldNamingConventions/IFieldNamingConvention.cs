/*
 * Contract mapping a reflected field to its generated name.
 */
using System.Reflection;

namespace DortaTor.Plophis.FieldNamingConventions
{
    public interface IFieldNamingConvention
    {
        string GetName(FieldInfo field);
    }
}
