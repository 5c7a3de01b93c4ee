/*
 * Declares one call that sets the reference clock frequency in hertz as a uint, so no value above
 * 4294967295 Hz can be expressed.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
   public interface Ifpga9001_refclk
   {
      [OriginalName("raldaren_fpga9001_refclk_frequency_set")]
      int frequency_set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint frequency_hz);
   }
}
