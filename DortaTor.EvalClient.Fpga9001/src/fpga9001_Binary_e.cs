/*
 * Chooses between two interface modes, numbered zero and one.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    public enum fpga9001_Binary_e
    {
          FPGA9001_CMOS = 0
        , FPGA9001_LVDS = 1
    }
}
