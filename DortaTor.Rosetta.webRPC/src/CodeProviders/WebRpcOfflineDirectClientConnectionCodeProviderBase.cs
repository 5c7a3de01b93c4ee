namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.Rosetta.CodeProviders;

    public abstract class WebRpcOfflineDirectClientConnectionCodeProviderBase : WebRpcDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// An offline link uses the broadcast address with port 0 as a placeholder endpoint, so no
        /// real server is addressed.
        /// </summary>
        protected WebRpcOfflineDirectClientConnectionCodeProviderBase(SnippetProvider snippetProvider) : base("255.255.255.255", "0", snippetProvider)
        {

        }
    }

    public class PythonWebRpcOfflineDirectClientConnectionCodeProvider : WebRpcOfflineDirectClientConnectionCodeProviderBase
    {
        public PythonWebRpcOfflineDirectClientConnectionCodeProvider() : base(new PythonSnippetProvider())
        {

        }
    }

    public class MatlabWebRpcOfflineDirectClientConnectionCodeProvider : WebRpcOfflineDirectClientConnectionCodeProviderBase
    {
        public MatlabWebRpcOfflineDirectClientConnectionCodeProvider() : base(new MatlabSnippetProvider())
        {

        }
    }

    public class CSharpWebRpcOfflineDirectClientConnectionCodeProvider : WebRpcOfflineDirectClientConnectionCodeProviderBase
    {
        public CSharpWebRpcOfflineDirectClientConnectionCodeProvider() : base(new CSharpSnippetProvider())
        {

        }
    }
}
