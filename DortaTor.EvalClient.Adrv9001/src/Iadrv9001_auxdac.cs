using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Interface for the raldaren_adrv9001_AuxDac driver API
    /// </summary>
    public interface Iadrv9001_auxdac
    {
        /// <summary>
        /// Enables or disbales the output AuxDAC capability.
        /// </summary> 
        /// <param name="auxDac">AuxDac selector</param>
        /// <param name="enable">Enable AuxDac</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxDac_Configure")]
        int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enable);
        /// <summary>
        /// Inspects whether the output AuxDAC is enabled.
        /// </summary> 
        /// <param name="auxDac">AuxDac selector</param>
        /// <param name="enabled">Status, true = enabled, false = disabled</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxDac_Inspect")]
        int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool enabled);
        /// <summary>
        /// Set the code to be output on the DAC
        /// </summary> 
        /// <param name="auxDac">AuxDac selector</param>
        /// <param name="code">DAC code. The allowable code range is 0-1023. The 10-bit code will be left aligned to a 16-bit word.</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxDac_Code_Set")]
        int Code_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort code);
        /// <summary>
        /// Gets the voltage output code
        /// </summary> 
        /// <param name="auxDac">AuxDac selector</param>
        /// <param name="code">DAC code. The allowable code range is 0-1023. The 10-bit code will be left aligned to a 16-bit word.</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxDac_Code_Get")]
        int Code_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort code);
    }
}
