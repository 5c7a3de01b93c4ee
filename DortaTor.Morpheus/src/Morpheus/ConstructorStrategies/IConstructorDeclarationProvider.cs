/*
 * Contract rendering a constructor signature; an empty name lets the implementation pick one.
 */
using System.Reflection;

namespace DortaTor.Morpheus.ConstructorStrategies
{
    public interface IConstructorDeclarationProvider
    {
        string GetConstructorDeclaration(ConstructorInfo constructorInfo, string constructorName = "");
    }
}
