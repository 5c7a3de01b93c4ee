/*
 * Numbers the top-level device operations with fixed integer identifiers 0 through 13, one per
 * member, so each operation has a stable number usable anywhere inside this assembly.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_ids
    {
        kadrv9001_HwOpen_id = 0,
        kadrv9001_HwOpenNoReset_id = 1,
        kadrv9001_HwClose_id = 2,
        kadrv9001_HwReset_id = 3,
        kadrv9001_InitAnalog_id = 4,
        kadrv9001_Shutdown_id = 5,
        kadrv9001_spi_Configure_id = 6,
        kadrv9001_spi_Inspect_id = 7,
        kadrv9001_spi_Verify_id = 8,
        kadrv9001_ApiVersion_Get_id = 9,
        kadrv9001_SiliconVersion_Get_id = 10,
        kadrv9001_Profiles_Verify_id = 11,
        kadrv9001_Temperature_Get_id = 12,
        kadrv9001_PartNumber_Get_id = 13,
    }
}
