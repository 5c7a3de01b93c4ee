/*
 * Generates script lines that extend the offline direct client connection. After the inherited
 * context setup, the connection code assigns a global logger and loads proxy logging for device
 * types that are already loaded. The closeout code then constructs the target grafeas, builds a
 * module for the named task with the logger's Log method, and writes it to the target directory.
 * The closeout lines use the logger variable, so the connection code has to be emitted earlier in
 * the same script.
 */
namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    using DortaTor.Rosetta.C;
    using DortaTor.Rosetta.CodeProviders;
    using DortaTor.Rosetta.Core;
    using DortaTor.Rosetta.webRPC.ProxyLogging;
    using DortaTor.Rosetta.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public abstract class MetaRosettaDirectClientConnectionCodeProviderBase : WebRpcOfflineDirectClientConnectionCodeProviderBase
    {
        protected readonly CGrafeasBase _targetGrafeas;
        private readonly string _targetDir;
        private readonly string _taskName;

        protected MetaRosettaDirectClientConnectionCodeProviderBase(SnippetProvider snippetProvider, CGrafeasBase targetGrafeas, string targetDir, string taskName) : base(snippetProvider)
        {
            _targetGrafeas = targetGrafeas;
            _targetDir = targetDir;
            _taskName = taskName;
        }

        public override void WriteClientConnectionCode(StringBuilder builder)
        {
            base.WriteClientConnectionCode(builder);

            writeLine(builder, $"{_snippetProvider._global.Invoke("logger")} = {_snippetProvider._new}DefaultLogger()");
            writeLine(builder, $"{_snippetProvider._print}({nameof(ProxyLoggingWebRPCHelper)}.{nameof(ProxyLoggingWebRPCHelper.InitializeFromLoaded)}())");
        }

        public override void WriteCloseoutCode(StringBuilder builder)
        {
            base.WriteCloseoutCode(builder);

            // The generated script recreates the grafeas from its runtime type's simple name with
            // no arguments, so that type needs a reachable parameterless constructor. getTypes
            // lists it so that its assembly and namespace are reported.
            writeLine(builder, $"{_snippetProvider._declaration}grafeas = {_snippetProvider._new}{_targetGrafeas.GetType().Name}()");
            writeLine(builder, $"{_snippetProvider._declaration}module = grafeas.BuildModule({_snippetProvider._new}{nameof(CodeTask)}({delimit(_taskName)}, logger.Log))");
            // Backslashes become forward slashes before delimiting, so a directory such as
            // C:\out\gen is emitted as C:/out/gen.
            writeLine(builder, $"module.WriteToFile({delimit(_targetDir.Replace("\\", "/"))})");
        }

        protected override IEnumerable<Type> getTypes()
        {
            return base.getTypes().Concat(new[] {
                _targetGrafeas.GetType(),
                typeof(ICodeTask),
                typeof(ProxyLoggingWebRPCHelper),
                typeof(DefaultLogger)
            });
        }
    }

    public class CSharpMetaRosettaDirectClientConnectionCodeProvider : MetaRosettaDirectClientConnectionCodeProviderBase
    {
        public CSharpMetaRosettaDirectClientConnectionCodeProvider(CGrafeasBase targetGrafeas, string targetDir, string taskName = "main") : base(new CSharpSnippetProvider(), targetGrafeas, targetDir, taskName)
        {

        }

        public override IEnumerable<System.Reflection.Assembly> GetAssemblies()
        {
            // Unlike the base, each listed type is first expanded through GetTypeHierarchy, so
            // assemblies of related types are returned too; duplicates are not removed.
            return getTypes().SelectMany(t => t.GetTypeHierarchy()).Select(t => t.Assembly).Where(a => !a.IsSystemAssembly());
        }
    }
}
