using DortaTor.Peitho;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// ARM memory SPI write mode.
    /// </summary>
    [Description("ARM memory SPI write mode.")]
    [OriginalName("raldaren_adrv9001_ArmSingleSpiWriteMode_e")]
    public enum adrv9001_ArmSingleSpiWriteMode_e
    {
            /// <summary>
            /// 4 bytes in a single SPI write in standard mode Only one write operation (4 bytes per write operation) is performed regardless of the state of chip select
            /// </summary>
            [Description("4 bytes in a single SPI write in standard mode Only one write operation (4 bytes per write operation) is performed regardless of the state of chip select")]
            [OriginalName("RALDAREN_ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_4")]
            ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_4 = 0,
            /// <summary>
            /// 252 bytes in a single SPI write in standard mode Only one write operation (up to 252 bytes per write operation) is performed regardless of the state of chip select
            /// </summary>
            [Description("252 bytes in a single SPI write in standard mode Only one write operation (up to 252 bytes per write operation) is performed regardless of the state of chip select")]
            [OriginalName("RALDAREN_ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_252")]
            ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STANDARD_BYTES_252 = 1,
            /// <summary>
            /// 4 bytes in a single SPI write in streaming mode Four write operation (but only 4 bytes per write operation) is performed in one chip select
            /// </summary>
            [Description("4 bytes in a single SPI write in streaming mode Four write operation (but only 4 bytes per write operation) is performed in one chip select")]
            [OriginalName("RALDAREN_ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STREAMING_BYTES_4")]
            ADRV9001_ARM_SINGLE_SPI_WRITE_MODE_STREAMING_BYTES_4 = 2
    }
}
