using System;
using System.Collections.Generic;
using DortaTor.Peitho;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;


namespace DortaTor.EvalClient.Adrv9001
{
    using System;
    using System.Runtime.CompilerServices;
    using DortaTor.Peitho;
    using DortaTor.EvalClient;
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using System.Runtime.InteropServices;

    
    /// <summary>Wrapper class for <see><cref>adrv9001_cals.h</cref></see></summary>
    public class Mockadrv9001_cals : FeatureSet, Iadrv9001_cals
    {

        /// <summary>Initializes a new instance of the <see cref="Mockadrv9001_cals"/> class.</summary>
        /// <param name="executionContext">The execution context.</param>
        public Mockadrv9001_cals(ExecutionContextBase executionContext) : 
                base(executionContext)
        {
        }

        #region raldaren_adrv9001_cals_InitCals_Run
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCals_Run</c></summary>
        /// <param name="initCals">
        /// <para> INPUT. This value is a reference to a populated instance of a adrv9001_InitCals_t to pass
        /// the init CALs requested.</para>
        /// </param>
        /// <param name="timeout_ms">
        /// <para> INPUT. This value sets the API return timeout after which the calibration is executed.
        /// for making the initCal calibrations bit mask to be passed here.</para>
        /// </param>
        /// <param name="errorFlag">
        /// <para> OUTPUT. If returned value is -1, this parameter will contain the error source. Refer to adrv9001_InitCalErrorCode_e
        /// enumeration for specific error sources. </para>
        /// 
        /// <para> If the returned value is anything other than 0 (SUCCESS) then you can check here to find out why. </para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCals_Run")]
        public virtual int InitCals_Run([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_InitCals_t initCals, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte errorFlag)
        {
            // The error flag is always zero here, so a caller checking it after a zero return
            // never sees an error source; tests that need a failure path have to override this
            // virtual method.
            errorFlag = default(byte);
            // Zero is the success code; this mock never waits on timeout_ms and returns at once
            // whatever value is passed, including zero.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InitCalsBuildDefault
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCalsBuildDefault</c></summary>
        /// <param name="initCals">
        /// <para> OUTPUT. This value is a reference to a populated instance of a adrv9001_InitCals_t to pass
        /// the init CALs requested.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCalsBuildDefault")]
        public virtual int InitCalsBuildDefault([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_InitCals_t initCals)
        {
            // The passed instance is left as the caller built it; no default calibration mask is
            // written into it, so callers that rely on defaults being filled in will read their
            // own initial values back.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_Tracking_Set
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_Tracking_Set</c></summary>
        /// <param name="trackingCals">
        /// <para> INPUT. This value instance of adrv9001_TrackingCals_t for setting the tracking cal mask.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_Tracking_Set")]
        public virtual int Tracking_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_TrackingCals_t trackingCals)
        {
            // The mask is accepted and discarded, so a later Tracking_Get does not reflect what
            // was set here.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_Tracking_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_Tracking_Get</c></summary>
        /// <param name="trackingCals">
        /// <para> OUTPUT. This value instance of adrv9001_TrackingCals_t for getting the tracking cal mask.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_Tracking_Get")]
        public virtual int Tracking_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_TrackingCals_t trackingCals)
        {
            // The instance is left untouched rather than filled with the mask from Tracking_Set;
            // tests comparing set and get values must not expect a round trip.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_ExternalPathDelay_Run
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_ExternalPathDelay_Run</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The channel to measure path delay on.</para>
        /// </param>
        /// <param name="timeout_ms">
        /// <para>Maximum time in milliseconds that the calibration is allowed to run before returning. Note: this
        /// timeout does not specify the total run time of the calibration, instead this timeout specifies the
        /// maximum time in milliseconds that teh calibration can timeout after. A timeout is not performed if this
        /// parameters is 0. Note: the API does not terminate the init cal if the timeout value is reached, instead
        /// the API returns RALDAREN_ADRV9001_ERR_ACT_INIT_CAL_NOT_COMPLETE and the application may continue calling
        /// RALDAREN_ADRV9001_ERR_ACTION_INIT_CAL_RUN until it completes </para>
        /// </param>
        /// <param name="initCalsError">
        /// <para> OUTPUT. If returned value is -1, this parameter will contain the error source. Refer to adrv9001_InitCalErrorCode_e
        /// enumeration for specific error sources. </para>
        /// 
        /// <para> If the returned value is anything other than 0 (SUCCESS) then you can check here to find out why. </para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Run")]
        public virtual int ExternalPathDelay_Run([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte initCalsError)
        {
            // Zero means no error source; the channel and timeout are ignored, so every channel
            // reports a completed calibration.
            initCalsError = default(byte);
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_ExternalMinusInternalPathDelay_Measure
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_ExternalMinusInternalPathDelay_Measure</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The channel to measure path delay on.</para>
        /// </param>
        /// <param name="externalPathDelay_ps">
        /// <para> OUTPUT. Path delay in ps.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_ExternalMinusInternalPathDelay_Measure")]
        public virtual int ExternalMinusInternalPathDelay_Measure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint externalPathDelay_ps)
        {
            // The measured delay is always 0 ps regardless of channel, which lets callers exercise
            // their arithmetic on a zero offset.
            externalPathDelay_ps = default(uint);
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_ExternalPathDelay_Calibrate
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_ExternalPathDelay_Calibrate</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The channel to calibrate path delay on.</para>
        /// </param>
        /// <param name="timeout_ms">
        /// <para>Maximum time in milliseconds that the calibration is allowed to run before returning. Note: this
        /// timeout does not specify the total run time of the calibration, instead this timeout specifies the
        /// maximum time in milliseconds that teh calibration can timeout after. A timeout is not performed if this
        /// parameters is 0. Note: the API does not terminate the init cal if the timeout value is reached, instead
        /// the API returns RALDAREN_ADRV9001_ERR_ACT_INIT_CAL_NOT_COMPLETE and the application may continue calling
        /// RALDAREN_ADRV9001_ERR_ACTION_INIT_CAL_RUN until it completes </para>
        /// </param>
        /// <param name="initCalsError">
        /// <para> OUTPUT. If returned value is -1, this parameter will contain the error source. Refer to adrv9001_InitCalErrorCode_e
        /// enumeration for specific error sources. </para>
        /// 
        /// <para> If the returned value is anything other than 0 (SUCCESS) then you can check here to find out why. </para>
        /// </param>
        /// <param name="externalPathDelay_ps">
        /// <para> OUTPUT. Path delay in ps.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Calibrate")]
        public virtual int ExternalPathDelay_Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte initCalsError, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint externalPathDelay_ps)
        {
            // Both outputs are zero: no error source and a path delay of 0 ps, matching what
            // ExternalMinusInternalPathDelay_Measure and ExternalPathDelay_Get report.
            initCalsError = default(byte);
            externalPathDelay_ps = default(uint);
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_ExternalPathDelay_Set
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_ExternalPathDelay_Set</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The channel to set path delay on.</para>
        /// </param>
        /// <param name="externalPathDelay_ps">
        /// <para> INPUT. Path delay in ps.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Set")]
        public virtual int ExternalPathDelay_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint externalPathDelay_ps)
        {
            // The delay is not stored, so ExternalPathDelay_Get still returns 0 ps after any value
            // is set here.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_ExternalPathDelay_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_ExternalPathDelay_Get</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The channel to get path delay on.</para>
        /// </param>
        /// <param name="externalPathDelay_ps">
        /// <para> OUTPUT. Path delay in ps.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Get")]
        public virtual int ExternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint externalPathDelay_ps)
        {
            // Always 0 ps, independent of any earlier ExternalPathDelay_Set call for the same
            // channel.
            externalPathDelay_ps = default(uint);
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InternalPathDelay_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InternalPathDelay_Get</c></summary>
        /// <param name="port">
        /// <para> INPUT. The Rx port to read internal path delay.</para>
        /// </param>
        /// <param name="channel">
        /// <para> INPUT. The channel to read internal path delay.</para>
        /// </param>
        /// <param name="internalPathDelays_ns">
        /// <para> OUTPUT. Internal path delay in ns.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InternalPathDelay_Get")]
        public virtual int InternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] uint[] internalPathDelays_ns)
        {
            // The array length becomes the length argument, so a null array throws a
            // NullReferenceException here before the overload runs; an empty array passes length
            // 0.
            return this.InternalPathDelay_Get(port, channel, internalPathDelays_ns, ((uint)(internalPathDelays_ns.Length)));
        }
        #endregion

        #region raldaren_adrv9001_cals_InternalPathDelay_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InternalPathDelay_Get</c></summary>
        /// <param name="port">
        /// <para> INPUT. The Rx port to read internal path delay.</para>
        /// </param>
        /// <param name="channel">
        /// <para> INPUT. The channel to read internal path delay.</para>
        /// </param>
        /// <param name="internalPathDelays_ns">
        /// <para> OUTPUT. Internal path delay in ns.</para>
        /// </param>
        /// <param name="length">
        /// <para> INPUT. Length of the internalPathDelays_ns array.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InternalPathDelay_Get")]
        public virtual int InternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] uint[] internalPathDelays_ns, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length)
        {
            // The array contents are left as the caller supplied them, and length is not checked
            // against the array, so a length larger than the array causes no error here.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get</c></summary>
        /// <param name="carrierFrequencies_Hz">
        /// <para> OUTPUT. Carrier frequencies in Hz for each channel for which an init cal has been run
        /// Array last element [ADRV9001_MAX_CHANNELS] is set to 0 to indicate no init cal has been run.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get")]
        public virtual int LastInitCal_CarrierFrequency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] ulong[] carrierFrequencies_Hz)
        {
            // Length is taken from the array itself; a null array throws here, and an empty one
            // passes 0.
            return this.LastInitCal_CarrierFrequency_Get(carrierFrequencies_Hz, ((uint)(carrierFrequencies_Hz.Length)));
        }
        #endregion

        #region raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get</c></summary>
        /// <param name="carrierFrequencies_Hz">
        /// <para> OUTPUT. Carrier frequencies in Hz for each channel for which an init cal has been run
        /// Array last element [ADRV9001_MAX_CHANNELS] is set to 0 to indicate no init cal has been run.</para>
        /// </param>
        /// <param name="length">
        /// <para> INPUT. Length of the carrierFrequencies_Hz array.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get")]
        public virtual int LastInitCal_CarrierFrequency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] ulong[] carrierFrequencies_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length)
        {
            // The array is not written, so an array freshly allocated by the caller stays all
            // zero, which reads as no init cal having run on any channel.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_Dynamic_profiles_calibrate
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_Dynamic_profiles_calibrate</c></summary>
        /// <param name="initCals">
        /// <para> INPUT. This value is a reference to a populated instance of a adrv9001_InitCals_t to pass
        /// the init CALs requested.</para>
        /// </param>
        /// <param name="timeout_ms">
        /// <para> INPUT. This value sets the API return timeout after which the calibration is executed.
        /// for making the initCal calibrations bit mask to be passed here.</para>
        /// </param>
        /// <param name="errorFlag">
        /// <para> OUTPUT. If returned value is -1, this parameter will contain the error source. Refer to adrv9001_InitCalErrorCode_e
        /// enumeration for specific error sources. </para>
        /// 
        /// <para> If the returned value is anything other than 0 (SUCCESS) then you can check here to find out why. </para>
        /// </param>
        /// <param name="dynamicProfile">
        /// <para> INPUT.  List of profiles on which dynamic profile switching would happen during Tx PD measurement
        /// and Tx QEC calibration.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_Dynamic_profiles_calibrate")]
        public virtual int Dynamic_profiles_calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_InitCals_t initCals, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte errorFlag, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9000_DynamicProfile_t[] dynamicProfile)
        {
            // The profile count is taken from dynamicProfile.Length, so a null list throws before
            // errorFlag is assigned; the out value comes from the overload below.
            return this.Dynamic_profiles_calibrate(initCals, timeout_ms, out errorFlag, dynamicProfile, ((uint)(dynamicProfile.Length)));
        }
        #endregion

        #region raldaren_adrv9001_cals_Dynamic_profiles_calibrate
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_Dynamic_profiles_calibrate</c></summary>
        /// <param name="initCals">
        /// <para> INPUT. This value is a reference to a populated instance of a adrv9001_InitCals_t to pass
        /// the init CALs requested.</para>
        /// </param>
        /// <param name="timeout_ms">
        /// <para> INPUT. This value sets the API return timeout after which the calibration is executed.
        /// for making the initCal calibrations bit mask to be passed here.</para>
        /// </param>
        /// <param name="errorFlag">
        /// <para> OUTPUT. If returned value is -1, this parameter will contain the error source. Refer to adrv9001_InitCalErrorCode_e
        /// enumeration for specific error sources. </para>
        /// 
        /// <para> If the returned value is anything other than 0 (SUCCESS) then you can check here to find out why. </para>
        /// </param>
        /// <param name="dynamicProfile">
        /// <para> INPUT.  List of profiles on which dynamic profile switching would happen during Tx PD measurement
        /// and Tx QEC calibration.</para>
        /// </param>
        /// <param name="length">
        /// <para> INPUT. Length of the dynamicProfile array.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_Dynamic_profiles_calibrate")]
        public virtual int Dynamic_profiles_calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_InitCals_t initCals, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte errorFlag, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9000_DynamicProfile_t[] dynamicProfile, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length)
        {
            // No profile switching is simulated; initCals, timeout_ms, the profile list and length
            // are ignored, and the error flag is always zero.
            errorFlag = default(byte);
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get</c></summary>
        /// <param name="calNumbers">
        /// <para> OUTPUT. A list of unique calibration numbers that are enabled.</para>
        /// </param>
        /// <param name="maskChannel1">
        /// <para> INPUT. Mask to obtain channel 1 calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel2">
        /// <para> INPUT. Mask to obtain channel 2 calibration coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get")]
        public virtual int InitCals_WarmBoot_UniqueEnabledCals_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_Warmboot_CalNumbers_t calNumbers, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel2)
        {
            // The passed instance is not filled, so no calibration numbers are reported whatever
            // the two channel masks are.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get</c></summary>
        /// <param name="savedCals">
        /// <para> OUTPUT. A list comprising all the calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel1">
        /// <para> INPUT. Mask to obtain channel 1 calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel2">
        /// <para> INPUT. Mask to obtain channel 2 calibration coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArray_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_Warmboot_Coeff_t savedCals, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel2)
        {
            // The coefficient container is left unchanged, so callers receive whatever it held
            // before the call.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get</c></summary>
        /// <param name="memStartAddress">
        /// <para> OUTPUT. Memory address where calibration coefficients are stored.</para>
        /// </param>
        /// <param name="maskChannel1">
        /// <para> INPUT. Mask to obtain channel 1 calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel2">
        /// <para> INPUT. Mask to obtain channel 2 calibration coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get")]
        public virtual int InitCals_WarmBoot_Coefficients_UniqueArray_Get([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] ref byte memStartAddress, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel2)
        {
            // memStartAddress is passed by reference but never changed, so the caller's byte keeps
            // its value.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set</c></summary>
        /// <param name="savedCals">
        /// <para> INPUT. A list comprising all the calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel1">
        /// <para> INPUT. Mask to obtain channel 1 calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel2">
        /// <para> INPUT. Mask to obtain channel 2 calibration coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArray_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_Warmboot_Coeff_t savedCals, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel2)
        {
            // The coefficients are not kept, so a later MaxArray_Get does not return them.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set
        /// <summary>Wrapper class for <c>raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set</c></summary>
        /// <param name="memStartAddress">
        /// <para> OUTPUT. Memory address where calibration coefficients are stored.</para>
        /// </param>
        /// <param name="maskChannel1">
        /// <para> INPUT. Mask to obtain channel 1 calibration coefficients.</para>
        /// </param>
        /// <param name="maskChannel2">
        /// <para> INPUT. Mask to obtain channel 2 calibration coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set")]
        public virtual int InitCals_WarmBoot_Coefficients_UniqueArray_Set([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] ref byte memStartAddress, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel1, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint maskChannel2)
        {
            // memStartAddress is not read or changed; the masks are ignored and the call always
            // succeeds.
            return 0;
        }
        #endregion
    }
}
