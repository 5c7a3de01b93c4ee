/*
 * Holds C source text that, when error_code is nonzero, prints it and the fields of
 * device_context->common.error; the emitted C needs variables named error_code and device_context
 * in scope.
 */
namespace DortaTor.Rosetta.webRPC
{
    public static class CGrafeasErrorHandling
    {
        /// <summary>
        /// Each line but the last ends with a backslash before CRLF, so the block continues across
        /// lines when placed in a C macro definition.
        /// </summary>
        public const string PrintDeviceContextError =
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
}
