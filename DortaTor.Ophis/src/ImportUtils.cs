/*
 * Registers a typing name twice: from typing, guarded by Python 3.9 or later, and from
 * typing_extensions, guarded by earlier versions. Each guard is ANDed with options, and null
 * options leaves only the version guard.
 */
using DortaTor.Ophis;

public static class ImportUtils
{
    public static void addTypingImport(
        Ophis ophis, 
        string name, 
        string alias = null, 
        ImportOptions options = null)
    {
        ophis.ImprovedImportProvider.AddImport(
            "typing", 
            name, 
            alias,
            CommonImportOptions.ImportIfGreaterThanOrEqPython39 & options);
            
        ophis.ImprovedImportProvider.AddImport(
            "typing_extensions", 
            name, 
            alias,
            CommonImportOptions.ImportIfLessThanPython39 & options);
    }
}
