/*
 * Emits C# statements that obtain a device through the proxy-logging container, proxy its
 * descendants, and hand them the script's logger variable.
 */
namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.Rosetta.CodeProviders;
    using DortaTor.Rosetta.Core;
    using DortaTor.Rosetta.Grafoi;
    using DortaTor.Rosetta.webRPC.ProxyLogging;
    using System.Text;

    public static class MetaRosettaDirectInitializationHelper
    {
        public static void InitializeDevice(StringBuilder builder, string deviceVariableName)
        {
            builder.AppendLine($"{nameof(ProxyLoggingWebRPCHelper)}.{nameof(ProxyLoggingWebRPCHelper.ProxyDescendants)}({deviceVariableName});");
            // This runs after ProxyDescendants, so the logger reaches the proxies that call
            // installed on the device's interface properties rather than the objects they
            // replaced.
            builder.AppendLine($"{nameof(ProxyLoggingWebRPCHelper)}.{nameof(ProxyLoggingWebRPCHelper.SetLoggerForDescendants)}({deviceVariableName}, logger);");
        }
    }

    public class CSharpMetaRosettaDirectInitializationProvider : CSharpDirectInitializationProvider
    {
        public CSharpMetaRosettaDirectInitializationProvider() : base()
        {

        }

        public override void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName)
        {
            // For a context object of type ScopeBoard and variable dev, this emits the declaration
            // prefix, then dev = ProxyLoggingWebRPCHelper.Resolve<IScopeBoard>(context), then the
            // suffix. IScopeBoard must have been registered by an Initialize call.
            builder.AppendLine(_snippetProvider._declaration + deviceVariableName + " = " + nameof(ProxyLoggingWebRPCHelper) + "." + nameof(ProxyLoggingWebRPCHelper.Resolve) + "<I" + contextObject.GetType().Name + ">(context)" + _snippetProvider._suffix);
            MetaRosettaDirectInitializationHelper.InitializeDevice(builder, deviceVariableName);
        }

        public override string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName)
        {
            return "I" + base.GetSignatureElementForDevice(grafeas, contextObject, deviceVariableName);
        }

    }
}
