using System.Text;
using DortaTor.Rosetta;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Provides initialization providers for C.
    /// </summary>
    public class CInitializationProvider : IDeviceContextInitializationProvider
    {
        /// <summary>
        /// Provides the one or more pieces of a method signature belonging to one device.
        /// </summary>
        /// <param name="grafeas"></param>
        /// <param name="contextObject"></param>
        /// <param name="deviceVariableName"></param>
        /// <returns></returns>
        public virtual string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName)
        {
            // This uses the type's short Name, matching InitializeDevice.
            return string.Format("{0} * {1}", contextObject.GetType().Name, deviceVariableName);
        }

        /// <summary>
        /// Writes the steps to initialize a given device.
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="contextObject"></param>
        /// <param name="deviceVariableName"></param>
        public virtual void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName)
        {
            // The device pointer starts as NULL, and the trailing "\n\n" adds blank lines after
            // the declaration.
            builder.AppendLine("\t" + contextObject.GetType().Name + " * " + deviceVariableName + " = NULL;\n\n");
        }
    }
}
