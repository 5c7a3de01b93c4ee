/*
 * Extends Iadrv9001_rx with two gain table methods whose parameters match the arraySize overloads
 * of GainTable_Write and GainTable_Read, but under distinct names and without an OriginalName
 * attribute.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;


namespace DortaTor.EvalClient.Adrv9001 {
    /// <summary>
    /// Because it inherits Iadrv9001_rx, an implementation must also supply every base member,
    /// including both overload pairs.
    /// </summary>
    public interface Iadrv9001_rx_labview : Iadrv9001_rx
    {
        /// <summary>
        /// The distinct name means a caller reaches this method directly, without choosing between
        /// the base's two GainTable_Write overloads.
        /// </summary>
        int GainTable_Write_labview(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndexOffset,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableRow_t[] gainTableRows,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint arraySize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxLnaConfig_t lnaConfig,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableType_e gainTableType);

        /// <summary>
        /// The caller supplies the InputOutput rows array, and numGainIndicesRead is a true out
        /// that the implementation must assign.
        /// </summary>
        int GainTable_Read_labview(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndexOffset,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]adrv9001_RxGainTableRow_t[] gainTableRows,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint arraySize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out ushort numGainIndicesRead
        );
    }
}
