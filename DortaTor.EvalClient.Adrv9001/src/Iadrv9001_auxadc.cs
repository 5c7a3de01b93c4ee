using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Interface for the raldaren_adrv9001_AuxAdc driver API
    /// </summary>
    public interface Iadrv9001_auxadc
    {
        /// <summary>
        /// Enables or disables the Input AuxADC to supply the reference input reference clock for ARM(GP or high precision ADC).
        /// </summary> 
        /// <param name="auxAdc">. Enumeration value referencing the ADC to configure.</param>
        /// <param name="enable">. ADC Enable setting; true = enable, false = disable.</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxAdc_Configure")]
        int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxAdc_e auxAdc,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enable);
        /// <summary>
        /// inspects the Input AuxADC to supply the reference input reference clock for ARM(GP or high precision ADC).
        /// </summary> 
        /// <param name="auxAdc">. Enumeration value referencing the ADC to inspect.</param>
        /// <param name="enabled">Status, true = enabled, false = disabled</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxAdc_Inspect")]
        int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxAdc_e auxAdc,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool enabled );
        /// <summary>
        /// Get the Input AuxADC instantaneous voltage. If the ADC is not enabled prior to calling this function, the value will be zero.
        /// </summary> 
        /// <param name="auxAdc">. Enumeration value referencing the ADC to inspect.</param>
        /// <param name="auxAdc_mV">mV Aux ADC instantaneous voltage (in mV)</param>
        /// <returns>0 for success, nonzero otherwise</returns>
        [OriginalName("raldaren_adrv9001_AuxAdc_Voltage_Get")]
        int Voltage_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxAdc_e auxAdc,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort auxAdc_mV);
    }
}
