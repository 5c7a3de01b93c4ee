/*
 * Maps inline reference names by identity: the given name comes back unchanged, including null.
 */
namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators
{
    public class TrivialInlineRefDocStringNameAssociator : IInlineRefDocStringNameAssociator
    {
        public string GetDocstringRefName(string refName)
        {
            return refName;
        }
    }
}
