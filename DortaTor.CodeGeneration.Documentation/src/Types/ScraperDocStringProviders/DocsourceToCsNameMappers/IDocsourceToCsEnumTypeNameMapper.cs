using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.Types.ScraperDocStringProviders.DocsourceToCsNameMappers
{
    /// <summary>
    /// If your docfile has different names for classes + class members than that the members
    /// have in the csharp code this interface provides a way for you to give a mapping from
    /// the docuemtnation provider's names to the target csharp library.
    /// 
    /// Default behavior is to use the exact same name. Don't be afraid to do string operations on the classname
    /// given in the functions to make better default programatic conversions
    /// </summary>
    public interface IDocsourceToCsEnumTypeNameMapper
    {
        /// <summary>
        /// Should take in the name of a enum that is present in both the doc source and csharp 
        /// target codegen library then return the name of that class in the C# library. 
        /// This function should return the same name for both the doc source and the c# library.
        /// Default behavior should use the same name in the C# library and still be valid
        /// 
        /// This function exists so that this package can find docstrings that are meant to be attached
        /// to some object in some code generation library but the docsource paths are relative to some other
        /// starting directory.
        /// </summary>
        /// <param name="enumTypeName">The name of a class whose name in the doc source and the C# library should match</param>
        /// <returns>The class name string that should be use internally by this codegen library and the doc source
        /// to _always_ identify it's placement into the code generation library.</returns>
        string GetCsEnumName(string enumTypeName);

        /// <summary>
        /// If the enum value's name is different in some way between the doc source and the C# library you
        /// need to return it's name as in the C# library. This function should be robust when given a nonexistent 
        /// enum value name (like when calling from the enum's docstring method without a specific member name)
        /// 
        /// Methods for classes that deriver from DictionaryBasedMultiTypeDocProvider<T> will generally call this on every
        /// enum member and the enum type itself.
        /// 
        /// Default behavior is to just return the same names
        /// </summary>
        string GetCsEnumValueName(string enumTypeName, string enumValueName);
    }
}
