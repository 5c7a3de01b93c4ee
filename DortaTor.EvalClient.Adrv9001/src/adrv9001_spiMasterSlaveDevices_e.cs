using DortaTor.Peitho;
using System;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerated list of options to use to select number of SPI slave devices to be accessed by SPI master
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_spiMasterSlaveDevices_e")]
    public enum adrv9001_spiMasterSlaveDevices_e
    {
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_SLAVE_SINGLE")]
        ADRV9001_SPI_MASTER_SLAVE_SINGLE = 0, /* Single slave */
        /// <summary>
        /// Only value 0 selects a usable single slave device. Value 1 is reserved.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_SLAVE_RESERVED")]
        ADRV9001_SPI_MASTER_SLAVE_RESERVED = 1 /* Reserved */
    } /*adrv9001_spiMasterSlaveDevices_e*/;
}
