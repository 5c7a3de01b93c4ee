using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClient"/>.
    /// </summary>
    public class PythonWebRpcServerlessDirectClientConnectionCodeProvider : WebRpcDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        public PythonWebRpcServerlessDirectClientConnectionCodeProvider(TcpServerProperties serverProperties)
            : base(serverProperties._ip_address, serverProperties._port_number, new PythonSnippetProvider())
        {
        }
    }
}
