/*
 * Implements the Ifpga9001_datachain operations on a FeatureSet built from an execution context,
 * and every method returns the status 0 while leaving its arguments as they were passed. By name,
 * the operations cover DMA control (configure, inspect, status, start and finish of transfers,
 * wait, master flags), hop-table and MSPI setup, and typed sample reads and writes in several bit
 * widths, signed and unsigned, split or interleaved. Most read and write operations come as an
 * overload pair: the short form takes its length from one of its arrays and forwards to the
 * virtual overload that has an explicit length, so overriding that overload alone changes both
 * entry points. The class declares no fields, so calls share no state here and need no set order.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;


namespace DortaTor.EvalClient.Fpga9001
{
    /// Interface Name:     fpga9001_datachain
    /// <summary>
    /// Provides the functions relating to the data transfer via the DMA/data chain module in the FGPA and provides convenience functions for the various
    /// conversions between signed/unsigned 2's complement.
    /// </summary>
    public class Mockfpga9001_datachain : FeatureSet, Ifpga9001_datachain
    {
        /// <summary>
        /// The execution context goes straight to the FeatureSet base and nothing else is stored,
        /// so an instance carries only what the base keeps.
        /// </summary>
        public Mockfpga9001_datachain(ExecutionContextBase executionContext)
        : base(executionContext)
        { }


        /// <summary>
        /// Returns 0 and writes nothing into dmaCfg, even though the parameter is tagged Output.
        /// Because dmaCfg is passed by value and not with out, the caller afterwards sees only
        /// whatever the object or value already held before the call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Inspect")]
        public virtual int Dma_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            // No range check is made on port or channel, so even an enum value cast from an
            // arbitrary int still yields 0.
            return 0;
        }


        /// <summary>
        /// Like Dma_Inspect, status is tagged Output but is passed by value and never assigned, so
        /// a caller that reads it after the call gets its own prior contents back.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_DmaStatus_Get")]
        public virtual int DmaStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
                   fpga9001_DmaStatus_t status)
        {
            // The result does not depend on port, channel or status, so callers cannot use it to
            // tell one DMA state from another.
            return 0;
        }


        /// <summary>
        /// Takes the transfer configuration as input only and returns 0 at once; nothing here
        /// blocks or waits for a transfer to complete.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformTransfer")]
        public virtual int PerformTransfer([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }


        /// <summary>
        /// No flag records that a transfer was started, so a following PerformTransfer_Finish has
        /// nothing to match against.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformTransfer_Start")]
        public virtual int PerformTransfer_Start([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }


        /// <summary>
        /// Because no start state is tracked, calling Finish without a prior Start, twice in a row,
        /// or on a different port or channel than the Start call all return 0 the same way.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformTransfer_Finish")]
        public virtual int PerformTransfer_Finish([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }


        /// <summary>
        /// Receives only a configuration, with no port or channel, and returns 0 without keeping
        /// the configuration for the matching stop call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_HopTable_Transfer_Start")]
        public virtual int HopTable_Transfer_Start([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }


        /// <summary>
        /// timeout_ms is not used for any wait. A value of 0 and uint.MaxValue both return 0
        /// immediately.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_HopTable_Transfer_Stop")]
        public virtual int HopTable_Transfer_Stop([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   uint timeout_ms)
        {
            return 0;
        }


        /// <summary>
        /// trigger, bytesPerTable and framesPerTable are not validated or stored. A zero for either
        /// count is accepted and returns 0 like any other value.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Mspi_Dma_Configure")]
        public virtual int Mspi_Dma_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaTrigger_e trigger, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint bytesPerTable, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint framesPerTable)
        {
            return 0;
        }


        /// <summary>
        /// Takes no parameters and returns 0, so the result cannot depend on any earlier
        /// Mspi_Dma_Configure call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Mspi_Fifo_Configure")]
        public virtual int Mspi_Fifo_Configure()
        {
            return 0;
        }


        /// <summary>
        /// Unlike PerformTransfer, it takes a port but no channel. It returns 0 at once with no
        /// wait, whatever dmaCfg contains.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformSynchronousTransfer")]
        public virtual int PerformSynchronousTransfer([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }


        /// <summary>
        /// The configuration is not stored, so later calls such as Dma_Inspect or PerformTransfer
        /// cannot observe what was passed here.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Configure")]
        public virtual int Dma_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }


        /// <summary>
        /// Neither flag is kept, so a following Dma_Master_Get on the same port does not report the
        /// values set here.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Master_Set")]
        public virtual int Dma_Master_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   bool enableMasterToEnable, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  bool enableMasterToTrigger)
        {
            return 0;
        }

        /// <summary>
        /// C# requires every out parameter to be definitely assigned before the method returns,
        /// which is why both flags are set before the return.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Master_Get")]
        public virtual int Dma_Master_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out
                   bool enableMasterToEnable, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out bool enableMasterToTrigger)
        {
            // default(bool) is false, so both flags always come back false for every port,
            // whatever Dma_Master_Set received. Removing either assignment makes the method fail
            // to compile.
            enableMasterToEnable = default(bool);
            enableMasterToTrigger = default(bool);
            return 0;
        }


        /// <summary>
        /// Returns at once, so a caller that loops on Dma_Wait never waits here.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Wait")]
        public virtual int Dma_Wait([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
                   fpga9001_DmaCfg_t dmaCfg)
        {
            return 0;
        }

        /// <summary>
        /// Convenience overload that takes its length from gainIndexData, not from iData, qData or
        /// gainChangeData. For example, with iData and qData of 2048 entries and gainIndexData of
        /// 1024, the forwarded length is 1024. A null gainIndexData throws NullReferenceException
        /// at .Length before anything is forwarded, while nulls in the other arrays are passed
        /// through unchanged.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex")]
        public virtual int Data_Get_22I22Q_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] uint[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] uint[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            // Length is never negative, so the cast to uint is lossless. An empty gainIndexData
            // forwards length 0. Because the target is virtual, an override of the explicit-length
            // overload also receives calls made through this one.
            return Data_Get_22I22Q_GainChange_GainIndex(port, channel, iData, qData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Neither length nor the arrays are read, so a length larger than any array is not checked
        /// here and the arrays stay as the caller filled them.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex")]
        public virtual int Data_Get_22I22Q_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] uint[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] uint[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed form of the 22-bit split read. The length again comes from gainIndexData, so an
        /// empty gainIndexData forwards 0 even when iData and qData hold samples.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  int[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  int[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            // The arrays are tagged InputOutput here and Output on the overload being called. The
            // tags are attribute metadata, and neither method reads or writes the arrays.
            return Data_Get_22I22QSigned_GainChange_GainIndex(port, channel, iData, qData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Returns 0 without touching the int arrays, so any values in iData and qData before the
        /// call are still there afterwards.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  int[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  int[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Interleaved form with a single iqData array. The length still comes from gainIndexData,
        /// not from iqData. For example, iqData of 2048 entries and gainIndexData of 1024 forward a
        /// length of 1024.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QInterleaved_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  uint[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            // A null gainIndexData throws here even if iqData is valid, since only
            // gainIndexData.Length is read before forwarding.
            return Data_Get_22I22QInterleaved_GainChange_GainIndex(port, channel, iqData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Ignores length and all three arrays and returns 0.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QInterleaved_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  uint[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed interleaved variant. Its length rule is the same: gainIndexData.Length, cast to
        /// uint and forwarded to the virtual overload below.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  int[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            return Data_Get_22I22QInterleavedSigned_GainChange_GainIndex(port, channel, iqData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Returns 0 without writing iqData, gainChangeData or gainIndexData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  int[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Takes its length from qData alone. With iData of 8 entries and qData of 6, the forwarded
        /// length is 6 and the length of iData plays no part. A null qData throws before
        /// forwarding, and a null iData does not.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16Q")]
        public virtual int Data_Get_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] qData)
        {
            return Data_Get_16I16Q(port, channel, iData, qData, (uint)qData.Length);
        }

        /// <summary>
        /// No sample is produced, so ushort arrays the caller allocated keep their prior contents,
        /// such as all zeros for a freshly created array.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16Q")]
        public virtual int Data_Get_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed 16-bit split read. As in the unsigned form, qData.Length sets the forwarded
        /// count, so mismatched array sizes are not detected here.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16QSigned")]
        public virtual int Data_Get_16I16QSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] qData)
        {
            return Data_Get_16I16QSigned(port, channel, iData, qData, (uint)qData.Length);
        }

        /// <summary>
        /// Returns 0 for every length, including 0 and values beyond the array sizes.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16QSigned")]
        public virtual int Data_Get_16I16QSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// The forwarded length is the element count of iqData itself, not halved for the I/Q
        /// pairs. An array of 100 entries forwards 100.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved")]
        public virtual int Data_Get_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iqData)
        {
            return Data_Get_16IQInterleaved(port, channel, iqData, (uint)iqData.Length);
        }

        /// <summary>
        /// Leaves iqData unchanged and returns 0.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved")]
        public virtual int Data_Get_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed counterpart of Data_Get_16IQInterleaved. It forwards iqData.Length, and a null
        /// iqData throws at .Length.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned")]
        public virtual int Data_Get_16IQInterleavedSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iqData)
        {
            return Data_Get_16IQInterleavedSigned(port, channel, iqData, (uint)iqData.Length);
        }

        /// <summary>
        /// Returns 0 and ignores length and iqData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned")]
        public virtual int Data_Get_16IQInterleavedSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I")]
        public virtual int Data_Get_16I([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iData)
        {
            return Data_Get_16I(port, channel, iData, (uint)iData.Length);
        }

        /// <summary>
        /// Returns 0 without filling iData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I")]
        public virtual int Data_Get_16I([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed single-array form. It forwards iData.Length to the virtual overload, which an
        /// override can replace to affect both signatures.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16ISigned")]
        public virtual int Data_Get_16ISigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iData)
        {
            return Data_Get_16ISigned(port, channel, iData, (uint)iData.Length);
        }

        /// <summary>
        /// Returns 0 and leaves iData untouched.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16ISigned")]
        public virtual int Data_Get_16ISigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// The 12-bit interleaved read still uses ushort storage and forwards the raw element count
        /// of iqData. For example, 4096 entries forward 4096.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved")]
        public virtual int Data_Get_12IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iqData)
        {
            return Data_Get_12IQInterleaved(port, channel, iqData, (uint)iqData.Length);
        }

        /// <summary>
        /// Does not inspect length or iqData, so no 12-bit range limit is applied to anything.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved")]
        public virtual int Data_Get_12IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Length comes from qData, as in the 16-bit split form. With iData of 10 and qData of 12,
        /// the forwarded length is 12, which is more than iData holds, and nothing here checks the
        /// mismatch.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12Q")]
        public virtual int Data_Get_12I12Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] qData)
        {
            return Data_Get_12I12Q(port, channel, iData, qData, (uint)qData.Length);
        }

        /// <summary>
        /// Returns 0 and writes neither array.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12Q")]
        public virtual int Data_Get_12I12Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed 12-bit interleaved read in short storage. iqData.Length is forwarded unchanged.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned")]
        public virtual int Data_Get_12IQInterleavedSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iqData)
        {
            return Data_Get_12IQInterleavedSigned(port, channel, iqData, (uint)iqData.Length);
        }

        /// <summary>
        /// Returns 0 and leaves iqData as passed.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned")]
        public virtual int Data_Get_12IQInterleavedSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed 12-bit split read. The length is taken from qData only, and a null qData throws
        /// before forwarding.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12QSigned")]
        public virtual int Data_Get_12I12QSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] qData)
        {
            return Data_Get_12I12QSigned(port, channel, iData, qData, (uint)qData.Length);
        }

        /// <summary>
        /// Returns 0 regardless of length or array contents.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12QSigned")]
        public virtual int Data_Get_12I12QSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange")]
        public virtual int Data_Get_15I15Q_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData)
        {
            return Data_Get_15I15Q_GainChange(port, channel, iData, qData, gainChangeData, (uint)gainChangeData.Length);
        }

        /// <summary>
        /// Returns 0 and writes none of iData, qData or gainChangeData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange")]
        public virtual int Data_Get_15I15Q_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed 15-bit split read with gain-change bytes. The length is gainChangeData.Length, so
        /// a null gainChangeData throws even when the sample arrays are valid.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange")]
        public virtual int Data_Get_15I15QSigned_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData)
        {
            return Data_Get_15I15QSigned_GainChange(port, channel, iData, qData, gainChangeData, (uint)gainChangeData.Length);
        }

        /// <summary>
        /// Returns 0 and ignores all of its arguments.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange")]
        public virtual int Data_Get_15I15QSigned_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Interleaved 15-bit read. The length still comes from gainChangeData, not from iqData, so
        /// an empty gainChangeData forwards 0 even when iqData holds entries.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange")]
        public virtual int Data_Get_15IQInterleaved_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData)
        {
            return Data_Get_15IQInterleaved_GainChange(port, channel, iqData, gainChangeData, (uint)gainChangeData.Length);
        }

        /// <summary>
        /// Returns 0 and leaves both arrays unchanged.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange")]
        public virtual int Data_Get_15IQInterleaved_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Signed interleaved variant. It forwards gainChangeData.Length to the virtual overload.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange")]
        public virtual int Data_Get_15IQInterleavedSigned_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  short[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeData)
        {
            return Data_Get_15IQInterleavedSigned_GainChange(port, channel, iqData, gainChangeData, (uint)gainChangeData.Length);
        }

        /// <summary>
        /// Returns 0 without touching iqData or gainChangeData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange")]
        public virtual int Data_Get_15IQInterleavedSigned_GainChange([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  short[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Symbol read into a byte array whose own length becomes the forwarded count. 64 bytes
        /// forward 64, and a null array throws NullReferenceException.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_8S")]
        public virtual int Data_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] symbols)
        {
            return Data_Get_8S(port, channel, symbols, (uint)symbols.Length);
        }

        /// <summary>
        /// Returns 0 and does not fill symbols.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_8S")]
        public virtual int Data_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] symbols, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Unlike the other reads, it takes no port. The length comes from symbols and not from
        /// gainChangeBit, so with gainChangeBit of 16 and symbols of 32 the forwarded length is 32.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_GainIndex_Get_8S")]
        public virtual int GainIndex_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] gainChangeBit, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] symbols)
        {
            return GainIndex_Get_8S(channel, gainChangeBit, symbols, (uint)symbols.Length);
        }

        /// <summary>
        /// Returns 0 and leaves gainChangeBit and symbols as the caller supplied them.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_GainIndex_Get_8S")]
        public virtual int GainIndex_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] gainChangeBit, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] symbols, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// The forwarded length is symbols.Length, an element count in bytes, with no division by
        /// how many symbols a byte might hold.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_2S")]
        public virtual int Data_Get_2S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] symbols)
        {
            return Data_Get_2S(port, channel, symbols, (uint)symbols.Length);
        }

        /// <summary>
        /// Returns 0 and ignores length and symbols.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_2S")]
        public virtual int Data_Get_2S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] symbols, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Write-direction pair: every argument is tagged Input. As with the reads, the length
        /// comes from qData only, so with iData of 8 and qData of 6 the forwarded length is 6.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I16Q")]
        public virtual int Data_Set_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] qData)
        {
            return Data_Set_16I16Q(port, channel, iData, qData, (uint)qData.Length);
        }

        /// <summary>
        /// Nothing is sent or stored, and a length beyond either array is not checked.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I16Q")]
        public virtual int Data_Set_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Forwards iqData.Length, the full element count of the interleaved array, to the
        /// explicit-length overload.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved")]
        public virtual int Data_Set_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iqData)
        {
            return Data_Set_16IQInterleaved(port, channel, iqData, (uint)iqData.Length);
        }

        /// <summary>
        /// Returns 0 and does not read iqData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved")]
        public virtual int Data_Set_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// I-only write. iData.Length is cast to uint and forwarded, so an empty array forwards 0
        /// and a null array throws before forwarding.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I")]
        public virtual int Data_Set_16I([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iData)
        {
            return Data_Set_16I(port, channel, iData, (uint)iData.Length);
        }

        /// <summary>
        /// Returns 0 whatever length or iData contain.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I")]
        public virtual int Data_Set_16I([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// 12-bit interleaved write in ushort storage. The element count of iqData is forwarded as
        /// is.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved")]
        public virtual int Data_Set_12IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iqData)
        {
            return Data_Set_12IQInterleaved(port, channel, iqData, (uint)iqData.Length);
        }

        /// <summary>
        /// No value is masked or range-checked against 12 bits here, since iqData is never read.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved")]
        public virtual int Data_Set_12IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iqData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Split 12-bit write. The length is taken from qData, and the size of iData is not
        /// compared with it.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_12I12Q")]
        public virtual int Data_Set_12I12Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] qData)
        {
            return Data_Set_12I12Q(port, channel, iData, qData, (uint)qData.Length);
        }

        /// <summary>
        /// Returns 0 and ignores all of its arguments.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_12I12Q")]
        public virtual int Data_Set_12I12Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] iData, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Forwards symbols.Length as the byte count. Overriding the explicit-length overload alone
        /// also changes calls made through this one.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_8S")]
        public virtual int Data_Set_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] symbols)
        {
            return Data_Set_8S(port, channel, symbols, (uint)symbols.Length);
        }

        /// <summary>
        /// Returns 0 without reading symbols.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_8S")]
        public virtual int Data_Set_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] symbols, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Same forwarding rule as Data_Set_8S: the byte length of symbols, cast to uint.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_2S")]
        public virtual int Data_Set_2S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] symbols)
        {
            return Data_Set_2S(port, channel, symbols, (uint)symbols.Length);
        }

        /// <summary>
        /// Returns 0 and ignores length and symbols.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Set_2S")]
        public virtual int Data_Set_2S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] symbols, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        /// <summary>
        /// Takes no port or channel. byteCount is the array's byte length, so a 256-byte table
        /// forwards 256, and a null table throws NullReferenceException at .Length.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_HopTable_Set_8S")]
        public virtual int HopTable_Set_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] spiPackedFhTable)
        {
            return HopTable_Set_8S(spiPackedFhTable, (uint)spiPackedFhTable.Length);
        }

        /// <summary>
        /// The table is not stored or checked, so HopTable_Transfer_Start cannot see what was
        /// passed here, and this method returns 0 for any byteCount, including 0.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_HopTable_Set_8S")]
        public virtual int HopTable_Set_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] spiPackedFhTable, 
                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount)
        {
            return 0;
        }

    }
}
