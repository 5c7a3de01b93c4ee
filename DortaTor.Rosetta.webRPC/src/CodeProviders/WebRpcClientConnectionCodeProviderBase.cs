/*
 * Base for code providers that emit the WebRPC client connection: a root execution context bound
 * to the given IP and port, with its timeout, error retriever and error handler set. It reports
 * the assemblies and namespaces the emitted code needs from a single overridable type list.
 */
namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.EvalClient;
    using DortaTor.Peitho;
    using DortaTor.Rosetta.CodeProviders;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Text;

    public abstract class WebRpcClientConnectionCodeProviderBase : ClientConnectionCodeProviderBase
    {
        private readonly string _ipAddress;
        private readonly string _port;

        public WebRpcClientConnectionCodeProviderBase(string ipAddress, string port, SnippetProvider snippetProvider) : base(snippetProvider)
        {
            _ipAddress = ipAddress;
            _port = port;
        }

        /// <summary>
        /// A protected hook, so subclasses can change the context setup while
        /// WriteClientConnectionCode still calls it.
        /// </summary>
        protected virtual void _writeClientConnectionCode(StringBuilder builder)
        {
            var _new = _snippetProvider._new;

            writeLine(builder, _snippetProvider._declaration + "context = " + _new + "RootExecutionContext(" + _new + "IPEndPoint(IPAddress.Parse(" + delimit(_ipAddress) + "), " + _port + "))");
            // 999999 ms is about 16.7 minutes.
            writeLine(builder, "context.Timeout_ms = 999999");
            writeLine(builder, "context.ErrorRetriever = " + _new + "LabviewErrorRetriever()");
            writeLine(builder, "context.ErrorHandler = " + _new + "ServerExceptionThrower()");
        }

        public override void WriteClientConnectionCode(StringBuilder builder)
        {
            _writeClientConnectionCode(builder);
        }

        public override void WriteCloseoutCode(StringBuilder builder)
        {

        }

        protected virtual IEnumerable<Type> getTypes()
        {
            return new[]
            {
                typeof(IPAddress),
                typeof(RootExecutionContext),
                typeof(EvalClient.LabviewErrorRetriever),
                typeof(ServerExceptionThrower),
            };
        }

        public override IEnumerable<Assembly> GetAssemblies()
        {
            return getTypes().Select(t => t.Assembly).Where(a => !a.IsSystemAssembly());
        }

        public override IEnumerable<string> GetNamespaces()
        {
            // Namespaces are not filtered for system types, so System.Net for IPAddress is
            // included even though its assembly is excluded above.
            return getTypes().Select(t => t.Namespace);
        }
    }

}
