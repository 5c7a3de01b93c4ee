/*
 * Implements Iadrv9001_powermanagement with one Configure method that ignores its settings and
 * returns 0. The constructor only passes the execution context to FeatureSet.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_powermanagement : FeatureSet, Iadrv9001_powermanagement
    {
        public Mockadrv9001_powermanagement(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adrv9001_powermanagement_Configure")]
        public virtual int Configure([ParameterDirection(Direction.In)] adrv9001_PowerManagementSettings_t powerManagementSettings)
        {
            return 0;
        }
    }
}
