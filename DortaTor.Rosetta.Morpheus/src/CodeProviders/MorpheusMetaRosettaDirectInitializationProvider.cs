/*
 * Builds the device through the base constructor call, then wraps it in an interface-named MATLAB
 * class. Its inner .NET object is then handed to the shared direct-initialization helper.
 */
using DortaTor.Rosetta.webRPC.CodeProviders;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using System.Text;
using DortaTor.Morpheus;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.Morpheus.CodeProviders
{
    public class MorpheusMetaRosettaDirectInitializationProvider : MorpheusInitializationProvider
    {
        public MorpheusMetaRosettaDirectInitializationProvider(global::DortaTor.Morpheus.Morpheus morpheus) 
            : base(morpheus)
        {

        }

        public override void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName)
        {
            string contextObjectName = _morpheus.ClassNamingConvention.GetName(contextObject.GetType());
            string contextObjectPackageName = _morpheus.PackageNameGetter.GetPackageName(contextObject.GetType());

            // The type of the base call's inner_cs_obj and the MATLAB context go to ResolveTyped.
            // Its result is passed to the class whose name is the context class name prefixed with
            // I.
            builder.AppendLine($"{deviceVariableName} = {contextObjectPackageName}.I{contextObjectName}(ProxyLoggingWebRPCHelper.ResolveTyped({constructorCall(contextObject)}.inner_cs_obj.GetType(), context));");

            MetaRosettaDirectInitializationHelper.InitializeDevice(builder, $"{deviceVariableName}.inner_cs_obj");
        }

        public override string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName)
        {
            // Declares the argument with the type that ToInterface returns, instead of the
            // concrete runtime type the base uses.
            return getSignatureElementForDevice(grafeas, contextObject, contextObject.GetType().ToInterface(), deviceVariableName);
        }
    }
}
