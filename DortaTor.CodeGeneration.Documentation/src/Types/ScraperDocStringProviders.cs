/*
 * Declares composite documentation contracts. The first is a holder of C#-to-target name
 * associators. The second is a factory that builds a multi-type provider from source file
 * directories. The third is that provider, which combines every per-element docstring interface
 * with content keyed by type name.
 */
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.SourceFilesProviders;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using System.Collections.Generic;

namespace DortaTor.CodeGeneration.Documentation.Types
{
    /// <summary>
    /// Has no constructor associator, so types that copy associators from this holder cannot obtain
    /// one through it.
    /// </summary>
    public interface IHasCsToCNameAssociators
    {
        IClassDocStringNameAssociator CsToCClassNameAssociator { get; set; }
        IMethodDocStringNameAssociator CsToCMethodNameAssociator { get; set; }
        IEnumDocStringNameAssociator CsToCEnumNameAssociator { get; set; }
    }



    public interface IMultiTypeDocProviderFactory<T>
    {
        /// <summary>
        /// Takes directories rather than individual files.
        /// </summary>
        IMultiTypeDocProvider<T> CreateMultiTypeDocProvider(string[] sourceFileDirs);
    }

    public interface IMultiTypeDocProvider<T> : 
        DocStringProviders.IClassDocStringProvider<T>,
        DocStringProviders.IConstructorDocStringProvider<T>,
        DocStringProviders.IEnumDocStringProvider<T>,
        DocStringProviders.IMethodDocStringProvider<T>,
        DocStringProviders.IInlineRefDocStringProvider<T>
    {
        /// <summary>
        /// Settable, so a caller can swap in a whole dictionary keyed by type name.
        /// </summary>
        IDictionary<string, T> ScraperContentByTypeName { get; set; }
    }
}
