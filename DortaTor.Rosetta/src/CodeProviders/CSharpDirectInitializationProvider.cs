/*
 * Builds the C# device-object text for sample code: its parameter text in a function signature and
 * its declaration, built from a variable named "context".
 */
using System.Text;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.CodeProviders
{
    /// <summary>
    /// Creates each device object of C# sample code from the connection's "context".
    /// </summary>
    public class CSharpDirectInitializationProvider : DirectInitializationProviderBase
    {
        /// <summary>
        /// Fixes the syntax pieces to C#: "var ", "new " and ";".
        /// </summary>
        public CSharpDirectInitializationProvider()
            : base(new CSharpSnippetProvider())
        {
        }

        public override string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName)
        {
            // The type name comes from the grafeas, so it can differ from the plain .NET name used
            // below.
            return grafeas.TypeName(contextObject.GetType(), contextObject) + " " + deviceVariableName;
        }

        public override void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName)
        {
            // For a device of type Foo named dev, this writes "var dev = new Foo(context);".
            builder.AppendLine(_snippetProvider._declaration + deviceVariableName + " = " + _snippetProvider._new + contextObject.GetType().Name + "(context)" + _snippetProvider._suffix);
        }
    }
}
