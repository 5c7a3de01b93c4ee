/*
 * Declares the TDD calls. Enable_Set and Enable_Get set and read an fpga9001_TddMode_e for one
 * fpga9001_TddSelect_e. Configure and Inspect pass an fpga9001_TddConfig_t, and Start and Stop
 * take no arguments.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
   public interface Ifpga9001_tdd
   {
      [OriginalName("raldaren_fpga9001_Tdd_Enable_Set")]
      int Enable_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_TddSelect_e tddSelect,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_TddMode_e mode);

      /// <summary>
      /// The mode for the selected TDD comes back through a real out parameter.
      /// </summary>
      [OriginalName("raldaren_fpga9001_Tdd_Enable_Get")]
      int Enable_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_TddSelect_e tddSelect,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out fpga9001_TddMode_e mode);

      [OriginalName("raldaren_fpga9001_Tdd_Configure")]
      int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_TddConfig_t tddConfig);

      /// <summary>
      /// tddConfig is tagged Out by attribute only and has no out modifier.
      /// </summary>
      [OriginalName("raldaren_fpga9001_Tdd_Inspect")]
      int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_TddConfig_t tddConfig);

      [OriginalName("raldaren_fpga9001_Tdd_Start")]
      int Start();

      [OriginalName("raldaren_fpga9001_Tdd_Stop")]
      int Stop();
   }
}
