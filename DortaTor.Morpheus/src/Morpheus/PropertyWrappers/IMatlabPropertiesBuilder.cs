using System;
using System.Text;

namespace DortaTor.Morpheus.PropertyWrappers
{
    /// <summary>
    /// Writes MATLAB property blocks for a type.
    /// </summary>
    public interface IMatlabPropertiesBuilder
    {
        /// <summary>
        /// Builds non-static properties.  
        /// </summary>
        void BuildNonstaticProperties(StringBuilder builder, Type type);

        /// <summary>
        /// Build static properties and methods.
        /// </summary>
        void BuildStaticProperties(StringBuilder builder, Type type);
    }
}
