/*
 * Service ids and the four-call adm1293 contract.
 */
namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;

    /// <summary>
    /// Values follow declaration order, so the adm1293 service is 0 and the i2c service is 1.
    /// </summary>
    internal enum Adm1293_interface_ids
    {
        kadm1293_service_id, kadm1293_i2c_service_id
    }

    /// <summary>
    /// Each call returns an integer status, and readings come back through out parameters.
    /// </summary>
    public interface Iadm1293
    {
        [OriginalName("raldaren_adm1293_Configure")]
        int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adm1293_config_t config);

        [OriginalName("raldaren_adm1293_Read")]
        int Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredVoltage_uV, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredCurrent_uA);

        [OriginalName("raldaren_adm1293_VoltageRead")]
        int VoltageRead([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredVoltage_uV);

        [OriginalName("raldaren_adm1293_CurrentRead")]
        int CurrentRead([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredCurrent_uA);
    }
}
