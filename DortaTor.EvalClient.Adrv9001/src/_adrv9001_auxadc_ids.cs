/*
 * Internal enum of three identifiers, numbered 0 to 2 by declaration order.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    enum _adrv9001_auxadc_ids
    {
        kadrv9001_AuxAdc_Configure_id,
        kadrv9001_AuxAdc_Inspect_id,
        kadrv9001_AuxAdc_Voltage_Get_id,
    }
}
