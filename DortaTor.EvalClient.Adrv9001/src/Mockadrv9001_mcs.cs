/*
 * Implements Iadrv9001_mcs with methods that return 0 and store nothing. The out values are fixed:
 * a READY software status and zero latency. The struct parameters marked Out are left as the
 * caller passed them, so ChannelMcsDelay_Get never reflects a delay given to ChannelMcsDelay_Set.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_mcs : FeatureSet, Iadrv9001_mcs
    {
        public Mockadrv9001_mcs(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adrv9001_Mcs_Status_Get")]
        public virtual int Status_Get([ParameterDirection(Direction.Out)] adrv9001_McsStatus_t mcsStatus)
        {
            // mcsStatus is never written, so its fields keep the caller's values.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Mcs_SwStatus_Get")]
        public virtual int SwStatus_Get([ParameterDirection(Direction.Out)] out adrv9001_McsSwStatus_e mcsSwStatus)
        {
            // Reports READY on every call, so a loop waiting for READY ends on its first check.
            mcsSwStatus = adrv9001_McsSwStatus_e.ADRV9001_MCSSWSTATUS_READY;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Mcs_TxMcsToStrobeSampleLatency_Get")]
        public virtual int TxMcsToStrobeSampleLatency_Get([ParameterDirection(Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(Direction.Out)] out ushort latency)
        {
            // Reports zero latency for every channel.
            latency = 0;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Mcs_ChannelMcsDelay_Set")]
        public virtual int ChannelMcsDelay_Set([ParameterDirection(Direction.In)] common_Port_e port, [ParameterDirection(Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(Direction.In)] adrv9001_McsDelay_t mcsDelay)
        {
            // port, channel and mcsDelay are all ignored.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Mcs_ChannelMcsDelay_Get")]
        public virtual int ChannelMcsDelay_Get([ParameterDirection(Direction.In)] common_Port_e port, [ParameterDirection(Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(Direction.Out)] adrv9001_McsDelay_t mcsDelay)
        {
            return 0;
        }
    }
}
