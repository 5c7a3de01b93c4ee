/*
 * Gives the four bbdc operations fixed identifiers 0 to 3, with each Set value one below its
 * matching Get.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_bbdc_ids
    {
        kadrv9001_bbdc_RejectionEnable_Set_id = 0,
        kadrv9001_bbdc_RejectionEnable_Get_id = 1,
        kadrv9010_bbdc_LoopGain_Set_id = 2,
        kadrv9010_bbdc_LoopGain_Get_id = 3,
    }
}
