/*
 * Gives two internal operations fixed numeric identifiers, one and two.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    internal enum _fpga9001_axiadvspi_ids
    {
          kfpga9001_AxiAdvSpi_Configure_id = 0x00000001
        , kfpga9001_AxiAdvSpi_SelectAllChips_id = 0x00000002
    }
}
