using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;

namespace DortaTor.CodeGeneration.Documentation.Types
{
    /// <summary>
    /// Provides docstrings for all kinds of code generation input objects by type
    /// </summary>
    public interface IMultiTypeDocProvider<T> :
                                            IClassDocStringProvider<T>,
                                            IConstructorDocStringProvider<T> ,
                                            IEnumDocStringProvider<T>,
                                            IMethodDocStringProvider<T>,
                                            IInlineRefDocStringProvider<T>
    {
    }
}
