/*
 * Internal enum of four identifiers, numbered 0 to 3 by declaration order, so Code_Get is 3.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    enum _adrv9001_auxdac_ids
    {
        kadrv9001_AuxDac_Configure_id,
        kadrv9001_AuxDac_Inspect_id,
        kadrv9001_AuxDac_Code_Set_id,
        kadrv9001_AuxDac_Code_Get_id,
    }
}
