/*
 * Contract giving the alias under which a .NET type is imported.
 */
using System;

namespace DortaTor.Plophis.ImportAliasingConventions
{
    public interface IImportAliasingConvention
    {
        string AliasCsType(Type type);
    }
}
