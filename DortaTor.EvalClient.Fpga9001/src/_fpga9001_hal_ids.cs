/*
 * Gives six internal operations identifiers one to six in read then write pairs, so odd values
 * read and even values write.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    internal enum _fpga9001_hal_ids
    {
          kfpga9001_hal_Register_Read_id = 0x00000001
        , kfpga9001_hal_Register_Write_id = 0x00000002
        , kfpga9001_hal_Field_Read_id = 0x00000003
        , kfpga9001_hal_Field_Write_id = 0x00000004
        , kfpga9001_hal_Ram_Read_id = 0x00000005
        , kfpga9001_hal_Ram_Write_id = 0x00000006
    }
}
