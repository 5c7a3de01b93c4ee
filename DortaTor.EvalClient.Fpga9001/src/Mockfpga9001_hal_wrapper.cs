/*
 * Implements the register, RAM and platform calls of Ifpga9001_hal_wrapper as fixed-result methods
 * that return 0 and store nothing. A Register_Write followed by a Register_Read at the same
 * address therefore yields 0, not the written data. The RAM transfers follow the overload pattern
 * used elsewhere: the array-only forms take the word count from data.Length and forward to the
 * virtual length-taking forms, which ignore both the array and the count. The query methods report
 * fixed values: zero for addresses and the unsupported platform value.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_hal_wrapper : FeatureSet, Ifpga9001_hal_wrapper
    {
        public Mockfpga9001_hal_wrapper(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_hal_wrapper_Register_Read")]
        public virtual int Register_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint data)
        {
            // Every address reads as 0, including one that was just written.
            data = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_Register_Write")]
        public virtual int Register_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint data)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Read")]
        public virtual int Ram_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input_Output)] uint[] data)
        {
            // A four-element buffer forwards a length of 4. The buffer itself is never modified,
            // so callers read back their own contents.
            return Ram_Read(ramAddress, data, (uint)data.Length);
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Read")]
        public virtual int Ram_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] uint[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Write")]
        public virtual int Ram_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint[] data)
        {
            // The count is taken from data.Length, so a null array throws at .Length before the
            // forward.
            return Ram_Write(ramAddress, data, (uint)data.Length);
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_Ram_Write")]
        public virtual int Ram_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_SsiType_Set")]
        public virtual int SsiType_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiType_e ssiType)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_DmaRelativeAddress_Get")]
        public virtual int DmaRelativeAddress_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_hal_Dma_e dma, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint addr)
        {
            // The offset is zero for every dma selector.
            addr = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_hal_wrapper_CurrentPlatform_Get")]
        public virtual int CurrentPlatform_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out fpga9001_Platform_e platform)
        {
            // Any caller that branches on the platform sees the unsupported value rather than a
            // specific board.
            platform = fpga9001_Platform_e.FPGA9001_PLATFORM_UNSUPPORTED;
            return 0;
        }
        #endregion
    }
}
