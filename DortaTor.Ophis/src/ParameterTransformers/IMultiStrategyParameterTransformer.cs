/*
 * Declares a composite transformer that holds an editable list of transformers and can fetch one
 * of them by type.
 */
using System.Collections.Generic;
namespace DortaTor.Ophis.ParameterTransformers;

public interface IMultiStrategyParameterTransformer : IParameterTransformer {
    public List<IParameterTransformer> ParameterTypeTransformers { get; set; }

    T GetInterfaceByType<T>() where T : IParameterTransformer;
}
