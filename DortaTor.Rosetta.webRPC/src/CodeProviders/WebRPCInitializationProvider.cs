/*
 * Produces C declarations for device contexts: a pointer parameter for signatures and a zeroed
 * heap allocation for initialization. Both are produced only for BaseDevice contexts.
 */
namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.EvalClient;
    using DortaTor.Rosetta.Core;
    using DortaTor.Rosetta.Grafoi;
    using System.Text;

    public class WebRPCInitializationProvider : IDeviceContextInitializationProvider
    {
        public string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName)
        {
            if (contextObject is BaseDevice baseDevice)
            {
                return baseDevice.ContextVariableType + " * " + deviceVariableName;
            }

            // Non-device context objects contribute an empty signature element.
            return "";
        }

        public void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName)
        {
            if (contextObject is BaseDevice baseDevice)
            {
                // With ContextVariableType dev_ctx and variable d, this appends a tab, then
                // dev_ctx * d = (dev_ctx *) calloc(1, sizeof(dev_ctx));, then two blank lines.
                // Other context objects add nothing.
                builder.AppendLine("\t" + baseDevice.ContextVariableType + " * " + deviceVariableName + " = (" + baseDevice.ContextVariableType + " *) calloc(1, sizeof(" + baseDevice.ContextVariableType + "));\n\n");
            }
        }

        public WebRPCInitializationProvider()
        {
        }
    }


}
