/*
 * Writes Python __eq__ and __ne__ methods that compare two wrappers through their inner objects,
 * the attribute name coming from InnerObjectNamingConvention for the declaring type.
 */
namespace DortaTor.Plophis.EqualityOverriders
{
    using System;
    using System.Text;

    public class PassDownEqualityOverrider : IEqualityOverrider
    {
        private readonly Plophis _ophis;

        public PassDownEqualityOverrider(Plophis plophis)
        {
            this._ophis = plophis;
        }

        public void OverrideEquality(StringBuilder sb, Type declaringType)
        {
            sb.AppendLine(this._ophis.Indenter.Indent(1) + "def __eq__(self, other):");
            // The trailing "\n" together with AppendLine leaves a blank line after each generated
            // method.
            sb.AppendLine(this._ophis.Indenter.Indent(2) + "return self." + this._ophis.InnerObjectNamingConvention.GetName(declaringType) + " == other." + this._ophis.InnerObjectNamingConvention.GetName(declaringType) + "\n");
            sb.AppendLine(this._ophis.Indenter.Indent(1) + "def __ne__(self, other):");
            sb.AppendLine(this._ophis.Indenter.Indent(2) + "return self." + this._ophis.InnerObjectNamingConvention.GetName(declaringType) + " != other." + this._ophis.InnerObjectNamingConvention.GetName(declaringType) + "\n");
        }
    }
}
