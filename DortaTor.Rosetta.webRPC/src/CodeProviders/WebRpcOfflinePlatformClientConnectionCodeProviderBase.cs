namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.Rosetta.CodeProviders;
    using DortaTor.Rosetta.Grafoi;
    using DortaTor.Rosetta.webRPC.CodeProviders;
    using System;

    public abstract class WebRpcOfflinePlatformClientConnectionCodeProviderBase : WebRpcPlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Same placeholder endpoint as the direct offline providers, broadcast address with port
        /// 0.
        /// </summary>
        protected WebRpcOfflinePlatformClientConnectionCodeProviderBase(String platformId, Type fallbackBoardType, IBoardGetCodeProvider boardGetProvider, SnippetProvider snippetProvider) : base("255.255.255.255", "0", platformId, fallbackBoardType, boardGetProvider, snippetProvider)
        {
        }
    }
}
