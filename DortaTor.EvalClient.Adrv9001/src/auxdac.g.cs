namespace DortaTor.EvalClient.Adrv9001
{
    using DortaTor.Peitho;

    public class Mockadrv9001_auxdac : FeatureSet, Iadrv9001_auxdac
    {
        public Mockadrv9001_auxdac(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName(@"raldaren_adrv9001_AuxDac_Configure")]
        public virtual int Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enable)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_AuxDac_Inspect")]
        public virtual int Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool enabled)
        {
            enabled = default(bool);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_AuxDac_Code_Set")]
        public virtual int Code_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] ushort code)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_AuxDac_Code_Get")]
        public virtual int Code_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxDac_e auxDac,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort code)
        {
            code = default(ushort);
            return default(int);
        }
    }
}
