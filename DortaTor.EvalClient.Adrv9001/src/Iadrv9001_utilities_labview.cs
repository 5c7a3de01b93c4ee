/*
 * Adds two _labview variants of the sized warm-boot chunk calls that take sbyte[] instead of
 * byte[] and carry no name attribute; their other parameters match the sized overloads one for
 * one.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_utilities_labview : Iadrv9001_utilities
    {
        /// <summary>
        /// sbyte covers -128 to 127 instead of 0 to 255, so the same 8 bits that a byte reads as
        /// 200 read here as -56, and 255 reads as -1.
        /// </summary>
        int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] calVecTblData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint size);
        int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] sbyte[] calVecTblData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint size);
    }
}
