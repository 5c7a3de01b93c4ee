using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Source of the MSPI transfer. Its definition was not in the tree; only the DMA member is
    /// named (by the board, which passes it as Mspi_Dma_Configure's last argument). Its number is
    /// assigned here.
    /// </summary>
    [OriginalName("raldaren_fpga9001_MspiSource_e")]
    public enum fpga9001_MspiSource_e
    {
        [OriginalName("RALDAREN_FPGA9001_MSPISOURCE_DMA")]
        FPGA9001_MSPISOURCE_DMA = 1,
    }
}
