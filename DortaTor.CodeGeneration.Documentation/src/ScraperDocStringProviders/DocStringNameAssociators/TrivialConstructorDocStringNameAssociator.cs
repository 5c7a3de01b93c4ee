/*
 * Maps a constructor to its reflected name, which for ConstructorInfo is .ctor or .cctor rather
 * than the class name.
 */
namespace DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators
{
    public class TrivialConstructorDocStringNameAssociator : IConstructorDocStringNameAssociator
    {
        public string GetDocstringConstructorName(System.Reflection.ConstructorInfo constructorInfo)
        {
            return constructorInfo.Name;
        }
    }
}
