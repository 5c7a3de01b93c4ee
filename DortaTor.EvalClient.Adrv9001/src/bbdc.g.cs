namespace DortaTor.EvalClient.Adrv9001
{
    using DortaTor.Peitho;

    public class Mockadrv9001_bbdc : FeatureSet, Iadrv9001_bbdc
    {
        public Mockadrv9001_bbdc(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName(@"raldaren_adrv9001_bbdc_RejectionEnable_Set")]
        public virtual int RejectionEnable_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_bbdc_RejectionEnable_Get")]
        public virtual int RejectionEnable_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus)
        {
            bbdcRejectionStatus = adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_DISABLED;
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9010_bbdc_LoopGain_Set")]
        public virtual int raldaren_adrv9010_bbdc_LoopGain_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint loopGain)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9010_bbdc_LoopGain_Get")]
        public virtual int raldaren_adrv9010_bbdc_LoopGain_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint loopGain)
        {
            loopGain = default(uint);
            return default(int);
        }
    }
}
