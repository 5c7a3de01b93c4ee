/*
 * Writes equality and inequality overrides for a declaring type into a string builder.
 */
using System;
using System.Text;

namespace DortaTor.Ophis.EqualityOverriders
{
    public interface IEqualityOverrider
    {
        void OverrideEquality(StringBuilder sb, Type declaringType);

        void OverrideInequality(StringBuilder sb, Type declaringType);
    }
}
