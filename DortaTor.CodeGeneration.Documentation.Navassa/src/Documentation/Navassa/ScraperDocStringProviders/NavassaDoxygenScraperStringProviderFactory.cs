using DortaTor.CodeGeneration.Documentation.WebRPCGen.ScraperDocStringProviders;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders
{
    /// <summary>
    /// Navassa specific factory for creating string providers for string renderers that are scraping
    /// documentation from Doxygen outputs.
    /// </summary>
    public class NavassaDoxygenScraperStringProviderFactory : WebRPCGenDoxygenScraperStringProviderFactory
    {
    }
}
