using System;
using System.Linq;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Generates legacy C code.
    /// </summary>
    public class LegaCGrafeas : CGrafeas
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LegaCGrafeas"/> class.
        /// </summary>
        public LegaCGrafeas()
        {
            // This replaces the discriminator set by the CGrafeasBase constructor, which runs
            // first.
            PriorInitializationDiscriminator = new LegaCPriorInitialiationDiscriminator(this);
        }

        /// <summary>
        /// Function to provide a prefix to an object being provided to a struct.
        /// </summary>
        /// <param name="fieldInfo"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string PassToStructPrefix(System.Reflection.FieldInfo fieldInfo, object obj)
        {
            // The "&" is added only when the field is by-ref and the base rule also calls for a
            // prior variable that the address can refer to.
            if (FieldByRefDiscriminator.IsByRef(fieldInfo) && base.StructFieldRequiresPriorInitialization(fieldInfo, obj))
            {
                return "&";
            }
            return string.Empty;
        }

        /// <summary>
        /// No-loop unit initialization
        /// </summary>
        /// <param name="array"></param>
        /// <param name="elementType"></param>
        /// <param name="defaultValue"></param>
        /// <param name="defaultVariableName"></param>
        /// <returns></returns>
        protected override string SuccinctArrayInitializer(Array array, Type elementType, object defaultValue, Func<bool, string> defaultVariableName)
        {
            if (array.Length > 0)
            {
                // Primitive element types render as one value, "{ v }". Other types repeat it once
                // per element; for example, 3 elements render as "{ v, v, v }".
                var aList = new string[] { ToExplicitValue(elementType, defaultVariableName, defaultValue) };
                if (elementType.IsPrimitive == false)
                {
                    aList = Enumerable.Repeat(aList[0], array.Length).ToList().ToArray();
                }
                return "{ " + string.Join(", ", aList) + " }";
            }
            // An empty array renders as "{ }".
            return "{ }";
        }
    }
}
