/*
 * Extension that switches a code generator to webRPC conventions by installing the providers and
 * discriminators defined alongside it. C generators also get by-ref field detection, webRPC device
 * initialization, OriginalName-based method naming, a wrapping class-name provider and an
 * error-printing block; C# generators get an extra project file snippet with package references.
 */
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.webRPC
{
    public static class WebRPCHelper
    {
        public static void SupportWebRPC(this GrafeasBase self)
        {
            self.ContextObjectProvider = new WebRPCContextObjectProvider();
            self.ParameterDirectionProvider = new WebRPCParameterDirectionProvider();
            self.GetterDiscriminator = new HasOutGetterDiscriminator();
            if (self is CGrafeasBase cGrafeas)
            {
                cGrafeas.FieldByRefDiscriminator = new WebRPCCFieldByRefDiscriminator();
                cGrafeas.DeviceContextInitializationProvider = new CodeProviders.WebRPCInitializationProvider();
                cGrafeas.MethodNameProvider = new OriginalNameMethodNameProvider();
                // The previous ClassNameProvider is handed to the new one and wrapped, so the
                // result depends on what was set before this call.
                cGrafeas.ClassNameProvider = new CodeProviders.WebRpcClassNameProvider(cGrafeas.ClassNameProvider);
                // Each line ends in a backslash and CRLF, so the text fits a multi-line C macro
                // body; when error_code is non-zero it prints that code and the fields of
                // device_context->common.error.
                cGrafeas.CustomErrorHandling =
                        "if (0 != error_code) \\\r\n" +
                        "{ \\\r\n" +
                        "    printf(\"Device API call returned non-zero error code\\n\"); \\\r\n" +
                        "    printf(\"error_code: %d \\n\", error_code); \\\r\n" +
                        "    printf(\"Error source: %d \\n\", device_context->common.error.errSource); \\\r\n" +
                        "    printf(\"Error number: %d \\n\", device_context->common.error.errCode); \\\r\n" +
                        "    printf(\"In file: %s \\n\", device_context->common.error.errFile); \\\r\n" +
                        "    printf(\"In function: %s \\n\", device_context->common.error.errFunc); \\\r\n" +
                        "    printf(\"On line: %d \\n\", device_context->common.error.errLine); \\\r\n" +
                        "    printf(\"Variable name: %s \\n\", device_context->common.error.varName); \\\r\n" +
                        "    printf(\"Error message: %s \\n\", device_context->common.error.errormessage); \\\r\n" +
                        "}";
            }
            if (self is CSharpGrafeas csGrafeas)
            {
                // Placed at ApplicationRoot as an ItemGroup adding Castle.Windsor and
                // Newtonsoft.Json package references to the generated project.
                csGrafeas.SupplementalProjectFileSnippets.Add(
                    new CodeSnippet(
                        "\r\n" +
                        "  <ItemGroup>\r\n" +
                        "    <PackageReference Include=\"Castle.Windsor\" Version=\"5.1.2\" />\r\n" +
                        "    <PackageReference Include=\"Newtonsoft.Json\" Version=\"13.0.3\" />\r\n" +
                        "  </ItemGroup>", CodeSnippetType.ApplicationRoot));
            }
        }
    }
}
