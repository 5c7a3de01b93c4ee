using System;

namespace DortaTor.EvalClient
{
    /// <summary>Files and folders that a copy of a resource folder leaves out.</summary>
    [Flags]
    public enum FileFilters
    {
        None = 0,
        /// <summary>Folders that are links to other folders (reparse points).</summary>
        JunctionPoints = 1,
        exe = 2,
        xlsx = 4,
        txt = 8,
        log = 16,
    }
}
