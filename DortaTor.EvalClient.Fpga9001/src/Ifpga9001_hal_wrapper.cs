/*
 * Declares low-level access calls: single register read and write by uint address, block RAM read
 * and write of uint arrays, SSI type selection, DMA relative address lookup and current platform
 * query. Every member returns an int and tags its parameters with a ParameterDirection. Ram_Read
 * and Ram_Write each have an array-only overload and one with an explicit uint length, and both
 * forms share one OriginalName. The Labview interface derives from this one.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public interface Ifpga9001_hal_wrapper
    {
        /// <summary>
        /// One 32-bit word is read from addr and handed back through a real out parameter.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_Register_Read")]
        int Register_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint addr,
                          [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]
        out uint data);

        /// <summary>
        /// This writes one 32-bit data word to addr and is the counterpart of Register_Read.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_Register_Write")]
        int Register_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint addr,
                           [ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint data);

        /// <summary>
        /// In the array-only form data is tagged Inout. Since it has no ref or out, the caller must
        /// allocate the array, and any result can only land in that same array.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Read")]
        int Ram_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint ramAddress,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.Inout)]
        uint[] data);

        /// <summary>
        /// In the length form data is tagged Out, but it is still a caller-allocated array passed
        /// without out. The length is a separate uint that nothing here checks against data.Length.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Read")]
        int Ram_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint ramAddress,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]
        uint[] data,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint length);


        /// <summary>
        /// This array-only write passes data with no count.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Write")]
        int Ram_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint ramAddress,
                      [ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint[] data);


        /// <summary>
        /// The length-taking write shares its OriginalName with the overload above.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Write")]
        int Ram_Write([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint ramAddress,
                      [ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint[] data,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        uint length);

        /// <summary>
        /// SSI type selection here uses the same fpga9001_SsiType_e that the SSI delay calls take.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_SsiType_Set")]
        int SsiType_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        fpga9001_SsiType_e ssiType);

        /// <summary>
        /// The relative address for the chosen fpga9001_hal_Dma_e comes back through an out uint.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_DmaRelativeAddress_Get")]
        int DmaRelativeAddress_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)]
        fpga9001_hal_Dma_e dma,
                                   [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]
        out uint addr);

        /// <summary>
        /// The platform comes back as an fpga9001_Platform_e value through a real out parameter.
        /// </summary>
        [OriginalName("raldaren_fpga9001_hal_wrapper_CurrentPlatform_Get")]
        int CurrentPlatform_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)]
        out fpga9001_Platform_e platform);
    }
}
