/*
 * Defines one internal operation identifier with the fixed value one.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    internal enum _fpga9001_mmcm_ids
    {
        kfpga9001_Mmcm_Inspect_id = 0x00000001
    }
}
