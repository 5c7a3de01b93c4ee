/*
 * Contract for raw i2c write and read calls.
 */
namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;

    public interface Iadm1293_i2c
    {
        [OriginalName("raldaren_adm1293_i2c_write")]
        int write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData);

        [OriginalName("raldaren_adm1293_i2c_write")]
        int write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes);

        [OriginalName("raldaren_adm1293_i2c_read")]
        int read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] byte[] rdData);

        /// <summary>
        /// The full form takes both byte counts explicitly.
        /// </summary>
        [OriginalName("raldaren_adm1293_i2c_read")]
        int read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] byte[] rdData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numRdBytes);
    }
}
