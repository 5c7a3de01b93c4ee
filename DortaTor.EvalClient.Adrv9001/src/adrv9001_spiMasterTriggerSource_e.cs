using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerated list of options to use to select SPI master trigger
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_spiMasterTriggerSource_e")]
    public enum adrv9001_spiMasterTriggerSource_e
    {
        /// <summary>
        /// Values 0 to 3 select the ARM, monitor mode, the reference timer or a GPIO pin as the
        /// trigger.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_TRIGGER_SOURCE_ARM")]
        ADRV9001_SPI_MASTER_TRIGGER_SOURCE_ARM = 0, /* SPI Master driven by the ARM for transactions  */
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_TRIGGER_SOURCE_MONITOR")]
        ADRV9001_SPI_MASTER_TRIGGER_SOURCE_MONITOR = 1, /* SPI Master driven by the Monitor Mode for transactions stored in memory through EVIC_SW_INT_SET_SPICFG */
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_TRIGGER_SOURCE_REF_TIMER")]
        ADRV9001_SPI_MASTER_TRIGGER_SOURCE_REF_TIMER = 2, /* SPI Master driven by the external trigger reference using EVIC_EXT_INT_SET_REFCLK */
        /// <summary>
        /// The GPIO trigger drives transfers until transactionLength_bytes is reached.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_TRIGGER_SOURCE_GPIO")]
        ADRV9001_SPI_MASTER_TRIGGER_SOURCE_GPIO = 3 /* SPI Master driven by a dedicated trigger GPIO pin until transactionLength_bytes */
    } /*adrv9001_spiMasterTriggerSource_e*/;
}
