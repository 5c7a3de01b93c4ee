/*
 * Each value is the stream width divided by 32, minus one; for example 128 bits gives 3.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    public enum fpga9001_ValidDataWidth_e
    {
        FPGA9001_STREAM_32_BITS = 0,

        FPGA9001_STREAM_64_BITS = 1,

        FPGA9001_STREAM_128_BITS = 3,

        FPGA9001_STREAM_256_BITS = 7,

        FPGA9001_STREAM_512_BITS = 15
    }
}
