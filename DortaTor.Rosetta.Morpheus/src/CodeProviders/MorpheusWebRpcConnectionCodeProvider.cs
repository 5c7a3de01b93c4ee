/*
 * Defines the MATLAB flavours of the webRPC connection code providers. Each class only wires its
 * base with a new MatlabSnippetProvider. The platform variants also pass a
 * MorpheusBoardGetProvider built from the grafeas, so board lookup emits Morpheus-wrapped code.
 * Only the meta-Rosetta direct provider adds behaviour, writing a logger line before the base
 * closeout.
 */
using System.Text;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.webRPC.CodeProviders;
using TcpServerProperties = DortaTor.Rosetta.webRPC.CodeProviders.TcpServerProperties;

namespace DortaTor.Rosetta.Morpheus.CodeProviders
{
    public class MorpheusWebRpcOfflinePlatformClientConnectionCodeProvider : WebRpcOfflinePlatformClientConnectionCodeProviderBase
    {
        public MorpheusWebRpcOfflinePlatformClientConnectionCodeProvider(
            MorpheusGrafeas grafeas, 
            string platformId, 
            System.Type fallbackBoardType) : base(
                                                    platformId, 
                                                    fallbackBoardType, 
                                                    new MorpheusBoardGetProvider(grafeas),
                                                    new MatlabSnippetProvider())
        { }
    }

    /// <summary>
    /// The IP address and port are read out of serverProperties and passed separately, and the
    /// whole object is passed as well.
    /// </summary>
    public class MorpheusWebRpcOnlinePlatformClientConnectionCodeProvider : WebRpcOnlinePlatformClientConnectionCodeProviderBase
    {
        public MorpheusWebRpcOnlinePlatformClientConnectionCodeProvider(
            MorpheusGrafeas grafeas,
            TcpServerProperties serverProperties,
            string platformId,
            System.Type fallbackBoardType) : base(
                                                    serverProperties._ip_address,
                                                    serverProperties._port_number,
                                                    platformId,
                                                    fallbackBoardType,
                                                    serverProperties,
                                                    new MorpheusBoardGetProvider(grafeas),
                                                    new MatlabSnippetProvider())
        { }
    }

    /// <summary>
    /// The direct variants take no grafeas or board type and pass no board provider.
    /// </summary>
    public class MorpheusWebRpcOfflineDirectClientConnectionCodeProvider : WebRpcOfflineDirectClientConnectionCodeProviderBase
    {
        public MorpheusWebRpcOfflineDirectClientConnectionCodeProvider() : base(new MatlabSnippetProvider())
        { }
    }

    public class MorpheusWebRpcOnlineDirectClientConnectionCodeProvider : WebRpcOnlineDirectClientConnectionCodeProviderBase
    {
        public MorpheusWebRpcOnlineDirectClientConnectionCodeProvider(
            TcpServerProperties serverProperties) : base(new MatlabSnippetProvider(), serverProperties)
        { }
    }

    public class MorpheusMetaRosettaDirectClientConnectionCodeProvider : MetaRosettaDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// taskName defaults to main when the caller does not give one.
        /// </summary>
        public MorpheusMetaRosettaDirectClientConnectionCodeProvider(CGrafeasBase targetGrafeas, string targetDir, string taskName = "main") : base(new MatlabSnippetProvider(), targetGrafeas, targetDir, taskName)
        {
        }

        public override void WriteCloseoutCode(StringBuilder builder)
        {
            // The snippet provider's _global delegate is called with the name logger, and a null
            // result is written as an empty string. This line always comes before the base
            // closeout code.
            var logger = _snippetProvider._global;
            writeLine(builder, logger($"logger") ?? "");

            base.WriteCloseoutCode(builder);
        }
    }
}
