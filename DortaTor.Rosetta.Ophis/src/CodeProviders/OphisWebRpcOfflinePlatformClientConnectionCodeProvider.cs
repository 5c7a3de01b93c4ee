using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Ophis.BoardGetCodeProviders;
using DortaTor.Rosetta.webRPC.CodeProviders;
using System;

namespace DortaTor.Rosetta.Ophis.CodeProviders
{
    /// <summary>
    /// An offline, python code <see cref="WebRpcOfflinePlatformClientConnectionCodeProviderBase"/> that uses an <see cref="OphisBoardGetProvider"/> and <see cref="PythonSnippetProvider"/>
    /// </summary>
    public class OphisWebRpcOfflinePlatformClientConnectionCodeProvider : WebRpcOfflinePlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Board lookup code comes from the Ophis provider, so the offline script wraps the board
        /// with the short package name.
        /// </summary>
        public OphisWebRpcOfflinePlatformClientConnectionCodeProvider(OphisGrafeas grafeas, string platformId, Type fallbackBoardType)
        : base(platformId, fallbackBoardType, new OphisBoardGetProvider(grafeas), new PythonSnippetProvider())
        {
        }
    }
}
