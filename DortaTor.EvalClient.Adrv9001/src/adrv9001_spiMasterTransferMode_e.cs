using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Enumerated list of options to use to set the chip select transfer mode for SPI master
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_adrv9001_spiMasterTransferMode_e")]
    public enum adrv9001_spiMasterTransferMode_e
    {
        /// <summary>
        /// Value 0 asserts CS once for the whole transaction length. Value 1 asserts it per
        /// transfer length.
        /// </summary>
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_CS_TRANSFER_TRANSACTION_BYTES")]
        ADRV9001_SPI_MASTER_CS_TRANSFER_TRANSACTION_BYTES = 0, /* CS transfers once for the number of bytes specified by transactionLength_bytes/fifoTxMemBaseAddress/fifoTxMemSize_bytes */
        [OriginalName("RALDAREN_ADRV9001_SPI_MASTER_CS_TRANSFER_NUM_BYTES")]
        ADRV9001_SPI_MASTER_CS_TRANSFER_NUM_BYTES = 1 /* CS transfers the number of bytes specified by transferLength_bytes/fifoTxMemBaseAddress/fifoTxMemSize_bytes */
    } /*adrv9001_spiMasterTransferMode_e*/;
}
