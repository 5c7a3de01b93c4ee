using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.EvalClient.ServerInterface;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClientPlatform"/>.
    /// In addition, code to start and stop a Web RPC TCP server is also supplied.
    /// </summary>
    public abstract class WebRpcOnlinePlatformClientConnectionCodeProviderBase : WebRpcPlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Holds the full server settings; the address and port are also passed separately to the
        /// base constructor.
        /// </summary>
        private readonly TcpServerProperties _serverProperties;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="ipAddress">Target server IP address.</param>
        /// <param name="port">Target server port number.</param>
        /// <param name="platformId">Client platform Id.</param>
        /// <param name="fallbackBoardType">Board type to use to create the board if one isn't present, or is incompatible.</param>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        /// <param name="boardGetProvider">Code snippet provider for getting a board.</param>
        /// <param name="snippetProvider">Language-specific code snippet provider.</param>
        protected WebRpcOnlinePlatformClientConnectionCodeProviderBase(string ipAddress, string port, string platformId, Type fallbackBoardType, TcpServerProperties serverProperties,
            IBoardGetCodeProvider boardGetProvider, SnippetProvider snippetProvider)
            : base(ipAddress, port, platformId, fallbackBoardType, boardGetProvider, snippetProvider)
        {
            _serverProperties = serverProperties;
        }

        #region BaseClass Overrides

        /// <inheritdoc />
        public override void WriteClientConnectionCode(StringBuilder builder)
        {
            // Server start and stop code goes first; writing the client connection code before it
            // would have the generated client connect before any server is running.
            new TcpServerManagementCodeProvider(_serverProperties, _snippetProvider).WriteServerManagementCode(builder);
            base.WriteClientConnectionCode(builder);
        }

        /// <summary>
        /// The server management code uses <see cref="ServerManager"/>.
        /// </summary>
        protected override IEnumerable<Type> getTypes()
        {
            return base.getTypes().Concat(new[] { typeof(ServerManager) });
        }

        #endregion
    }
}
