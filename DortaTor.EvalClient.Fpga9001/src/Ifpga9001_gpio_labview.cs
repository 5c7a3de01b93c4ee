/*
 * Extends the GPIO interface with two extra members named with a _labview suffix, neither of which
 * carries an OriginalName attribute. The first takes the index array as int[] instead of uint[].
 * The second repeats the length-taking pin_SourceMode_Configure signature under a new name.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
   public interface Ifpga9001_gpio_labview : Ifpga9001_gpio
   {
      /// <summary>
      /// This has the same shape as the five-argument HopIndex_GainIndex_Configure, except that
      /// index is int[] rather than uint[].
      /// </summary>
      int HopIndex_GainIndex_Configure_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaTrigger_e trigger,
                               [ParameterDirection(ParameterDirectionAttribute.Direction.In)] int[] index,
                               [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint indexLength,
                               [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPin_e[] gpioPin,
                               [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint gpioPinLength);
      /// <summary>
      /// The parameter types match the length-taking pin_SourceMode_Configure exactly; only the
      /// member name differs.
      /// </summary>
      int pin_SourceMode_Configure_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPinCfg_t[] gpioPinConfig,
                                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length);
   }
}
