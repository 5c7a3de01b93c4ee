/*
 * Numbers the two internal bbdc TestDisable operations, with Set as 0 and Get as 1.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_internal_bbdc_ids
    {
        kadrv9001_internal_bbdc_TestDisable_Set_id = 0,
        kadrv9001_internal_bbdc_TestDisable_Get_id = 1,
    }
}
