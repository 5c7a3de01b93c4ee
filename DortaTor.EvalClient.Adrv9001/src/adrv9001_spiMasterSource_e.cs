using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerated list of options to use to set the chip select for SPI master source
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_spiMasterSource_e")]
    public enum adrv9001_spiMasterSource_e
    {
        /// <summary>
        /// Value 0 is the FPGA GPIO and value 1 is a digital device GPIO.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG")]
        ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG = 0, /* FPGA GPIO */
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_DIGITAL")]
        ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_DIGITAL = 1 /* Digital ADRV9001 GPIO controlled by the 9002 MCS */
    } /*adrv9001_spiMasterSource_e*/;
}
