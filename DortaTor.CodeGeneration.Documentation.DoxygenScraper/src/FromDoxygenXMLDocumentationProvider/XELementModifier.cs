/*
 * Declares one operation taking an element and a name string.
 */
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider
{
    public interface XElementModifier
    {
        void Modify(XElement element, string name);
    }
}
