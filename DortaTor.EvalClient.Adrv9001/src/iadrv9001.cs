/*
 * Declares the core ADRV9001 operations as an interface: opening, resetting and closing the
 * hardware, analog initialisation and shutdown, SPI setup and checks, and version, profile,
 * temperature and part-number queries. Every method returns an int and carries an OriginalName
 * attribute naming a raldaren_adrv9001 function. Every parameter is tagged IN or OUT with
 * ParameterDirection.
 */
using DortaTor.EvalClient.CommonApi;
using DortaTor.Peitho;

using DortaTor.EvalClient.Adrv9001ProfileTypes;
namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001 {

        [OriginalName("raldaren_adrv9001_HwOpen")]
        int HwOpen( [ParameterDirection(ParameterDirectionAttribute.Direction.IN)] adrv9001_SpiSettings_t spiSettings);

        /// <summary>
        /// Same signature as HwOpen, bound to a different OriginalName.
        /// </summary>
        [OriginalName("raldaren_adrv9001_HwOpenNoReset")]
        int HwOpenNoReset([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_SpiSettings_t spiSettings);

        [OriginalName("raldaren_adrv9001_HwClose")]
        int HwClose();

        [OriginalName("raldaren_adrv9001_HwReset")]
        int HwReset();

        [OriginalName("raldaren_adrv9001_InitAnalog")]
        int InitAnalog(
            [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_Init_t init,
            [ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_DeviceClockDivisor_e adrv9001DeviceClockOutDivisor);

        [OriginalName("raldaren_adrv9001_Shutdown")]
        int Shutdown();

        [OriginalName("raldaren_adrv9001_spi_Configure")]
        int spi_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_SpiSettings_t spi);

        /// <summary>
        /// OUT is tagged here on a parameter that is not a C# out parameter, so the caller passes
        /// the object in. Adrv9001Device does this for SiliconVersion_Get and ApiVersion_Get,
        /// creating the object first and reading its fields after the call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Inspect")]
        int  spi_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_SpiSettings_t spi);

        [OriginalName("raldaren_adrv9001_spi_Verify")]
        int spi_Verify();

        [OriginalName("raldaren_adrv9001_ApiVersion_Get")]
        int ApiVersion_Get([ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]common_ApiVersion_t apiVersion);

        [OriginalName("raldaren_adrv9001_SiliconVersion_Get")]
        int SiliconVersion_Get([ParameterDirection(ParameterDirectionAttribute.Direction.OUT)]adrv9001_SiliconVersion_t siliconVersion);

        [OriginalName("raldaren_adrv9001_Profiles_Verify")]
        int Profiles_Verify([ParameterDirection(ParameterDirectionAttribute.Direction.IN)] adrv9001_Init_t init);

        /// <summary>
        /// This method mixes both styles: the read mode goes in, and the reading comes back through
        /// a real C# out parameter.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Temperature_Get")]
        int Temperature_Get([ParameterDirection(ParameterDirectionAttribute.Direction.IN)]adrv9001_TempReadMode_e tempReadMode,[ParameterDirection(ParameterDirectionAttribute.Direction.OUT)] out short temperature_C);

        [OriginalName("raldaren_adrv9001_PartNumber_Get")]
        int PartNumber_Get([ParameterDirection(ParameterDirectionAttribute.Direction.OUT)] out adrv9001_PartNumber_e partNumber);
    }
}
