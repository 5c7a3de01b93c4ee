/*
 * Writes the to-string method for an enum type into a builder.
 */
using System;
using System.Text;

namespace DortaTor.Ophis.EnumToStringProviders
{
    public interface IEnumToStringProvider
    {
        void WriteToString(StringBuilder builder, Type type);
    }
}
