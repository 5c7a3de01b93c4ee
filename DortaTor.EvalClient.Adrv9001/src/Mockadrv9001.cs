/*
 * Provides an implementation of the device interface in which every operation, from opening,
 * resetting and shutting down hardware through SPI setup and version, temperature and part-number
 * queries, returns 0 without touching any device. The class holds no fields of its own, so no call
 * order is needed and no call affects another. Methods are virtual, so a subclass can override
 * single operations to return other codes or values while inheriting the zero returns for the
 * rest. Parameters marked Output but passed as plain objects are not written to, and the two out
 * parameters receive fixed values.
 */
using DortaTor.Peitho;
using static DortaTor.Peitho.ParameterDirectionAttribute;

namespace DortaTor.EvalClient.Adrv9001
{
    public class Mockadrv9001 : FeatureSet, Iadrv9001
    {
        /// <summary>
        /// The execution context goes straight to the FeatureSet base; nothing else is stored, so
        /// instances differ only in that context.
        /// </summary>
        public Mockadrv9001(ExecutionContextBase executionContext) : base(executionContext) { }

        /// <summary>
        /// Each OriginalName attribute ties a method to a name string, and ParameterDirection marks
        /// each argument as input or output; the method bodies read neither attribute.
        /// </summary>
        [OriginalName("raldaren_adrv9001_HwOpen")]
        public virtual int HwOpen(
            [ParameterDirection(Direction.Input)] adrv9001_SpiSettings_t spiSettings)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_HwOpenNoReset")]
        public virtual int HwOpenNoReset(
            [ParameterDirection(Direction.Input)] adrv9001_SpiSettings_t spiSettings)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_HwClose")]
        public virtual int HwClose()
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_HwReset")]
        public virtual int HwReset()
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_InitAnalog")]
        public virtual int InitAnalog(
            [ParameterDirection(Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_Init_t init,
            [ParameterDirection(Direction.Input)] adrv9001_DeviceClockDivisor_e adrv9001DeviceClockOutDivisor)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Shutdown")]
        public virtual int Shutdown()
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_spi_Configure")]
        public virtual int spi_Configure(
            [ParameterDirection(Direction.Input)] adrv9001_SpiSettings_t spi)
        {
            return 0;
        }

        /// <summary>
        /// spi is marked Output but is an ordinary parameter that this body never assigns, so the
        /// caller's object keeps whatever contents it had before the call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Inspect")]
        public virtual int spi_Inspect(
            [ParameterDirection(Direction.Output)] adrv9001_SpiSettings_t spi)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_spi_Verify")]
        public virtual int spi_Verify()
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_ApiVersion_Get")]
        public virtual int ApiVersion_Get(
            [ParameterDirection(Direction.Output)] DortaTor.EvalClient.CommonApi.common_ApiVersion_t apiVersion)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_SiliconVersion_Get")]
        public virtual int SiliconVersion_Get(
            [ParameterDirection(Direction.Output)] adrv9001_SiliconVersion_t siliconVersion)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Profiles_Verify")]
        public virtual int Profiles_Verify(
            [ParameterDirection(Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_Init_t init)
        {
            return 0;
        }

        [OriginalName("raldaren_adrv9001_Temperature_Get")]
        public virtual int Temperature_Get(
            [ParameterDirection(Direction.Input)] adrv9001_TempReadMode_e tempReadMode,
            [ParameterDirection(Direction.Output)] out short temperature_C)
        {
            // The out parameter must be assigned before returning, so callers get 0 for
            // temperature_C whatever tempReadMode was passed.
            temperature_C = 0;
            return 0;
        }

        [OriginalName("raldaren_adrv9001_PartNumber_Get")]
        public virtual int PartNumber_Get(
            [ParameterDirection(Direction.Output)] out adrv9001_PartNumber_e partNumber)
        {
            // Every caller receives this one enum member as the part number, whatever calls came
            // before.
            partNumber = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002;
            return 0;
        }
    }
}
