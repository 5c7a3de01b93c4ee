/*
 * Collects the imports for a generated file in a HashSet, so imports that compare equal are kept
 * once. Clear empties the set between uses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.Plophis;
using DortaTor.Plophis.ImportProviders;

namespace DortaTor.Morpheus.ImportProviders;

public class MatlabAddAssemblyProvider : IImportProvider
{
    private readonly DortaTor.Plophis.Plophis _morpheus;
    
    private readonly HashSet<Import> _imports = new();

    public MatlabAddAssemblyProvider(DortaTor.Plophis.Plophis plophis)
    {
        this._morpheus = plophis;
    }
    public void Clear()
    {
        _imports.Clear();
    }
    public void Add(Import import)
    {
        _imports.Add(import);
    }

    public void AddRange(IEnumerable<Import> imports)
    {
        foreach (var import in imports)
        {
            _imports.Add(import);
        }
    }

    /// <summary>
    /// ProvideImports appends nothing in this class. It is virtual, so a subclass decides what text
    /// to write.
    /// </summary>
    public virtual void ProvideImports(StringBuilder builder, Type context)
    {
    }
}
