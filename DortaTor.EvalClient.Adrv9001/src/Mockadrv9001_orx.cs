/*
 * Implements Iadrv9001_orx with a gain setter that discards its input and a getter that reports
 * index 0 for every channel; both return 0.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_orx : FeatureSet, Iadrv9001_orx
    {
        public Mockadrv9001_orx(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adrv9001_ORx_Gain_Set")]
        public virtual int Gain_Set([ParameterDirection(Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(Direction.In)] byte gainIndex)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_ORx_Gain_Get")]
        public virtual int Gain_Get([ParameterDirection(Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(Direction.Out)] out byte gainIndex)
        {
            // Gives 0 regardless of any earlier Gain_Set, because the class keeps no state.
            gainIndex = 0;
            return 0;
        }
    }
}
