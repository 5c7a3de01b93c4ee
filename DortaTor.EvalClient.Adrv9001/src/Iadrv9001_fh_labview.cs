/*
 * Adds three hop-table calls to every member inherited from Iadrv9001_fh, so an implementer must
 * supply both sets. Each new call takes the same parameters as the base overload with an explicit
 * size, but none carries an OriginalName attribute.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_fh_labview : Iadrv9001_fh
    {
        /// <summary>
        /// Mirrors the sized HopTable_Static_Configure overload: hopTableSize is passed next to the
        /// array rather than taken from it.
        /// </summary>
        int HopTable_Static_Configure_labview
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhMode_e mode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint hopTableSize
        );

        /// <summary>
        /// hopTable is a plain array parameter, not out, so the caller supplies the buffer and
        /// hopTableSize states its capacity; numEntriesRead reports how many frames were filled.
        /// </summary>
        int HopTable_Inspect_labview
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopTable_e tableId,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint hopTableSize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            out uint numEntriesRead
        );

        /// <summary>
        /// Differs from the sized HopTable_Dynamic_Configure overload only by taking the packed
        /// table as sbyte[] instead of byte[]. length gives that buffer's size, which can be sized
        /// from HopTable_BytesPerTable_Get for the same numberHopsPerDynamicLoad.
        /// </summary>
        int HopTable_Dynamic_Configure_labview
        (
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhMode_e mode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint hopTableSize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.out_)]
            sbyte[] spiPackedFhTable,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.in_)]
            uint length
        );
    }
}
