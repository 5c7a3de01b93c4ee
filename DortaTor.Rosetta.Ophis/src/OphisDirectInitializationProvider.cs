/*
 * Emits Python initialization code and signature annotations for a device variable that wraps a
 * .NET context object. The base provider imports the object's concrete CLR type and wraps a new
 * instance of it built from `context`. The derived provider imports the I-prefixed interface
 * instead and obtains the instance through `ProxyLoggingWebRPCHelper.ResolveTyped`. It then
 * appends the MetaRosetta setup on the wrapped `.NET` object.
 */
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.webRPC.CodeProviders;
using DortaTor.Rosetta.webRPC.ProxyLogging;
using System;
using System.IO;
using System.Text;

namespace DortaTor.Rosetta.Ophis
{
    public class OphisDirectInitializationProvider
        : DirectInitializationProviderBase
    {
        /// <summary>
        /// Used only when generating initialization code; signatures use the `grafeas` passed to
        /// each call instead.
        /// </summary>
        protected readonly OphisGrafeas _grafeas;

        public OphisDirectInitializationProvider(OphisGrafeas grafeas)
            : base(SnippetProvider: new PythonSnippetProvider())
        {
            _grafeas = grafeas;
        }

        public override string GetSignatureElementForDevice(
            GrafeasBase grafeas,
            object contextObject,
            string deviceVariableName)
        {
            // The annotation is based on the object's runtime type, not a declared type.
            return getSignatureElementForDevice(grafeas, contextObject, contextObject.GetType(), deviceVariableName);
        }
        protected string getSignatureElementForDevice(
            GrafeasBase grafeas,
            object contextObject,
            Type contextObjectType,
            string deviceVariableName)
        {
            // Yields a Python parameter annotation such as "dev: SomeTypeName".
            return deviceVariableName + ": " + grafeas.TypeName(contextObjectType, contextObject);
        }

        public override void InitializeDevice(
            StringBuilder builder,
            object contextObject,
            string deviceVariableName)
        {
            // For a `Widget` in namespace `Foo.Bar` loaded from `Widgets.dll`, this yields
            // `clr.AddReference("Widgets")`, then `from Foo.Bar import Widget as CsWidget`, then
            // `dev = pkg.Cls(CsWidget(context))`.
            var dllName = Path.GetFileNameWithoutExtension(contextObject.GetType().Assembly.Location);
            var objTypeName = contextObject.GetType().Name;
            builder.AppendLine($"clr.AddReference(\"{dllName}\")");
            builder.AppendLine($"from {contextObject.GetType().Namespace} import {objTypeName} as Cs{objTypeName}");
            // The generated line expects a Python variable named `context` to be in scope.
            builder.AppendLine($"{deviceVariableName} = {_grafeas.GetShortPackageName(contextObject.GetType())}.{_grafeas.Ophis.ClassNamingConvention.GetName(contextObject.GetType())}(Cs{objTypeName}(context))");
        }
    }

    public class OphisMetaRosettaDirectInitializationProvider
        : OphisDirectInitializationProvider
    {
        public OphisMetaRosettaDirectInitializationProvider(OphisGrafeas grafeas)
            : base(grafeas) { }
        public override string GetSignatureElementForDevice(
            GrafeasBase grafeas,
            object contextObject,
            string deviceVariableName)
        {
            return getSignatureElementForDevice(grafeas, contextObject, contextObject.GetType().ToInterface(), deviceVariableName);
        }

        public override void InitializeDevice(
            StringBuilder builder,
            object contextObject,
            string deviceVariableName)
        {
            var dllName = Path.GetFileNameWithoutExtension(contextObject.GetType().Assembly.Location);
            var objTypeName = contextObject.GetType().Name;
            builder.AppendLine($"clr.AddReference(\"{dllName}\")");
            // The import expects an interface named `I` plus the class name in the same namespace.
            builder.AppendLine($"from {contextObject.GetType().Namespace} import I{objTypeName} as CsI{objTypeName}");
            builder.AppendLine($"{deviceVariableName} = {_grafeas.GetShortPackageName(contextObject.GetType())}.{_grafeas.Ophis.ClassNamingConvention.GetName(contextObject.GetType())}(ProxyLoggingWebRPCHelper.ResolveTyped(CsI{objTypeName}, context))");
            // Further setup targets `__cs_object__`, the underlying .NET object rather than the
            // Python wrapper.
            MetaRosettaDirectInitializationHelper.InitializeDevice(builder, $"{deviceVariableName}.__cs_object__");
        }
    }
}
