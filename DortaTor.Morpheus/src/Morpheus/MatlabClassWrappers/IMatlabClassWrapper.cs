/*
 * Contract appending the MATLAB class generated for a .NET type to a builder.
 */
using System;
using System.Text;

namespace DortaTor.Morpheus.MatlabClassWrappers
{
    public interface IMatlabClassWrapper
    {
        void BuildClass(StringBuilder builder, Type type);
    }
}
