/*
 * Declares per-channel dpd calls: initial and ongoing configuration with matching Inspect reads,
 * coefficient set and get, reading captured tx and elb i and q data, configuring and inspecting fh
 * regions, and reading a channel status. Every member takes a common_ChannelNumber_e first and is
 * bound to its OriginalName string. Array calls come in overload pairs that share one such string:
 * one form has no extent argument and the other adds an explicit uint length or size.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_dpd 
    {

        [OriginalName("raldaren_adrv9001_dpd_Initial_Configure")] 
        int Initial_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_DpdInitCfg_t dpdConfig);
        [OriginalName("raldaren_adrv9001_dpd_Initial_Inspect")] 
        int Initial_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_DpdInitCfg_t dpdConfig);
        [OriginalName("raldaren_adrv9001_dpd_Configure")] 
        int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_DpdCfg_t dpdConfig);
        [OriginalName("raldaren_adrv9001_dpd_Inspect")] 
        int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_DpdCfg_t dpdConfig);

        [OriginalName("raldaren_adrv9001_dpd_coefficients_Set")] 
        int coefficients_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_DpdCoefficients_t coefficients);
        [OriginalName("raldaren_adrv9001_dpd_coefficients_Get")] 
        int coefficients_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] adrv9001_DpdCoefficients_t coefficients);

        /// <summary>
        /// A single call reads four separate int arrays (tx i and q, elb i and q), with
        /// autoIncrement last. This overload has no length, so each array's own size is the only
        /// extent given.
        /// </summary>
        [OriginalName("raldaren_adrv9001_dpd_CaptureData_Read")] 
        int CaptureData_Read([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] int[] iData_tx,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] int[] qData_tx,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] int[] iData_elb,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] int[] qData_elb, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool autoIncrement);
        /// <summary>
        /// One uint length is shared by all four arrays, and it comes before autoIncrement rather
        /// than at the end.
        /// </summary>
        [OriginalName("raldaren_adrv9001_dpd_CaptureData_Read")]
        int CaptureData_Read([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] iData_tx,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] qData_tx,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] iData_elb,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] qData_elb,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool autoIncrement);

        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Configure")] 
        int fh_regions_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_DpdFhRegions_t[] dpdFhRegions);
        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Configure")] 
        int fh_regions_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint size);

        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Inspect")] 
        int fh_regions_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] adrv9001_DpdFhRegions_t[] dpdFhRegions);
        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Inspect")] 
        int fh_regions_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint size);

        [OriginalName("raldaren_adrv9001_dpd_channel_Status_Get")] 
        int channel_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_DpdChannelStatus_t dpdChannelStatus);


    }
}
