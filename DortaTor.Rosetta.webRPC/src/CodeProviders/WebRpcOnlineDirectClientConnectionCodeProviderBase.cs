using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.EvalClient.ServerInterface;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClient"/>.
    /// In addition, code to start and stop a Web RPC TCP server is supplied.
    /// </summary>
    public abstract class WebRpcOnlineDirectClientConnectionCodeProviderBase : WebRpcDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Kept whole because the server management code needs more than the address and port
        /// already passed to the base.
        /// </summary>
        private readonly TcpServerProperties _serverProperties;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="snippetProvider">Language-specific code snippet provider.</param>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        protected WebRpcOnlineDirectClientConnectionCodeProviderBase(SnippetProvider snippetProvider, TcpServerProperties serverProperties)
            : base(serverProperties._ip_address, serverProperties._port_number, snippetProvider)
        {
            _serverProperties = serverProperties;
        }

        #region BaseClass Overrides

        /// <inheritdoc />
        public override void WriteClientConnectionCode(StringBuilder builder)
        {
            // Server management code is written before the client connection code, so the
            // generated script starts the server before the client tries to reach it.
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
