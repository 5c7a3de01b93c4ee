namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;
    
    /// <summary>
    /// Every method returns status 0 and sets each out value to 0, so code under test sees a
    /// successful call that reports zero readings.
    /// </summary>
    public class Mockadm1293
        : FeatureSet
        , Iadm1293
    {
        public Mockadm1293(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adm1293_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adm1293_config_t config)
        {

            return 0;
        }

        [OriginalName("raldaren_adm1293_Read")]
        public virtual int Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredVoltage_uV, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredCurrent_uA)
        {
            // default for uint is 0.
            measuredVoltage_uV = default;
            measuredCurrent_uA = default;
            return 0;
        }

        [OriginalName("raldaren_adm1293_VoltageRead")]
        public virtual int VoltageRead([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredVoltage_uV)
        {
            measuredVoltage_uV = default;
            return 0;
        }

        [OriginalName("raldaren_adm1293_CurrentRead")]
        public virtual int CurrentRead([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredCurrent_uA)
        {
            measuredCurrent_uA = default;
            return 0;
        }
    }
}
