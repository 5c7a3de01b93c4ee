/*
 * Declares the GPIO calls of the fpga9001 client as an interface. Every member returns an int and
 * marks each parameter with a ParameterDirection of In, Out or Inout, and each carries an
 * OriginalName string. Two pairs of overloads, HopIndex_GainIndex_Configure and
 * pin_SourceMode_Configure, share one OriginalName per pair. One form of each pair passes arrays
 * alone, and the other adds a uint length after each array. Simple reads such as
 * OperationMode_Get, Read and GainIndex_Get return through C# out parameters. The Inspect and
 * trigger members take a config object whose direction is stated only by the attribute.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// The Labview variant extends this contract, so any member added here must also be provided by
    /// implementers of Ifpga9001_gpio_labview.
    /// </summary>
    public interface Ifpga9001_gpio
    {
        [OriginalName("raldaren_fpga9001_gpio_OperationMode_Set")]
        int OperationMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_OperationModes_e operationMode);
        /// <summary>
        /// This is the read-back counterpart of OperationMode_Set and uses the same
        /// fpga9001_OperationModes_e type, delivered through a real out parameter.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_OperationMode_Get")]
        int OperationMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out fpga9001_OperationModes_e operationMode);
        /// <summary>
        /// The value read for the chosen group comes back as a 16-bit ushort, so at most 16 bits of
        /// group state fit in rdData.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_Read")]
        int Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioGroup_e group,
                 [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort rdData);
        /// <summary>
        /// In this array-only form no count travels with index or gpioPin. The overload below takes
        /// the same arrays with indexLength and gpioPinLength.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure")]
        int HopIndex_GainIndex_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaTrigger_e trigger,
                               [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint[] index,
                               [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPin_e[] gpioPin);
        /// <summary>
        /// This overload has the same OriginalName as the one above. Each array is followed by its
        /// own uint count, for example index holding 4 entries with indexLength 4. Nothing in the
        /// signature ties a count to its array's size, so callers keep each pair consistent.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure")]
        int HopIndex_GainIndex_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaTrigger_e trigger,
                                   [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint[] index,
                                   [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint indexLength,
                                   [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPin_e[] gpioPin,
                                   [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint gpioPinLength);
        [OriginalName("raldaren_fpga9001_gpio_pin_Configure")]
        int pin_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPinCfg_t gpioPinConfig);
        /// <summary>
        /// Inout is declared only through the attribute; gpioPinConfig itself has neither a ref nor
        /// an out modifier.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_Inspect")]
        int pin_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Inout)] fpga9001_GpioPinCfg_t gpioPinConfig);
        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Configure")]
        int pin_SourceMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPinCfg_t[] gpioPinConfig);
        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Configure")]
        int pin_SourceMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioPinCfg_t[] gpioPinConfig,
                                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length);
        /// <summary>
        /// The Out direction is given only by the attribute. The parameter is an ordinary by-value
        /// argument of the same fpga9001_GpioPinCfg_t type that pin_Configure takes.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Inspect")]
        int pin_SourceMode_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_GpioPinCfg_t gpioPinConfig);
        [OriginalName("raldaren_fpga9001_gpio_GainIndex_Configure")]
        int GainIndex_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioGainIndexCfg_t gainIndexConfig);
        [OriginalName("raldaren_fpga9001_gpio_GainIndex_Get")]
        int GainIndex_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint gainIndex);
        /// <summary>
        /// Unlike the other Configure members, triggerCfg is tagged Inout rather than In.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_TriggerSource_Configure")]
        int TriggerSource_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Inout)] fpga9001_GpioTriggerCfg_t triggerCfg);
        [OriginalName("raldaren_fpga9001_gpio_smapin_Configure")]
        int smapin_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_GpioSmaCfg_t smaConfig);
        /// <summary>
        /// This pairs with smapin_Configure and uses the same fpga9001_GpioSmaCfg_t type, again
        /// with an Out direction given by attribute only.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_smapin_Inspect")]
        int smapin_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_GpioSmaCfg_t smaConfig);
    }
}
