using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClient"/>.
    /// In addition, code to start and stop a Web RPC TCP server is supplied.
    /// </summary>
    public class CSharpWebRpcOnlineDirectClientConnectionCodeProvider : WebRpcOnlineDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        public CSharpWebRpcOnlineDirectClientConnectionCodeProvider(TcpServerProperties serverProperties)
            : base(new CSharpSnippetProvider(), serverProperties)
        {
        }
    }
}
