/*
 * Numbers the two ORx gain operations, with Set as 0 and Get as 1.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_orx_ids
    {
        kadrv9001_ORx_Gain_Set_id = 0,
        kadrv9001_ORx_Gain_Get_id = 1,
    }
}
