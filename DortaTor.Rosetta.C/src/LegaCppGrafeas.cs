using System.Resources;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Generates C++ code.
    /// </summary>
    public class LegaCppGrafeas : LegaCGrafeas
    {
        /// <summary>
        /// Gets or sets whether enumeration values are always qualified with their type name.
        /// </summary>
        public bool AlwaysQualifyEnumValues
        {
            get;
            set;
        }

        /// <summary>
        /// Provides a fully qualified, consumable representation of an enumeration from a <see cref="System.Type"/> and value name.
        /// </summary>
        /// <param name="type">The <see cref="System.Type"/>.</param>
        /// <param name="valueName">The value name.</param>
        /// <returns>
        /// Legal code representing the value of a <see cref="System.Enum"/>
        /// </returns>
        protected override string EnumFromTypeAndName(System.Type type, string valueName)
        {
            if (AlwaysQualifyEnumValues)
            {
                // For example, type Mode with value X renders as raldaren_Mode::RALDAREN_X.
                return TypeName(type, null) + "::" + base.EnumFromTypeAndName(type, valueName);
            }
            return base.EnumFromTypeAndName(type, valueName);
        }
    }
}
