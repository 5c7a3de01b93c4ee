/*
 * Implements the Ifpga9001_gpio feature set on FeatureSet, passing the execution context straight
 * to the base constructor. As written, every method returns 0 and the class keeps no fields, so a
 * configure or set call has no effect on a later get: OperationMode_Get always reports normal
 * mode, and Read and GainIndex_Get report zero. The array methods without explicit lengths take
 * the counts from the arrays and forward to their length-taking overloads. Those overloads are
 * virtual, so an override of the longer form also serves callers of the shorter one.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_gpio : FeatureSet, Ifpga9001_gpio
    {
        public Mockfpga9001_gpio(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_gpio_OperationMode_Set")]
        public virtual int OperationMode_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_OperationModes_e operationMode)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_OperationMode_Get")]
        public virtual int OperationMode_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out fpga9001_OperationModes_e operationMode)
        {
            // This value is fixed and does not depend on any earlier OperationMode_Set, because
            // the class stores nothing.
            operationMode = fpga9001_OperationModes_e.FPGA9001_OPERATION_MODE_NORMAL;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_Read")]
        public virtual int Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioGroup_e group, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out ushort rdData)
        {
            // rdData is zero for every group, so any bit tested in the result reads as clear.
            rdData = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure")]
        public virtual int HopIndex_GainIndex_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_DmaTrigger_e trigger, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint[] index, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioPin_e[] gpioPin)
        {
            // The counts come from the arrays themselves: three indices and two pins are forwarded
            // as 3 and 2, and an empty array is forwarded as 0. A null array throws
            // NullReferenceException at .Length before anything is forwarded.
            return HopIndex_GainIndex_Configure(trigger, index, (uint)index.Length, gpioPin, (uint)gpioPin.Length);
        }

        [OriginalName("raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure")]
        public virtual int HopIndex_GainIndex_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_DmaTrigger_e trigger, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint[] index, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint indexLength, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioPin_e[] gpioPin, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint gpioPinLength)
        {
            // Both length arguments are ignored, so a length that does not match its array raises
            // no error here.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_pin_Configure")]
        public virtual int pin_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioPinCfg_t gpioPinConfig)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_pin_Inspect")]
        public virtual int pin_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input_Output)] fpga9001_GpioPinCfg_t gpioPinConfig)
        {
            // The parameter is marked Input_Output, but gpioPinConfig is never written, so the
            // caller sees whatever it passed in.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Configure")]
        public virtual int pin_SourceMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioPinCfg_t[] gpioPinConfig)
        {
            // The count is derived the same way as in the index and pin overload: the array's
            // Length becomes the count, and a null array fails before the call.
            return pin_SourceMode_Configure(gpioPinConfig, (uint)gpioPinConfig.Length);
        }

        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Configure")]
        public virtual int pin_SourceMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioPinCfg_t[] gpioPinConfig, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Inspect")]
        public virtual int pin_SourceMode_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_GpioPinCfg_t gpioPinConfig)
        {
            // The output configuration is never filled in, so callers get the object back in the
            // state they supplied.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_GainIndex_Configure")]
        public virtual int GainIndex_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioGainIndexCfg_t gainIndexConfig)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_GainIndex_Get")]
        public virtual int GainIndex_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint gainIndex)
        {
            // The result is zero regardless of any earlier GainIndex_Configure call.
            gainIndex = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_TriggerSource_Configure")]
        public virtual int TriggerSource_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input_Output)] fpga9001_GpioTriggerCfg_t triggerCfg)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_smapin_Configure")]
        public virtual int smapin_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_GpioSmaCfg_t smaConfig)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_gpio_smapin_Inspect")]
        public virtual int smapin_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_GpioSmaCfg_t smaConfig)
        {
            return 0;
        }
        #endregion
    }
}
