/*
 * Extends the calibration contract with three _labview members that have no OriginalName
 * attribute. They mirror the length-taking overloads of InternalPathDelay_Get,
 * LastInitCal_CarrierFrequency_Get and Dynamic_profiles_calibrate.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_cals_labview : Iadrv9001_cals 
    {
        /// <summary>
        /// Uses signed int[] here and long[] below where the base overloads use uint[] and ulong[].
        /// Values above int.MaxValue (2,147,483,647) or long.MaxValue therefore have no positive
        /// representation in these arrays.
        /// </summary>
        int InternalPathDelay_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] int[] internalPathDelays_ns,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length);

        int LastInitCal_CarrierFrequency_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.@out)] long[] carrierFrequencies_Hz,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length);

        int Dynamic_profiles_calibrate_labview([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_InitCals_t initCals,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint timeout_ms,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out byte errorFlag,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9000_DynamicProfile_t[] dynamicProfile,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length);
    }
}
