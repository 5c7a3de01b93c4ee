/*
 * Declares the signed-byte variants of the i2c calls and the ids that i2c calls use in log
 * entries.
 */
namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;

    /// <summary>
    /// The values follow declaration order, so write is 0 and read is 1.
    /// </summary>
    internal enum _adm1293_i2c_ids
    {
        kadm1293_i2c_write_id, kadm1293_i2c_read_id
    }

    public interface Iadm1293_i2c_labview : Iadm1293_i2c
    {
        int write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes);

        int read_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] sbyte[] rdData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numRdBytes);
    }
}
