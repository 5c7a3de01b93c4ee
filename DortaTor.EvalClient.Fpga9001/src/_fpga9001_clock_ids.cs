/*
 * Declares an internal enum with one member, kfpga9001_clock_Status_Get_id, whose implicit value
 * is 0.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;


namespace DortaTor.EvalClient.Fpga9001
{
   enum _fpga9001_clock_ids
   {
      kfpga9001_clock_Status_Get_id,

   }
}
