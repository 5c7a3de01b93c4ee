/*
 * Implements the Ifpga9001_mcs calls (configure, SSI configure, start and status queries) so that
 * each returns 0. No order between them is enforced, because no state is kept. Done_Get reports
 * false and the latency query reports zero, so a caller polling for completion never sees it set.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_mcs : FeatureSet, Ifpga9001_mcs
    {
        public Mockfpga9001_mcs(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_Mcs_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_McsCfg_t mcsCfg)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Mcs_TxSsiConfigure")]
        public virtual int TxSsiConfigure()
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Mcs_RxSsiConfigure")]
        public virtual int RxSsiConfigure()
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Mcs_Start")]
        public virtual int Start()
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Mcs_RxMcsToStrobeSampleLatency_Get")]
        public virtual int RxMcsToStrobeSampleLatency_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint latency)
        {
            // The latency is zero for every channel.
            latency = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Mcs_Done_Get")]
        public virtual int Done_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out bool mcsDone)
        {
            // new bool() is false, so the sequence never reads as done here.
            mcsDone = new bool();
            return 0;
        }

        [OriginalName("raldaren_fpga9001_Mcs_RxMcsStatus_Get")]
        public virtual int RxMcsStatus_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_McsStatus_t mcsStatus)
        {
            // mcsStatus is never written, and the caller's object comes back as it was passed.
            return 0;
        }
        #endregion
    }
}
