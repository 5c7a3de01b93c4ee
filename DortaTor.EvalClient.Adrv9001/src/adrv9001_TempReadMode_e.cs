/*
 * Selects how the internal temperature sensor is read: by a mailbox command, or straight from a
 * register over SPI.
 */
using DortaTor.Peitho;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enum representing the temperature read options available.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_TempReadMode_e")]
    [Description("Enumerated list of Temperature Read options from internal temperature sensor.")]
    public enum adrv9001_TempReadMode_e
    {
        [OriginalName("RALDAREN_ADRV9001_TEMPERATURE_READ_MAILBOX")]
        [Description("Reads temperature value using Mailbox command, only after ADC completes temperature measurement")]
        ADRV9001_TEMPERATURE_READ_MAILBOX = 0x00,
        /// <summary>
        /// SPI mode returns whatever the register holds without waiting for a measurement to
        /// finish. The mailbox mode, value 0 and the default, waits for the ADC to finish.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_TEMPERATURE_READ_SPI")]
        [Description("Instantly reads the Aux ADC temperature sense result from register via direct register access, irrespective of ADC temperature measurement done or not. Hence, the value readback may be an older one")] 
        ADRV9001_TEMPERATURE_READ_SPI = 0x01
    } /*RALDAREN_API_TempReadMode_e */;

}
