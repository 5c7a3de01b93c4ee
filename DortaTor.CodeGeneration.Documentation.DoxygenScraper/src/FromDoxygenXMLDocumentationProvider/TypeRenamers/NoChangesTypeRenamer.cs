/*
 * Pass-through type renamer: the tree-modifying methods do nothing, and type conversion returns
 * the Doxygen name unchanged while always reporting a likely match.
 */
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.TypeRenamers
{
    public class NoChangesTypeRenamer : ITypeRenamer
    {
        public void ModifyAllRefs(params XElement[] topLevel)
        {
        }

        public void ModifyAllTypes(params XElement[] topLevel)
        {
        }

        public void ModifyType(XElement reference)
        {
        }

        public string TryConvertTypeFromDoxygenToCs(string typeName, out bool foundLikelyTypeMatch)
        {
            foundLikelyTypeMatch = true;
            return typeName;
        }
    }
}
