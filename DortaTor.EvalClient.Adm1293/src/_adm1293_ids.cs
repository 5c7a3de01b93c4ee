/*
 * Log entry ids for the four adm1293 calls, numbered 0 to 3.
 */
namespace DortaTor.EvalClient.Adm1293
{
    internal enum _adm1293_ids
    {
        kadm1293_Configure_id, kadm1293_Read_id, kadm1293_VoltageRead_id, kadm1293_CurrentRead_id
    }
}
