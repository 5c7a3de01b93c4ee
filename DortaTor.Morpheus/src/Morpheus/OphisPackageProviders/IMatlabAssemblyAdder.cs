using System.Reflection;
using System.Text;

namespace DortaTor.Morpheus.OphisPackageProviders
{
    /// <summary>
    /// Produces the MATLAB code that loads a .NET assembly.
    /// </summary>
    public interface IMatlabAssemblyAdder
    {
        /// <summary>
        /// For debugging purposes, this text will show up as a part of each added assembly.
        /// </summary>
        string AssemblyAdderName { get; }

        StringBuilder ProvideMatlabAssembly(Assembly assembly);
    }
}
