using System;
namespace DortaTor.Ophis.InnerObjectNamingConventions;

/// <summary>
/// Names an inner object; a null type selects the provider's default name.
/// </summary>
public interface IInnerObjectNamingConvention {
    /// <summary>
    ///     if provided, will substitute for the parameter TYPE in the case of edge handling.
    /// </summary>
    string GetName(Type type = null);
}
