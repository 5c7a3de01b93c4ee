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
    public interface IDocsourceToCsClassTypeNameMapper
    {
        /// <summary>
        /// Should take in the name of a class that is present in both the doc source and csharp 
        /// target codegen library then return the name of that class in the C# library. 
        /// This function should return the same name for both the doc source and the c# library.
        /// Default behavior should use the same name in the C# library and still be valid
        /// 
        /// This function exists so that this package can find docstrings that are meant to be attached
        /// to some object in some code generation library but the docsource paths are relative to some other
        /// starting directory.
        /// </summary>
        /// <param name="classType">The name of a class whose name in the doc source and the C# library should match</param>
        /// <returns>The class name string that should be use internally by this codegen library and the doc source
        /// to _always_ identify it's placement into the code generation library.</returns>
        string GetCsClassName(string classType);


        /// <summary>
        /// Takes in a class name of that the same class member has in both doc source and C# library and
        /// returns a version of that name that is targeting the C# library's class. For example just returns the same name
        /// as input for trivial case
        /// 
        /// This is used to map from doc source naming in to:
        /// (1) a class name in a csharp library
        /// (2) a member in that class for a csharp library
        /// (3) any string that can be read and used by the corresponding IMultiTypeDocProvider implementation
        /// (4) a name that a ParameterNamingConvention will convert into a parameter name
        /// 
        /// If your docfile source provides disjoint naming conventions between (classdef, class member name) and (C# library class name,
        /// C# Class member name) where the class name is different between the two libraries you need to provide a mapping for (1) and (2) so that
        /// docs can attach correctly. It should suffice to just return the class member name for (3) and (4) though
        /// </summary>
        string GetCsClassMemberName(string classType, string classMemberName);
    }
}
