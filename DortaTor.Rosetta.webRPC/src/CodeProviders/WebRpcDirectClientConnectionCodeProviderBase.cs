/*
 * Adds no behaviour of its own: a direct-connection layer that forwards the IP address, port and
 * snippet provider to the WebRPC client connection base.
 */
namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.Rosetta.CodeProviders;

    public abstract class WebRpcDirectClientConnectionCodeProviderBase : WebRpcClientConnectionCodeProviderBase
    {
        protected WebRpcDirectClientConnectionCodeProviderBase(string ipAddress, string port, SnippetProvider snippetProvider) : base(ipAddress, port, snippetProvider)
        {
        }
    }
}
