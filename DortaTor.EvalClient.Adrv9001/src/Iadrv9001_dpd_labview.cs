/*
 * Extends the dpd contract with _labview versions of three sized array overloads: CaptureData_Read
 * and the size forms of fh_regions_Configure and fh_regions_Inspect. They are declared without
 * OriginalName attributes but keep the same parameter types, directions and order as those base
 * overloads.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_dpd_labview : Iadrv9001_dpd
    {
        int CaptureData_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] iData_tx,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] qData_tx,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] iData_elb,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] qData_elb,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool autoIncrement);

        int fh_regions_Configure_labview([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint size);
        int fh_regions_Inspect_labview([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint size);
    }
}
