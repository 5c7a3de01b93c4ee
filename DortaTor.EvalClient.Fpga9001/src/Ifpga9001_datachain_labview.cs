/*
 * Declares the caller-facing sample transfer calls that extend Ifpga9001_datachain. Data_Get_*
 * methods fill caller-supplied arrays for a given port and channel, Data_Set_* methods read arrays
 * the caller has filled, and HopTable_Set_8S_labview takes a packed table. Every method returns
 * int and takes an explicit uint length or byteCount instead of reading the arrays' sizes. Output
 * arrays are plain array parameters, not out or ref, so the callee can only write into arrays the
 * caller has already allocated. The ParameterDirection attributes label each parameter as Input or
 * Output as metadata and do not change how C# passes them.
 */
using Newtonsoft.Json;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Inherits every member of Ifpga9001_datachain, so an implementer must supply those members as
    /// well as the ones below. The calls here exchange only plain int, short and sbyte arrays plus
    /// a separate count, with no wrapper types.
    /// </summary>
    public interface Ifpga9001_datachain_labview : Ifpga9001_datachain
    {
        int Data_Get_22I22Q_GainChange_GainIndex_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]int[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]int[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainIndexData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same parameter list as Data_Get_22I22Q_GainChange_GainIndex_labview; the two differ only
        /// by name, so calling the wrong one still compiles without any warning.
        /// </summary>
        int Data_Get_22I22QSigned_GainChange_GainIndex_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]int[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]int[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainIndexData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Get_22I22QInterleaved_GainChange_GainIndex_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]int[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainIndexData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same parameters as Data_Get_22I22QInterleaved_GainChange_GainIndex_labview; only the
        /// name tells them apart.
        /// </summary>
        int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]int[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainIndexData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Get_16I16Q_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_16I16Q_labview; the compiler cannot catch a mix-up between
        /// the two.
        /// </summary>
        int Data_Get_16I16QSigned_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Get_16IQInterleaved_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_16IQInterleaved_labview, differing only by name.
        /// </summary>
        int Data_Get_16IQInterleavedSigned_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);

        int Data_Get_16I_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_16I_labview.
        /// </summary>
        int Data_Get_16ISigned_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);

        /// <summary>
        /// Uses the same short element type as Data_Get_16IQInterleaved_labview, so the array type
        /// alone does not hold values to any narrower range than a short.
        /// </summary>
        int Data_Get_12IQInterleaved_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Get_12I12Q_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_12IQInterleaved_labview; only the name differs.
        /// </summary>
        int Data_Get_12IQInterleavedSigned_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_12I12Q_labview.
        /// </summary>
        int Data_Get_12I12QSigned_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);

        int Data_Get_15I15Q_GainChange_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_15I15Q_GainChange_labview, told apart only by name.
        /// </summary>
        int Data_Get_15I15QSigned_GainChange_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Get_15IQInterleaved_GainChange_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_15IQInterleaved_GainChange_labview.
        /// </summary>
        int Data_Get_15IQInterleavedSigned_GainChange_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Hands back symbols as sbyte, so each entry lies in -128 to 127, in one array for the
        /// given port and channel.
        /// </summary>
        int Data_Get_8S_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] symbols,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Unlike the other getters, it takes no port, only a channel. It fills two sbyte arrays,
        /// gainChangeBit and symbols, with a single length for both.
        /// </summary>
        int GainIndex_Get_8S_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] gainChangeBit,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] symbols,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Get_8S_labview; a call to the wrong one still compiles.
        /// </summary>
        int Data_Get_2S_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]sbyte[] symbols,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Setter counterpart of Data_Get_16I16Q_labview. Here iData and qData are inputs the
        /// method reads, so the caller must fill both arrays before the call, and length is again
        /// independent of their sizes.
        /// </summary>
        int Data_Set_16I16Q_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Set_16IQInterleaved_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Set_16I_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same parameter shape as Data_Set_16IQInterleaved_labview, so the short type does not
        /// hold values to any narrower range.
        /// </summary>
        int Data_Set_12IQInterleaved_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] iqData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        int Data_Set_12I12Q_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] iData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  short[] qData,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Takes symbols as sbyte inputs, so each must lie in -128 to 127.
        /// </summary>
        int Data_Set_8S_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  sbyte[] symbols,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Same signature as Data_Set_8S_labview; only the name differs.
        /// </summary>
        int Data_Set_2S_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  sbyte[] symbols,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint length);
        /// <summary>
        /// Takes no port or channel, only the packed sbyte table. Its count is byteCount rather
        /// than length, so it is a byte count, not a sample or symbol count.
        /// </summary>
        int  HopTable_Set_8S_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] sbyte[] spiPackedFhTable,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount);
    }
}
