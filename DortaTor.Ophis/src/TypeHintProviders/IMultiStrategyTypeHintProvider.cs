/*
 * Declares a composite type-hint provider that holds an editable list of providers and can fetch
 * one of them by type.
 */
using System.Collections.Generic;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.Ophis.TypeHintProviders;

public interface IMultiStrategyTypeHintProvider : ITypeHintProvider {
    public List<ITypeHintProvider> TypeHintProvidersToEnumerate { get; set; }

    T GetInterfaceByType<T>() where T : ITypeHintProvider;
}
