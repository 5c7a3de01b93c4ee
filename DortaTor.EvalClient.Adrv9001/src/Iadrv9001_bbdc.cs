/*
 * Declares paired set/get calls for a per-channel rejection status and a per-channel loop gain.
 * Each member carries an OriginalName string and tags every argument with a ParameterDirection, so
 * each Get mirrors its Set with the value moved to an out parameter.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_bbdc 
    {

        [OriginalName("raldaren_adrv9001_bbdc_RejectionEnable_Set")] 
        int RejectionEnable_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus);
        [OriginalName("raldaren_adrv9001_bbdc_RejectionEnable_Get")] 
        int RejectionEnable_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus);

        /// <summary>
        /// Unlike the rejection pair, the loop-gain pair takes only a channel and no port, and its
        /// member names repeat the OriginalName strings in full instead of dropping the prefix.
        /// </summary>
        [OriginalName("raldaren_adrv9010_bbdc_LoopGain_Set")] 
        int raldaren_adrv9010_bbdc_LoopGain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint loopGain);
        [OriginalName("raldaren_adrv9010_bbdc_LoopGain_Get")] 
        int raldaren_adrv9010_bbdc_LoopGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out uint loopGain);
    }
}
