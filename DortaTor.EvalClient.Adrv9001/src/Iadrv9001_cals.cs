/*
 * Declares the calibration calls: running init cals and building a default set, setting and
 * reading tracking cals, handling external and internal path delay, reading the last init-cal
 * carrier frequencies, calibrating dynamic profiles, and getting or setting warm-boot
 * coefficients. Each member is bound to its OriginalName string. Array reads come in overload
 * pairs that share that string: one passes only the array, tagged @inref, and the other tags it
 * @out and adds a uint length. Units appear only as parameter-name suffixes: _ms, _ps, _ns and
 * _Hz.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{
    public interface Iadrv9001_cals 
    {

        [OriginalName("raldaren_adrv9001_cals_InitCals_Run")] 
        int InitCals_Run([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_InitCals_t initCals,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint timeout_ms,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out byte errorFlag);

        [OriginalName("raldaren_adrv9001_cals_InitCalsBuildDefault")] 
        int InitCalsBuildDefault([ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_InitCals_t initCals);

        [OriginalName("raldaren_adrv9001_cals_Tracking_Set")] 
        int Tracking_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_TrackingCals_t trackingCals);
        [OriginalName("raldaren_adrv9001_cals_Tracking_Get")] 
        int Tracking_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_TrackingCals_t trackingCals);

        /// <summary>
        /// Of the external path delay calls, only Run and Calibrate take a timeout. Run returns
        /// just a byte error, Measure returns just a delay, and Set and Get pass the delay in and
        /// out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Run")] 
        int ExternalPathDelay_Run([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint timeout_ms,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out byte initCalsError);
        [OriginalName("raldaren_adrv9001_cals_ExternalMinusInternalPathDelay_Measure")] 
        int ExternalMinusInternalPathDelay_Measure([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out uint externalPathDelay_ps);
        /// <summary>
        /// Its outputs combine those of ExternalPathDelay_Run and
        /// ExternalMinusInternalPathDelay_Measure, and it takes the same channel and timeout inputs
        /// as Run.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Calibrate")] 
        int ExternalPathDelay_Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint timeout_ms,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out byte initCalsError,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out uint externalPathDelay_ps);

        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Set")] 
        int ExternalPathDelay_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint externalPathDelay_ps);
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Get")] 
        int ExternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out uint externalPathDelay_ps);

        /// <summary>
        /// Unlike the external delay calls, this one also takes a port and fills a uint array whose
        /// name carries ns. There is no length argument, so the array's own Length is the only size
        /// passed.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InternalPathDelay_Get")] 
        int InternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] uint[] internalPathDelays_ns);
        /// <summary>
        /// The length is a separate argument, so nothing in the signature ties it to
        /// internalPathDelays_ns.Length.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InternalPathDelay_Get")] 
        int InternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] uint[] internalPathDelays_ns,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length);

        [OriginalName("raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get")] 
        int LastInitCal_CarrierFrequency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] ulong[] carrierFrequencies_Hz);
        [OriginalName("raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get")]
        int LastInitCal_CarrierFrequency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@out)] ulong[] carrierFrequencies_Hz,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length);

        [OriginalName("raldaren_adrv9001_cals_Dynamic_profiles_calibrate")] 
        int Dynamic_profiles_calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_InitCals_t initCals,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint timeout_ms,[ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out byte errorFlag,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9000_DynamicProfile_t[] dynamicProfile);
        [OriginalName("raldaren_adrv9001_cals_Dynamic_profiles_calibrate")] 
        int Dynamic_profiles_calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_InitCals_t initCals, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out byte errorFlag, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9000_DynamicProfile_t[] dynamicProfile, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length);

        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get")] 
        int InitCals_WarmBoot_UniqueEnabledCals_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_Warmboot_CalNumbers_t calNumbers,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel1,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel2);

        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get")] 
        int InitCals_WarmBoot_Coefficients_MaxArray_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_Warmboot_Coeff_t savedCals,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel2);

        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get")] 
        int InitCals_WarmBoot_Coefficients_UniqueArray_Get([ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] ref byte memStartAddress,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel1,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel2);

        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set")] 
        int InitCals_WarmBoot_Coefficients_MaxArray_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Warmboot_Coeff_t savedCals,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel2);

        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set")] 
        int InitCals_WarmBoot_Coefficients_UniqueArray_Set([ParameterDirection(ParameterDirectionAttribute.Direction.@inref)] ref byte memStartAddress,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel1,[ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint maskChannel2);

    }


}
