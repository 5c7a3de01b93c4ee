/*
 * Type renamer whose tree-modifying methods do nothing and whose type conversion only strips
 * pointer stars and const from a Doxygen type name, reporting every input as a likely match.
 */
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.TypeRenamers
{
    public class MinimalChangesTypeRenamer : ITypeRenamer
    {

        public MinimalChangesTypeRenamer()
        {
        }

        public void ModifyAllRefs(params XElement[] topLevel)
        {
        }

        public void ModifyAllTypes(params XElement[] topLevel)
        {
        }

        public void ModifyType(XElement type) 
        {
        }

        public virtual string TryConvertTypeFromDoxygenToCs(string typeName, out bool foundLikelyTypeMatch)
        {
            string arrayBrackets;
            // For "const int*[]": removing stars gives "const int[]", removing const gives "
            // int[]", trimming gives "int[]", and popping then re-appending the brackets returns
            // "int[]".
            typeName = typeName.removeStar().removeConst().Trim().popArrayBrackets(out arrayBrackets);
            foundLikelyTypeMatch = true;
            return typeName + arrayBrackets;
        }
    }
}
