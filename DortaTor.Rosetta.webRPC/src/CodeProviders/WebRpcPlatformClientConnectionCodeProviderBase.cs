using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.EvalClient;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClientPlatform"/>.
    /// </summary>
    public abstract class WebRpcPlatformClientConnectionCodeProviderBase : WebRpcClientConnectionCodeProviderBase
    {
        private readonly string _platformId;
        private readonly Type _fallbackBoardType;
        private readonly IBoardGetCodeProvider _boardGetProvider;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="ipAddress">Target server IP address.</param>
        /// <param name="port">Target server port number.</param>
        /// <param name="platformId">Client platform Id.</param>
        /// <param name="fallbackBoardType">Board type to use to create the board if one isn't present, or is incompatible.</param>
        /// <param name="boardGetProvider">Code snippet provider for getting a board.</param>
        /// <param name="snippetProvider">Language-specific code snippet provider.</param>
        protected WebRpcPlatformClientConnectionCodeProviderBase(string ipAddress, string port, string platformId, Type fallbackBoardType, IBoardGetCodeProvider boardGetProvider, SnippetProvider snippetProvider)
            : base(ipAddress, port, snippetProvider)
        {
            _boardGetProvider = boardGetProvider;
            _platformId = platformId;
            _fallbackBoardType = fallbackBoardType;
        }

        #region BaseClass Overrides

        /// <inheritdoc />
        protected override IEnumerable<Type> getTypes()
        {
            return base.getTypes().Concat(new[]
            {
                typeof(EvalClientManager),
                _fallbackBoardType
            });
        }

        /// <inheritdoc />
        protected override void _writeClientConnectionCode(StringBuilder builder)
        {
            // The manager must be initialised with the modules directory before the base writes
            // the connection context and before a platform is created from it.
            writeLine(builder, "EvalClientManager.Instance.Initialize(" + _snippetProvider._modulesDirectory + ")");

            // Writes the connection code that declares the context used by CreatePlatform below,
            // so it must come after Initialize and before CreatePlatform.
            base._writeClientConnectionCode(builder);

            // Falls back to the type name when the board type carries no ClientAttribute, so the
            // emitted fallback id is then the class name instead of the attribute's ClientTypeId.
            var fallBackClientTypeId = _fallbackBoardType.Name;
            if (_fallbackBoardType.GetCustomAttributes(true)
                .FirstOrDefault(a => a is ClientAttribute) is ClientAttribute productAttribute)
            {
                fallBackClientTypeId = productAttribute.ClientTypeId;
            }

            writeLine(builder, _snippetProvider._declaration + "platform = EvalClientManager.Instance.PlatformBuilder.CreatePlatform(" + delimit(_platformId) + ", context)");
            // Emitted timeout is fixed at 60000 regardless of server properties.
            writeLine(builder, "platform.Timeout = 60000");
            writeLine(builder, "platform.FallbackBoardType = " + delimit(fallBackClientTypeId));

            // Board retrieval code comes last, after FallbackBoardType is set on the platform.
            _boardGetProvider.GetBoard(builder, _fallbackBoardType);
        }

        /// <inheritdoc />
        public override void WriteClientConnectionCode(StringBuilder builder)
        {
            // Calls the protected writer directly instead of the base public method, so the
            // platform code path decides the whole output; online subclasses add server code
            // before calling this.
            _writeClientConnectionCode(builder);
        }

        #endregion
    }
}
