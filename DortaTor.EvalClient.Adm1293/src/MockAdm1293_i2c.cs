/*
 * No-op i2c implementation for use without a server.
 */
namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;
    
    /// <summary>
    /// Every call returns 0 and changes nothing in the arrays passed in.
    /// </summary>
    public class Mockadm1293_i2c
        : FeatureSet
        , Iadm1293_i2c
    {
        public Mockadm1293_i2c(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adm1293_i2c_write")]
        public virtual int write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData)
        {
            // The count comes from wrData.Length, so a null array throws here rather than
            // returning 0.
            return write(wrData, (uint)wrData.Length);
        }

        [OriginalName("raldaren_adm1293_i2c_write")]
        public virtual int write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes)
        {

            return 0;
        }

        [OriginalName("raldaren_adm1293_i2c_read")]
        public virtual int read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] byte[] rdData)
        {
            // Both lengths come from the arrays, so a null wrData or rdData throws a
            // NullReferenceException.
            return read(wrData, (uint)wrData.Length, rdData, (uint)rdData.Length);
        }

        [OriginalName("raldaren_adm1293_i2c_read")]
        public virtual int read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] byte[] rdData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numRdBytes)
        {

            // rdData is left exactly as the caller supplied it.
            return 0;
        }
    }
}
