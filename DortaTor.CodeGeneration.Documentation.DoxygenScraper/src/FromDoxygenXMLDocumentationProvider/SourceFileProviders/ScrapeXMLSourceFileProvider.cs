/*
 * Gathers Doxygen XML output as scrape input. The base walker collects each .xml file under the
 * starting directories and enters every folder. It then calls the OrderFiles override, which loads
 * each file, drops directory compounds, C-file compounds and compounds located under a private
 * path, and sorts the rest. Files that fail to parse are kept but sorted last.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.SourceFileProviders;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.SourceFileProviders
{

    public class ScrapeXMLSourceFileProvider : RecursiveDirectoryWalkSourceFileProvider
    {
        public ScrapeXMLSourceFileProvider(params string[] startingDirectoryPaths):
            base(startingDirectoryPaths)
        {
        }

        public override bool ShouldScrapeFile(string filePath)
        {
            return Path.GetExtension(filePath).ToLower() == ".xml";
        }
        public virtual bool ShouldScrapeFileGivenOriginatingHeaderFilePath(string originatingHeaderFilePath)
        {
            // Only forward-slash paths match, and the test is case-sensitive, so a location such
            // as src/private/x.h is skipped.
            return !originatingHeaderFilePath.Contains(@"/private/");
        }

        public override IEnumerable<string> OrderFiles()
        {
            return SourceFilePaths.Select<string, (string filePath, int order)>((filePath) =>
            {
                XDocument xDocument;
                try
                {
                    xDocument = XDocument.Load(filePath);
                }
                catch
                {
                    // return largest value to be ordered last
                    return (filePath, int.MaxValue);
                }
                
                var name = xDocument.Descendants("compoundname").FirstOrDefault()?.Value;
                var kind = xDocument.Descendants("compounddef").FirstOrDefault()?.Attribute("kind")?.Value;

                // weed out file directories and C files
                if (kind == "dir" || name?.EndsWith(".c") == true)
                {
                    // The null path marks the entry for removal by the Where filter below.
                    return (null, int.MaxValue);
                }

                var loc = xDocument.Descendants("compounddef").FirstOrDefault()?.Element("location")?.Attribute("file").Value;
                if (loc != null && !ShouldScrapeFileGivenOriginatingHeaderFilePath(loc))
                {
                    return (null, int.MaxValue);
                }

                // File compounds come first (0), groups after (2) and every other kind in between
                // (1). Ties are broken by path, so a.xml of kind struct and b.xml of kind file
                // come out as b.xml, a.xml.
                int order = kind == "file" ? 0 : 1;
                if (kind == "group")
                {
                    order = 2;
                }

                return (filePath, order);
            }
            ).Where((file) => file.filePath != null).OrderBy(file => file.order).ThenBy(file => file.filePath).Select(file => file.filePath);


        }

        public override bool ShouldScrapeFolder(string folderPath)
        {
            return true;
        }
    }
}
