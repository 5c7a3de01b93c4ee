/*
 * Holds a single identifier, 0, for the powermanagement Configure operation. This is separate from
 * the PowerManagement_Configure value 13 in the internal utilities enum.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_powermanagement_ids
    {
        kadrv9001_powermanagement_Configure_id = 0,
    }
}
