/*
 * Numbers four stream operations 0 to 3, with the Gpio_Debug Set and Get pair at 2 and 3.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_stream_ids
    {
        kadrv9001_Stream_Image_Write_id = 0,
        kadrv9001_Stream_Version_id = 1,
        kadrv9001_Stream_Gpio_Debug_Set_id = 2,
        kadrv9001_Stream_Gpio_Debug_Get_id = 3,
    }
}
