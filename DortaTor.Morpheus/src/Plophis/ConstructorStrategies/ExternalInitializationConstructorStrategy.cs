/*
 * Writes a Python __init__ whose only argument is an already-built inner object, stored on self
 * under the InnerObjectNamingConvention name; no C# constructor is called.
 */
namespace DortaTor.Plophis.ConstructorStrategies
{
    using System;
    using System.Text;

    public class ExternalInitializationConstructorStrategy : IConstructorStrategy
    {
        private readonly Plophis _ophis;

        public ExternalInitializationConstructorStrategy(Plophis plophis)
        {
            this._ophis = plophis;
        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            string innerInstanceName = this._ophis.InnerObjectNamingConvention.GetName(type);
            builder.AppendLine(this._ophis.Indenter.Indent(1) + $"def __init__(self, {innerInstanceName}):");
            builder.AppendLine(this._ophis.Indenter.Indent(2) + $"self.{innerInstanceName} = {innerInstanceName}");
            // The blank line separates this constructor from the next generated member.
            builder.AppendLine();
        }
    }
}
