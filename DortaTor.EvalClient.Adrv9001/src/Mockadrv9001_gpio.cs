/*
 * Implements the GPIO calls of Iadrv9001_gpio as operations that change nothing and return 0. The
 * getters report fixed values: a zero interrupt mask and status, a low input level and an input
 * direction. No state is kept, so a value passed to a setter never reaches the matching getter;
 * GpIntMask_Set(5) followed by GpIntMask_Get still yields 0. The configure and case calls accept
 * their arguments and discard them. Every method is virtual, so a subclass can give any one call
 * its own behaviour.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001_gpio : FeatureSet, Iadrv9001_gpio
    {
        /// <summary>
        /// Only hands the execution context to FeatureSet.
        /// </summary>
        public Mockadrv9001_gpio(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adrv9001_gpio_GpIntMask_Set")]
        public virtual int GpIntMask_Set([ParameterDirection(Direction.In)] uint gpIntMask)
        {
            // The mask is discarded, so GpIntMask_Get does not return it.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_GpIntMask_Get")]
        public virtual int GpIntMask_Get([ParameterDirection(Direction.Out)] out uint gpIntMask)
        {
            // Gives 0 no matter what mask was last passed to GpIntMask_Set, because none is
            // stored.
            gpIntMask = 0;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_GpIntStatus_Get")]
        public virtual int GpIntStatus_Get([ParameterDirection(Direction.Out)] out uint gpIntStatus)
        {
            // A status of 0 means no interrupt bit is reported as set, whatever the mask.
            gpIntStatus = 0;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_OutputPinLevel_Set")]
        public virtual int OutputPinLevel_Set([ParameterDirection(Direction.In)] adrv9001_GpioPin_e pin, [ParameterDirection(Direction.In)] adrv9001_GpioPinLevel_e level)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_OutputPinLevel_Get")]
        public virtual int OutputPinLevel_Get([ParameterDirection(Direction.In)] adrv9001_GpioPin_e pin, [ParameterDirection(Direction.InOut)] ref adrv9001_GpioPinLevel_e gpioOutPinLevel)
        {
            // gpioOutPinLevel is a ref parameter that is never assigned. The caller gets back the
            // level it passed in, not anything given to OutputPinLevel_Set.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_InputPinLevel_Get")]
        public virtual int InputPinLevel_Get([ParameterDirection(Direction.In)] adrv9001_GpioPin_e pin, [ParameterDirection(Direction.Out)] out adrv9001_GpioPinLevel_e gpioInPinLevels)
        {
            // Every pin reads as low.
            gpioInPinLevels = adrv9001_GpioPinLevel_e.ADRV9001_GPIO_PIN_LEVEL_LOW;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_PinDirection_Get")]
        public virtual int PinDirection_Get([ParameterDirection(Direction.In)] adrv9001_GpioPin_e pin, [ParameterDirection(Direction.Out)] out adrv9001_GpioPinDirection_e direction)
        {
            // Every pin reports input, even after ManualOutput_Configure or
            // ManualAnalogOutput_Configure.
            direction = adrv9001_GpioPinDirection_e.ADRV9001_GPIO_PIN_DIRECTION_INPUT;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualInput_Configure")]
        public virtual int ManualInput_Configure([ParameterDirection(Direction.In)] adrv9001_GpioPin_e pin)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualOutput_Configure")]
        public virtual int ManualOutput_Configure([ParameterDirection(Direction.In)] adrv9001_GpioPinCrumbSel_e crumb)
        {
            // Unlike the input configure calls, this takes a crumb selector rather than a pin, and
            // the selector is ignored.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualAnalogInput_Configure")]
        public virtual int ManualAnalogInput_Configure([ParameterDirection(Direction.In)] adrv9001_GpioPin_e pin)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualAnalogOutput_Configure")]
        public virtual int ManualAnalogOutput_Configure([ParameterDirection(Direction.In)] adrv9001_GpioAnalogPinNibbleSel_e nibble)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_ControlInit_Configure")]
        public virtual int ControlInit_Configure([ParameterDirection(Direction.In)] adrv9001_GpioCtrlInitCfg_t gpioCtrlInitCfg)
        {
            // The whole init configuration is ignored, so no pin behaviour depends on it.
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_Configure")]
        public virtual int Configure([ParameterDirection(Direction.In)] adrv9001_GpioSignal_e signal, [ParameterDirection(Direction.In)] adrv9001_GpioCfg_t gpioConfig)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_gpio_Inspect")]
        public virtual int Inspect([ParameterDirection(Direction.In)] adrv9001_GpioSignal_e signal, [ParameterDirection(Direction.Out)] adrv9001_GpioCfg_t gpioConfig)
        {
            // gpioConfig is marked Out but never filled in, so it keeps whatever the caller gave
            // it.
            return 0;
        }

        [OriginalName("adrv9001_GpCaseConfig")]
        public virtual int adrv9001_GpCaseConfig(
            [ParameterDirection(Direction.In)] byte tx1portEn,
            [ParameterDirection(Direction.In)] byte tx2portEn,
            [ParameterDirection(Direction.In)] adrv9001_GpioOptions_e gpioOptions)
        {
            // tx1portEn, tx2portEn and gpioOptions are all ignored, and the result is 0.
            return 0;
        }

        [OriginalName("adrv9001_GpCaseSet")]
        public virtual int adrv9001_GpCaseSet([ParameterDirection(Direction.In)] adrv9001_GpioOptions_e gpioOptions)
        {
            return 0;
        }
    }
}
