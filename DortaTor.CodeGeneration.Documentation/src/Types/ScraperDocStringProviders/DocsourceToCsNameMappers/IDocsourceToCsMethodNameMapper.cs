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
    public interface IDocsourceToCsMethodNameMapper
    {
        /// <summary>
        /// If the method name is different in some way between the doc source and the C# library you
        /// need to return it's name as in the C# library. This function should be robust when given a nonexistent 
        /// method name (like when calling from the header's docstring method without a specific member name)
        /// 
        /// Methods for classes that deriver from DictionaryBasedMultiTypeDocProvider<T> will generally call this on every
        /// method member header.
        /// 
        /// Default behavior is to just return the same names
        /// </summary>
        string GetCsMethodName(string docsourceHeaderName, string docsourceMethodName);
    }
}
