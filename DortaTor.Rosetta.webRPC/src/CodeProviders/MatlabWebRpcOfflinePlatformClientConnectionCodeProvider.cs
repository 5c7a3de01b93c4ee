using System;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClientPlatform"/>.
    /// </summary>
    public class MatlabWebRpcOfflinePlatformClientConnectionCodeProvider : WebRpcOfflinePlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="platformId">Client platform Id.</param>
        /// <param name="fallbackBoardType">Board type to use to create the board if one isn't present, or is incompatible.</param>
        public MatlabWebRpcOfflinePlatformClientConnectionCodeProvider(string platformId, Type fallbackBoardType)
            : base(platformId, fallbackBoardType, new MatlabBoardGetProvider(), new MatlabSnippetProvider())
        {
        }
    }
}
