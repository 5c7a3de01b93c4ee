using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClient"/>.
    /// In addition, code to start and stop a Web RPC TCP server is supplied.
    /// </summary>
    public class MatlabWebRpcOnlineDirectClientConnectionCodeProvider : WebRpcOnlineDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        public MatlabWebRpcOnlineDirectClientConnectionCodeProvider(TcpServerProperties serverProperties)
            : base(new MatlabSnippetProvider(), serverProperties)
        {
        }
    }
}
