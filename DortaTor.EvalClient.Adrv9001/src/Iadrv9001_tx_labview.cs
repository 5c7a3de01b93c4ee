/*
 * Extends the transmit interface with two _labview-suffixed table calls whose parameters match the
 * sized AttenuationTable_Write and AttenuationTable_Read overloads one for one, but which carry no
 * name attribute.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Since it inherits Iadrv9001_tx, an implementation must provide every base method as well as
    /// the two below.
    /// </summary>
    public interface Iadrv9001_tx_labview : Iadrv9001_tx
    {
        int AttenuationTable_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint channelMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenTableRow_t[] attenTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize);
        int AttenuationTable_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxAttenTableRow_t[] attenTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numAttenIndicesRead);
    }
}
