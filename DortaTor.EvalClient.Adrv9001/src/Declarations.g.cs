namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001ee01_ids
    {
        kadrv9001Ee01_InitializeFromProfile_id = 1,
        kadrv9001Ee01_Initialize_id = 2,
        kadrv9001Ee01_SelectFpgaBin_id = 3,
    }

    internal enum _adrv9001ee01_internal_ids
    {
        kadrv9001Ee01_internal_InitializeFromProfile_id = 1,
        kadrv9001Ee01_internal_Initialize_id = 2,
    }
}
