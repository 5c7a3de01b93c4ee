/*
 * Adds int[] forms of the RAM read and write calls on top of the hal wrapper interface. Each keeps
 * an explicit uint length like the length-taking overloads, and neither carries an OriginalName.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;
using Newtonsoft.Json.Linq;

namespace DortaTor.EvalClient.Fpga9001
{
   public interface Ifpga9001_hal_wrapper_labview : Ifpga9001_hal_wrapper
   {
      /// <summary>
      /// data is tagged Out but passed as a plain int[], so the caller allocates it before the
      /// call. Results can appear only in that array.
      /// </summary>
      int Ram_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint ramAddress,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] int[] data, 
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length);

      /// <summary>
      /// This mirrors the length-taking Ram_Write, with data typed int[] instead of uint[].
      /// </summary>
      int Ram_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint ramAddress,
                      [ParameterDirection(ParameterDirectionAttribute.Direction.In)] int[] data,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length);
   }
}
