/*
 * Declares an accumulating import collector. Types, raw sources, miscellaneous lines and package
 * dependencies are added, then written into a StringBuilder for a given context. Clear resets the
 * collected state between uses.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace DortaTor.Ophis.ImportProviders;

public interface IImprovedImportProvider {
    void Clear();

    void ProvideImports(StringBuilder builder, Type context);

    string AddImportAndGetAlias(Type type, ImportOptions options = null);

    /// <summary>
    /// Same as the other overload, but takes isWrappedOverride as an explicit flag.
    /// </summary>
    string AddImportAndGetAlias(Type type, bool isWrappedOverride, ImportOptions options = null);

    void AddImports(IEnumerable<Type> types, ImportOptions options = null);

    void AddImports(Type type, ImportOptions options = null);

    string AddImport(string source, string name = null, string alias = null, ImportOptions options = null);

    void AddMiscellaneousImport(string miscImport, ImportOptions options = null);

    void AddPackageDependency(PackageDependency extraImportOptions);

    IEnumerable<Type> GetDelayedRuntimeImportTypes(Type context);

    IEnumerable<string> GetPackageDependenciesAsPipStrings();

    /// <summary>
    /// Returns an IDisposable, so this mode can be scoped with a using block.
    /// </summary>
    IDisposable EnableDisallowRuntimeImports();
}
