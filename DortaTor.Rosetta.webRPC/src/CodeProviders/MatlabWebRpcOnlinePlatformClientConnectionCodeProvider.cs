using System;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClientPlatform"/>.
    /// In addition, code to start and stop a Web RPC TCP server is also supplied.
    /// </summary>
    public class MatlabWebRpcOnlinePlatformClientConnectionCodeProvider : WebRpcOnlinePlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        /// <param name="platformId">Client platform Id.</param>
        /// <param name="fallbackBoardType">Board type to use to create the board if one isn't present, or is incompatible.</param>
        public MatlabWebRpcOnlinePlatformClientConnectionCodeProvider(TcpServerProperties serverProperties, string platformId, Type fallbackBoardType)
            : base(serverProperties._ip_address, serverProperties._port_number, platformId, fallbackBoardType, serverProperties, new MatlabBoardGetProvider(), new MatlabSnippetProvider())
        {
        }
    }
}
