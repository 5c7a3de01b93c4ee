/*
 * Implements the frequency-hopping calls of Iadrv9001_fh without any device access. Every method
 * returns 0, and the out parameters get fixed values, so callers see success with empty or default
 * results. No state is kept beyond what FeatureSet holds from the constructor, so a value passed
 * to a setter never shows up in a later getter. The array-taking calls come in overload pairs: the
 * shorter overload works out the size from the array length and calls the longer one, so
 * overriding the longer one changes both. Every method is virtual, so a subclass can replace the
 * result of any single call.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// The direction attributes mark which values flow in, out or both. The methods here honour
    /// them only by assigning out parameters and never read their inputs.
    /// </summary>
    public class Mockadrv9001_fh : FeatureSet, Iadrv9001_fh
    {
        /// <summary>
        /// Only hands the execution context to FeatureSet and sets no fields of its own.
        /// </summary>
        public Mockadrv9001_fh(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adrv9001_fh_Configure")]
        public virtual int Configure([ParameterDirection(Direction.In)] adrv9001_FhCfg_t fhConfig)
        {
            // fhConfig is ignored and the call reports success with 0.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_Configuration_Inspect")]
        public virtual int Configuration_Inspect([ParameterDirection(Direction.Out)] adrv9001_FhCfg_t fhConfig)
        {
            // fhConfig is marked Out but is never written, so the caller gets back whatever the
            // object already held.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Static_Configure")]
        public virtual int HopTable_Static_Configure(
            [ParameterDirection(Direction.In)] adrv9001_FhMode_e mode,
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(Direction.In)] adrv9001_FhHopFrame_t[] hopTable)
        {
            // Takes hopTableSize from the array, so a 64-frame table passes 64. A null hopTable
            // throws NullReferenceException when Length is read, before the longer overload is
            // called.
            return (int)HopTable_Static_Configure(mode, hopSignal, tableId, hopTable, (uint)hopTable.Length);
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Static_Configure")]
        public virtual int HopTable_Static_Configure(
            [ParameterDirection(Direction.In)] adrv9001_FhMode_e mode,
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(Direction.In)] adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirection(Direction.In)] uint hopTableSize)
        {
            // All inputs are ignored, including a hopTableSize that differs from hopTable.Length,
            // and the result is 0.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Inspect")]
        public virtual int HopTable_Inspect(
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(Direction.InOut)] adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirection(Direction.Out)] out uint numEntriesRead)
        {
            // Sizes the table the same way as the static configure pair. numEntriesRead comes from
            // the longer overload, so it is 0 unless that overload is overridden.
            return HopTable_Inspect(hopSignal, tableId, hopTable, (uint)hopTable.Length, out numEntriesRead);
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Inspect")]
        public virtual int HopTable_Inspect(
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopTable_e tableId,
            [ParameterDirection(Direction.Out)] adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirection(Direction.In)] uint hopTableSize,
            [ParameterDirection(Direction.Out)] out uint numEntriesRead)
        {
            // Reports that zero entries were read and leaves hopTable as passed, so a caller that
            // loops up to numEntriesRead reads nothing.
            numEntriesRead = 0;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Set")]
        public virtual int HopTable_Set(
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopTable_e tableId)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Get")]
        public virtual int HopTable_Get(
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.Out)] out adrv9001_FhHopTable_e tableId)
        {
            // Reports table A for every hopSignal, whatever an earlier HopTable_Set chose, because
            // nothing is stored.
            tableId = adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_FrameInfo_Inspect")]
        public virtual int FrameInfo_Inspect(
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e fhHopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhFrameIndex_e frameIndex,
            [ParameterDirection(Direction.Out)] adrv9001_FhHopFrame_t hopFrame)
        {
            // hopFrame is never filled in, so its fields keep whatever the caller put there.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_Hop")]
        public virtual int Hop([ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal)
        {
            // Ignores hopSignal and returns 0; no stored table or frame position changes.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Dynamic_Configure")]
        public virtual int HopTable_Dynamic_Configure(
            [ParameterDirection(Direction.In)] adrv9001_FhMode_e mode,
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirection(Direction.In)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirection(Direction.InOut)] byte[] spiPackedFhTable)
        {
            // Passes both array lengths as size arguments, so 8 frames and a 256-byte buffer
            // become 8 and 256. If either array is null, the call throws before it forwards
            // anything.
            return (int)HopTable_Dynamic_Configure(mode, hopSignal, hopTable, (uint)hopTable.Length, numberHopsPerDynamicLoad, spiPackedFhTable, (uint)spiPackedFhTable.Length);
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_Dynamic_Configure")]
        public virtual int HopTable_Dynamic_Configure(
            [ParameterDirection(Direction.In)] adrv9001_FhMode_e mode,
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] adrv9001_FhHopFrame_t[] hopTable,
            [ParameterDirection(Direction.In)] uint hopTableSize,
            [ParameterDirection(Direction.In)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirection(Direction.Out)] byte[] spiPackedFhTable,
            [ParameterDirection(Direction.In)] uint length)
        {
            // spiPackedFhTable is never written, so the buffer keeps its earlier bytes even though
            // it is marked Out.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_HopTable_BytesPerTable_Get")]
        public virtual int HopTable_BytesPerTable_Get(
            [ParameterDirection(Direction.In)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad,
            [ParameterDirection(Direction.Out)] out uint bytesPerTable)
        {
            // Reports 0 bytes per table for every numberHopsPerDynamicLoad. A caller that sizes
            // spiPackedFhTable from this result gets an empty buffer, which then forwards a length
            // of 0.
            bytesPerTable = 0;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_fh_RxOffsetFrequency_Set")]
        public virtual int RxOffsetFrequency_Set(
            [ParameterDirection(Direction.In)] adrv9001_FhHopSignal_e hopSignal,
            [ParameterDirection(Direction.In)] int rx1OffsetFrequencyHz,
            [ParameterDirection(Direction.In)] int rx2OffsetFrequencyHz)
        {
            // Both offsets are ignored, and since nothing is stored, no later call reflects them.
            return 0;
        }
    }
}
