using System;

namespace DortaTor.Ophis
{
    /// <summary>
    /// This class describes the coding languages that a module needs to import statements in
    /// </summary>
    [Flags]
    public enum ImportContext
    {
        None = 0,

        /// <summary>
        /// python class
        /// </summary>
        PythonicClass = 1 << 0,

        /// <summary>
        /// python class that uses another class as its metaclass
        /// </summary>
        PythonicMetaClass = 1 << 1,

        /// <summary>
        /// c#
        /// </summary>
        CSharp = 1 << 2,

        /// <summary>
        /// python numpy package
        /// </summary>
        NumPy = 1 << 3
    }
}
