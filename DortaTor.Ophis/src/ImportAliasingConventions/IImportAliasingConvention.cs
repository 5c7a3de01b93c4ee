/*
 * Declares a contract that maps a C# type to an alias string.
 */
using System;
namespace DortaTor.Ophis.ImportAliasingConventions;

public interface IImportAliasingConvention {
    string AliasCsType(Type type);
}
