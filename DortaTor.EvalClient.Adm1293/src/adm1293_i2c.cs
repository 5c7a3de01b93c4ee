/*
 * Lets callers that hold signed byte arrays use the i2c calls by converting the arrays to byte
 * arrays, calling the full overloads, and copying read results back.
 */
namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;
    using System;

    public partial class adm1293_i2c
    {
        public int write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes)
        {
            // The cast keeps the bit pattern, so -1 becomes 255.
            byte[] wrData_bytearray = System.Array.ConvertAll(wrData, x => (byte)x);
            return this.write(wrData_bytearray, numWrBytes);
        }

        public int read_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] sbyte[] rdData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numRdBytes)
        {
            byte[] wrData_bytearray = System.Array.ConvertAll(wrData, x => (byte)x);
            byte[] rdData_bytearray = System.Array.ConvertAll(rdData, x => (byte)x);
            int retVal = this.read(wrData_bytearray, numWrBytes, rdData_bytearray, numRdBytes);
            // rdData_bytearray is a new array, so this copy is the only way results reach the
            // caller; a received 200 is stored as -56.
            for (int i = 0; i < rdData.Length; i++)
            {
                rdData[i] = (sbyte)rdData_bytearray[i];
            }
            return retVal;
        }
    }
}
