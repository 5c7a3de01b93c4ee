/*
 * Gives each of 32 pins its own bit, pin n being 1 shifted left by n, so pins combine into one
 * 32-bit mask; for example, pins 0 and 3 together give 9.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    public enum fpga9001_internal_SsiGpioPin_e
    {
        FPGA9001_INTERNAL_SSI_GPIO_00 = 1,

        FPGA9001_INTERNAL_SSI_GPIO_01 = 2,

        FPGA9001_INTERNAL_SSI_GPIO_02 = 4,

        FPGA9001_INTERNAL_SSI_GPIO_03 = 8,

        FPGA9001_INTERNAL_SSI_GPIO_04 = 16,

        FPGA9001_INTERNAL_SSI_GPIO_05 = 32,

        FPGA9001_INTERNAL_SSI_GPIO_06 = 64,

        FPGA9001_INTERNAL_SSI_GPIO_07 = 128,

        FPGA9001_INTERNAL_SSI_GPIO_08 = 256,

        FPGA9001_INTERNAL_SSI_GPIO_09 = 512,

        FPGA9001_INTERNAL_SSI_GPIO_10 = 1024,

        FPGA9001_INTERNAL_SSI_GPIO_11 = 2048,

        FPGA9001_INTERNAL_SSI_GPIO_12 = 4096,

        FPGA9001_INTERNAL_SSI_GPIO_13 = 8192,

        FPGA9001_INTERNAL_SSI_GPIO_14 = 16384,

        FPGA9001_INTERNAL_SSI_GPIO_15 = 32768,

        FPGA9001_INTERNAL_SSI_GPIO_16 = 65536,

        FPGA9001_INTERNAL_SSI_GPIO_17 = 131072,

        FPGA9001_INTERNAL_SSI_GPIO_18 = 262144,

        FPGA9001_INTERNAL_SSI_GPIO_19 = 524288,

        FPGA9001_INTERNAL_SSI_GPIO_20 = 1048576,

        FPGA9001_INTERNAL_SSI_GPIO_21 = 2097152,

        FPGA9001_INTERNAL_SSI_GPIO_22 = 4194304,

        FPGA9001_INTERNAL_SSI_GPIO_23 = 8388608,

        FPGA9001_INTERNAL_SSI_GPIO_24 = 16777216,

        FPGA9001_INTERNAL_SSI_GPIO_25 = 33554432,

        FPGA9001_INTERNAL_SSI_GPIO_26 = 67108864,

        FPGA9001_INTERNAL_SSI_GPIO_27 = 134217728,

        FPGA9001_INTERNAL_SSI_GPIO_28 = 268435456,

        FPGA9001_INTERNAL_SSI_GPIO_29 = 536870912,

        FPGA9001_INTERNAL_SSI_GPIO_30 = 1073741824,

        /// <summary>
        /// Bit 31 is the sign bit of the enum's default int type, so this one-bit value reads as
        /// the most negative int.
        /// </summary>
        FPGA9001_INTERNAL_SSI_GPIO_31 = -2147483648,

        /// <summary>
        /// Minus one has all 32 bits set, the same as OR-ing every single-pin value above.
        /// </summary>
        FPGA9001_INTERNAL_SSI_GPIO_ALL = -1
    }
}
