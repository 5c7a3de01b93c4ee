namespace DortaTor.EvalClient.Adrv9001
{
    using DortaTor.Peitho;

    public class Mockadrv9001_auxadc : FeatureSet, Iadrv9001_auxadc
    {
        public Mockadrv9001_auxadc(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName(@"raldaren_adrv9001_AuxAdc_Configure")]
        public virtual int Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxAdc_e auxAdc,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enable)
        {
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_AuxAdc_Inspect")]
        public virtual int Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxAdc_e auxAdc,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool enabled)
        {
            enabled = default(bool);
            return default(int);
        }

        [OriginalName(@"raldaren_adrv9001_AuxAdc_Voltage_Get")]
        public virtual int Voltage_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_AuxAdc_e auxAdc,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort auxAdc_mV)
        {
            auxAdc_mV = default(ushort);
            return default(int);
        }
    }
}
