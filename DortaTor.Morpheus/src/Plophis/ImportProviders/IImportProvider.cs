/*
 * Contract collecting imports with Add and AddRange, writing them to a builder for a context type,
 * and emptying them with Clear.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Plophis.ImportProviders
{
    public interface IImportProvider
    {
        void Clear();
        void Add(Import import);
        void AddRange(IEnumerable<Import> imports);
        void ProvideImports(StringBuilder builder, Type context);
    }
}
