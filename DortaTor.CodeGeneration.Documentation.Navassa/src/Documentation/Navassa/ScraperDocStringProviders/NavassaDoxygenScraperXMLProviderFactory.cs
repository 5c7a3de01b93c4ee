/*
 * Declares an empty subclass that inherits all of its behavior unchanged from the WebRPCGen XML
 * provider factory.
 */
using DortaTor.CodeGeneration.Documentation.WebRPCGen.ScraperDocStringProviders;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders
{
    public class NavassaDoxygenScraperXMLProviderFactory : WebRPCGenDoxygenScraperXMLProviderFactory
    {
    }
}
