/*
 * Bit flags for file types, combinable with bitwise OR; the aliases reuse these bits, so TxtCsv
 * and PaRamp both equal 3.
 */
using System;
using System.Windows.Forms;

namespace DortaTor.Argo.ViewModels
{
    [Flags]
    public enum FileFilters
    {
        CSV = 1 << 0,
        TXT = 1 << 1,
        JSON = 1 << 2,
		BIN = 1 << 3,
        TSV = 1 << 4,
        // The plugin's spellings of the same filters.
        Csv = CSV,
        Json = JSON,
        TextFile = TXT,
        TxtCsv = TXT | CSV,
        PaRamp = CSV | TXT
    }
}
