/*
 * Assigns the int ids for Gpio_Debug: Set is 1 and Get is 2.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_stream_c0_ids : int
    {
        kadrv9001_Stream_C0_Gpio_Debug_Set_id = 1,
        kadrv9001_Stream_C0_Gpio_Debug_Get_id = 2,
    }
}
