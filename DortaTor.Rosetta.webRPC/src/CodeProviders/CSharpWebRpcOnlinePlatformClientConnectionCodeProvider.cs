using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClientPlatform"/>.
    /// In addition, code to start and stop a Web RPC TCP server is also supplied.
    /// </summary>
    public class CSharpWebRpcOnlinePlatformClientConnectionCodeProvider : WebRpcOnlinePlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Platform type added to the referenced types only in generated C# code.
        /// </summary>
        private readonly Type _platformType;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="serverProperties">Web RPC TCP server properties.</param>
        /// <param name="platformId">Client platform Id.</param>
        /// <param name="fallbackBoardType">Board type to use to create the board if one isn't present, or is incompatible.</param>
        public CSharpWebRpcOnlinePlatformClientConnectionCodeProvider(TcpServerProperties serverProperties, string platformId, Type fallbackBoardType, Type platformType)
            : base(serverProperties._ip_address, serverProperties._port_number, platformId, fallbackBoardType, serverProperties, new CSharpBoardGetProvider(), new CSharpSnippetProvider())
        {
            _platformType = platformType;
        }

        #region BaseClass Overrides

        /// <summary>
        /// Extends the platform base type list (which already adds EvalClientManager) with the
        /// concrete platform type for C#.
        /// </summary>
        protected override IEnumerable<Type> getTypes()
        {
            return base.getTypes().Concat(new[] { _platformType });
        }

        #endregion
    }
}
