/*
 * Contract appending generated equality code for the declaring type to a builder.
 */
using System;
using System.Text;

namespace DortaTor.Plophis.EqualityOverriders
{
    public interface IEqualityOverrider
    {
        void OverrideEquality(StringBuilder sb, Type declaringType);
    }
}
