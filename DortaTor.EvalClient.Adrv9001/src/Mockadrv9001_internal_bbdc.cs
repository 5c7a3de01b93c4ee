/*
 * Implements the test-disable pair of its interface: the setter ignores both its channel and its
 * flag, and the getter reports false for every channel. Both return 0 and share no state, so a Set
 * call does not change what a later Get returns.
 */
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_internal_bbdc : FeatureSet, Iadrv9001_internal_bbdc
    {
        public Mockadrv9001_internal_bbdc(ExecutionContextBase executionContext) : base(executionContext) { }

        [OriginalName("raldaren_adrv9001_internal_bbdc_TestDisable_Set")]
        public virtual int TestDisable_Set(
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Input)] bool disable)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_internal_bbdc_TestDisable_Get")]
        public virtual int TestDisable_Get(
            [ParameterDirection(Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(Direction.Output)] out bool disable)
        {
            // Set unconditionally because out parameters must be assigned before returning.
            disable = false;
            return 0;
        }
    }
}
