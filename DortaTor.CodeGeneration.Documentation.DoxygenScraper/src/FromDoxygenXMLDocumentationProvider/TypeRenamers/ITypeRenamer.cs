/*
 * Declares changes to one element, to all elements under top-level elements, and to refs, plus a
 * type-name conversion that reports a match flag.
 */
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.TypeRenamers
{
    public interface ITypeRenamer
    {
        void ModifyType(XElement type);
        void ModifyAllTypes(params XElement[] topLevel);
        void ModifyAllRefs(params XElement[] topLevel);
        string TryConvertTypeFromDoxygenToCs(string typeName, out bool foundLikelyTypeMatch);
    }
}
