/*
 * Contract appending the MATLAB class generated for a .NET enum type to a builder.
 */
using System;
using System.Text;

namespace DortaTor.Morpheus.MatlabEnumWrappers
{
    public interface IMatlabEnumClassWrapper
    {
        void BuildEnumClass(StringBuilder builder, Type type);
    }
}
