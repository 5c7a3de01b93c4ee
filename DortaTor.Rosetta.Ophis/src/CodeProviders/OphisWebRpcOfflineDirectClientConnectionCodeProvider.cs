using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.webRPC.CodeProviders;

namespace DortaTor.Rosetta.Ophis.CodeProviders
{
    /// <summary>
    /// An offline, python code <see cref="WebRpcOfflineDirectClientConnectionCodeProviderBase"/>, using the <see cref="PythonSnippetProvider"/>
    /// </summary>
    public class OphisWebRpcOfflineDirectClientConnectionCodeProvider : WebRpcOfflineDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Direct connection with no board lookup; it supplies only the Python snippet provider.
        /// </summary>
        public OphisWebRpcOfflineDirectClientConnectionCodeProvider()
        : base(new PythonSnippetProvider())
        {
        }
    }
}
