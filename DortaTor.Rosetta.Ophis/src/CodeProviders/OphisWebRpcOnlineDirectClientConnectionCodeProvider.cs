using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.webRPC.CodeProviders;

namespace DortaTor.Rosetta.Ophis.CodeProviders
{
    /// <summary>
    /// An online, python code <see cref="WebRpcOnlineDirectClientConnectionCodeProviderBase"/>, using the <see cref="PythonSnippetProvider"/>
    /// </summary>
    public class OphisWebRpcOnlineDirectClientConnectionCodeProvider : WebRpcOnlineDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Online direct connection; the server properties describe the endpoint the generated
        /// script connects to.
        /// </summary>
        public OphisWebRpcOnlineDirectClientConnectionCodeProvider(TcpServerProperties serverProperties)
            : base(new PythonSnippetProvider(), serverProperties)
        { }
    }
}
