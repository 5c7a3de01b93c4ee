/*
 * Numbers the gpio operations 0 through 15 with explicit, gap-free values.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_gpio_ids
    {
        kadrv9001_gpio_GpIntMask_Set_id = 0,
        kadrv9001_gpio_GpIntMask_Get_id = 1,
        kadrv9001_gpio_GpIntStatus_Get_id = 2,
        kadrv9001_gpio_OutputPinLevel_Set_id = 3,
        kadrv9001_gpio_OutputPinLevel_Get_id = 4,
        kadrv9001_gpio_InputPinLevel_Get_id = 5,
        kadrv9001_gpio_PinDirection_Get_id = 6,
        /// <summary>
        /// Values 7 to 10 are the four manual configure operations in this order: input, output,
        /// analog input, analog output.
        /// </summary>
        kadrv9001_gpio_ManualInput_Configure_id = 7,
        kadrv9001_gpio_ManualOutput_Configure_id = 8,
        kadrv9001_gpio_ManualAnalogInput_Configure_id = 9,
        kadrv9001_gpio_ManualAnalogOutput_Configure_id = 10,
        kadrv9001_gpio_ControlInit_Configure_id = 11,
        kadrv9001_gpio_Configure_id = 12,
        kadrv9001_gpio_Inspect_id = 13,
        /// <summary>
        /// The last two members drop the gpio_ segment from their names but still continue the
        /// sequence at 14 and 15.
        /// </summary>
        kadrv9001_GpCaseConfig_id = 14,
        kadrv9001_GpCaseSet_id = 15,
    }
}
