using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    /// <summary>
    /// Provides functions to convert between the doc file's type names and reified C# type name
    /// </summary>
    public interface IDocsourceToCsBasicTypeNameMapper
    {
        /// <summary>
        /// Some docsources may have some non reified C# name (like C struct pointer).  This function should take in
        /// The name of a property or method's type as it says in the doc file and shall return the name of that 
        /// type as it would be reified as a C# type name. 
        /// (or the name of a class defined in another csharp library for a csharp api if this type was imported and 
        /// not defined in this library)
        /// 
        /// The out parameter foundBasicTypeMatch will be true if the type was a primitive and the conversion should
        /// be returned immedietly and may have been handled by overrides in an inherited (or higher index in composite) scraper by overriding type
        /// 
        /// For docs types you shouldn't need to map basic types since this package will provide TypeHintProvider(s) for known code gen target dbs,
        /// and if the source types are not in the database you should modify the doc file to use the c# type name but wrap this interface with some custom
        /// mapping logic anyway and we will call it as we need it.
        /// 
        /// For the Doxygen XML scraper this is used to convert C type names into CS type names for primitive types
        /// if a type was not a find primitive then the scraper will try to reverse engineer the type heavily based
        /// on the type name
        /// </summary>
        /// <param name="typeString">The type name from the doc file</param>
        /// <param name="foundBasicTypeMatch">out parameter if the caller should return the value given immedietly (when the name is safely
        /// resolved and is a basic type) or if the caller should try to do more type disambiguation by infering where it came from (when
        /// the type appears to be a known compound type)</param>
        /// <returns>The name of the type as it would be held in a property of a method declaration in C</returns>
        string GetCsTypeName(string typeString, out bool foundBasicTypeMatch);


        /// <summary>
        /// Provides a way to get a basic/primitive type's name without needing to pass a starting out bool
        /// See overload for full info
        /// </summary>
        string GetCsTypeName(string typeString);
    }
}
