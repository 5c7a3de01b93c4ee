/*
 * Wires an online, Python code platform client connection with a fallback board type, a board-get
 * provider built from the grafeas and a Python snippet provider.
 */
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Ophis.BoardGetCodeProviders;
using DortaTor.Rosetta.webRPC.CodeProviders;
using System;

namespace DortaTor.Rosetta.Ophis.CodeProviders
{
    /// <summary>
    /// An online, python code <see cref="WebRpcOnlinePlatformClientConnectionCodeProviderBase"/> that uses an <see cref="OphisBoardGetProvider"/> and <see cref="PythonSnippetProvider"/>
    /// </summary>
    public class OphisWebRpcOnlinePlatformClientConnectionCodeProvider : WebRpcOnlinePlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// serverProperties goes to the base in two forms: its _ip_address and _port_number fields
        /// are passed separately, and the whole object is passed as well.
        /// </summary>
        public OphisWebRpcOnlinePlatformClientConnectionCodeProvider(OphisGrafeas grafeas, TcpServerProperties serverProperties, string platformId, Type fallbackBoardType)
            : base(serverProperties._ip_address, serverProperties._port_number, platformId, fallbackBoardType, serverProperties, new OphisBoardGetProvider(grafeas), new PythonSnippetProvider())
        {
        }
    }
}
