/*
 * Gives three internal operations fixed identifiers one to three, set explicitly so reordering
 * members keeps them.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    internal enum _fpga9001_internal_ids
    {
          kfpga9001_internal_ObservationGpio_Configure_id = 0x00000001
        , kfpga9001_internal_ObservationGpio_Get_id = 0x00000002
        , kfpga9001_internal_GainIndex_Capture_id = 0x00000003
    }
}
