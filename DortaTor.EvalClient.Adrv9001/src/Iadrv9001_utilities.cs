/*
 * Declares utility calls for the device: loading Arm and stream images and Rx gain or Tx
 * attenuation tables from file paths, waiting, debug calibration steps, and reading or writing
 * warm-boot calibration data in chunks. As in the transmit interface, a name attribute gives each
 * method a prefixed function name, direction tags mark every parameter, and every method returns
 * an int. The warm-boot methods line up by parameter name: VectTblChunkRead returns addr, size,
 * initMask and profMask, and the chunk Get and Set methods take those same names as inputs.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_utilities
    {
        /// <summary>
        /// Both image loaders take a file path as a plain string plus an
        /// adrv9001_ArmSingleSpiWriteMode_e; nothing in this interface checks the path.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_ArmImage_Load")]
        int ArmImage_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string armImagePath, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        [OriginalName("raldaren_adrv9001_Utilities_StreamImage_Load")]
        int StreamImage_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string streamImagePath, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode);
        /// <summary>
        /// RxGainTable_Load needs port, channel, lnaConfig and table type along with the path,
        /// while TxAttenTable_Load below takes only a path and a uint channel mask, the same
        /// addressing style as AttenuationTable_Write.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_RxGainTable_Load")]
        int RxGainTable_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string rxGainTablePath, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxGainTableType_e gainTableType);
        [OriginalName("raldaren_adrv9001_Utilities_TxAttenTable_Load")]
        int TxAttenTable_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string txAttenTablePath, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint txChannelMask);
        /// <summary>
        /// waitInterval_ms is a uint, so a negative wait cannot be expressed and 0 is a valid
        /// argument.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_WaitMs")]
        int WaitMs([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint waitInterval_ms);
        /// <summary>
        /// SystemDebugPreCalibrate takes the whole adrv9001_Init_t plus both image paths and
        /// armImageVer as a string; SystemDebugPostCalibrate takes no arguments, so anything it
        /// uses must already be held by the implementation.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_SystemDebugPreCalibrate")]
        int SystemDebugPreCalibrate([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_Init_t init, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string armImagePath, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string streamImagePath, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string armImageVer);
        [OriginalName("raldaren_adrv9001_Utilities_SystemDebugPostCalibrate")]
        int SystemDebugPostCalibrate();
        /// <summary>
        /// calNo and the two channel masks are sent in, and addr, size, initMask and profMask come
        /// back through out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_VectTblChunkRead")]
        int InitCals_WarmBoot_Coefficients_VectTblChunkRead([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort calNo, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out uint size, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out uint profMask);
        /// <summary>
        /// This overload tags calVecTblData InputOutput and takes no size, so the array's own
        /// length is the only size it has.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get")]
        int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] calVecTblData);
        /// <summary>
        /// The sized overload tags the buffer Output and adds size, which matches by name the size
        /// value returned by VectTblChunkRead.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get")]
        int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] calVecTblData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint size);
        /// <summary>
        /// The Set overloads mirror Get with the buffer tagged Input, and the second adds size;
        /// both share one name attribute.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set")]
        int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte[] calVecTblData);
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set")]
        int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte[] calVecTblData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint size);
    }
}
