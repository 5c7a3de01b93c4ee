#pragma warning disable 1591

namespace DortaTor.EvalClient.Adrv9001
{
    using System;
    using System.Linq;
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.IO;
    using System.Net;
    
    
    /// <summary>
    /// Feature description for FH.
    /// 
    /// Frequency Hopping (FH) may be used to operate ADRV9001 at specific RF frequencies where configuration and tracking initialization calibrations
    /// were previously executed and required calibration data has been previously captured.  Frequency hopping is only valid in Time Division Duplexed
    /// (TDD) mode.
    /// 
    /// FH consists of a FH configuration structure (FhCfg_t) and one or more "hop tables" (FhHopTable_t).  Each hop table is an ordered collection of
    /// "frames".  Each FhHopFrame_t element contains the RF frequency, gain index settings, Tx PA Protection levels and tracking calibrations for the RF
    /// carrier assigned to that frame.  Hop tables support a maximum of 128 frames.
    /// 
    /// It is highly recommended that all hop table frames be fully initialized even when static configuration is used.  This will support the transition
    /// to dynamic configuration without needing to modify the frame contents. If dynamic configuration is never used then the tracking calibration related
    /// fields (trackingCalMask, hopTrackEnableMask and rxChannelMask) may be left at default zero value.  When dynamic configuration is used the tracking
    /// calibration fields may take on nonzero values and must not be modified while in use without explicitly calling raldaren_adrv9001_FH_HopTable_Dynamic_Configure.
    /// 
    /// The following gain table selection fields specified within each frame structure, bestGainTableType_init and bestGainTableType_track, will be ignored
    /// and assumed to use FIXED as the profile data is expected to contain "fixed" gain tables.
    /// 
    /// The InitCals passed to raldaren_adrv9001_Cals_Perform restricts which tracking calibrations will execute initially where TrackingCals restricts
    /// which calibrations will execute while transmitting and receiving.  It is assumed that the InitCals bitmask is a superset of the TrackingCals bitmask.
    /// 
    /// Only Carrier Null FH is currently supported, where the baseband center frequency normally associated with the radio is forced to 0Hz.  RF frequency
    /// of each frames is a steering value for Rx and tx LO frequency.  Carrier Null FH builds on top of the Nonssb Carrier Modes which allows primarily
    /// a transceiver LO simulation mode, just not with FH.  Nonssb Carrier Modes are not supported in FH TDD mode.
    /// 
    /// The following compatibility restrictions must also be observed.
    /// 
    /// - Multichip synchronization (MCS) should not be used while in FH TDD.
    /// 
    /// </summary>
    [OriginalName("raldaren_adrv9001_fh")]
    public class adrv9001_fh : FeatureSet, Iadrv9001_fh_labview, Iadrv9001_fh
    {
        
        /// <summary>
        /// All transport settings, such as the endpoint, timeout, logger and parent context, come
        /// from the execution context handed to the base class.
        /// </summary>
        public adrv9001_fh(ExecutionContextBase executionContext) : 
                base(executionContext)
        {
        }



        /// <summary>
        /// Function to configure ADRV9001 for Frequency Hopping.
        /// 
        /// To configure for FH, this function will configure the adrv9001 data interface and set the specified profile into the ADRV9001 device.  FH requires
        /// that an initialization CAL  has completed before the FH can be started.  After calling raldaren_adrv9001_fh_Configure, the user should call
        /// raldaren_adrv9001_fh_HopTable_Static_Configure, raldaren_adrv9001_fh_HopTable_Set, and raldaren_adrv9001_fh_Hop to start FH.
        /// 
        /// 
        ///  FhCfg_t contains configuration settings needed to enable and disable the data interface while hopping
        ///  The device can be configured either statically or dynamically and the parameters should be common to
        ///  both.
        /// 
        /// 
        ///  txInputSamplesWfmSize, txInput1SamplesWfmAddress, txInput2SamplesWfmAddress, modelTableSize, modelTableAddress are stored
        ///  but not currently used.
        /// 
        ///  enableTxSplitTableSupport is only relevant for Static configuration and is ignored for dynamic.  When Static hop tables are
        ///  used this flag must be set FALSE if there are less than three hop tables configured and it must be set TRUE when there are
        ///  three hop tables configured.  When enabled, three hop tables are supported and can be switched even if the limit is supplied
        ///  to the number of hop tables.  When disabled, the device functions exactly as before with support for one or two hop tables.
        ///  When disabled, dynamic hop tables are not affected by the hop table count.  At all times the maximum supported number of
        ///  frame indexes is four (0-3) for Model data only.
        /// 
        /// </summary>
        /// <param name="fhConfig">Input Structure that specifies FH TDD configuration options</param>
        /// <returns>RALDAREN_COMMON_ACT_NO_ERROR - success</returns>
        /// <returns>Negative error code on failure</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARAM - configuration pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INTERFACE_NOT_ENABLED - Primary or Secondary interface down</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM- Specified FH configuration parameter is invalid (valid range [-128   127]).</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_RANGE - unexpected value to a switch statement</returns>
        /// <returns>RALDAREN_COMMON_ERR_INV_PARAM - unexpected value to a switch statement</returns>
        /// <returns>RALDAREN_COMMON_ERR_INV_RANGE - unexpected value to a switch statement</returns>
        /// <returns>RALDAREN_COMMON_ERR_API_FAIL - Auxilary PLL failed to lock</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_INV_DEVICE_CLK - Invalid device clock</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_ENUM_VALUE Interface type is invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_INV_PROFILE - invalid CLK setting passed in, make sure users profile.c is up to date with clocksettings </returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_INV_LANE_STATE - invalid tx state for setting high speed carrier null table</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_CHANGE_CLOCK_FAILED - writes to the SPI divider value failed</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_INIT_CLK_TREE_FAILED - if the clock tree intialization failed</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_CHANGE_CLOCK_FAILED - if the spi bus clock was not able to change</returns>
        /// <returns>RALDAREN_COMMON_ERRCODE_TCA6424ERRORrr - Extender I2C communications error with U802 or U803</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_INV_CLK_COMBO - Invalid requested clock combination</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_INV_PLL_LOCK state for primary or auxilary</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - Invalid FH config pointer in fhConfiog was null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_MODE_NOT_SUPPORED - A mode in the FH config other than TDD was enabled</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_NON_SSB_MODE_NOT_SUPPORED - Non-ssb carrier mode is not supported in FH</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_MULTICHIP_SYNC_NOT_SUPPORTED - Multichip sycn not supported in FH</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_PROFILE_DATA - Profile data wasn't from raldaren_adrv9001_profilefh_fdd_carrnull_tddon_rx_tx_c.c</returns>
        [OriginalName("raldaren_adrv9001_fh_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhCfg_t fhConfig)
        {
            int fn_return_value = 0;
            // When the endpoint address is IPAddress.None, no request is sent. fn_return_value
            // then stays 0 and output parameters keep their defaults, but the call is still logged
            // and still passed to HandleServerResult as if it had succeeded.
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                // The endpoint is formatted as host and port, and the path is the device
                // function's name. The server routes the call by that name.
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite wait. The
                // same value applies to both the request stream and the response.
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                // deviceIndex stays 0 unless the parent context supports multiple instances. This
                // selects which device on the server receives the call.
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // The property names of this anonymous object are the JSON keys the server
                // expects, so they must not be renamed. ByteArrayConverter is registered for any
                // byte arrays in the payload.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, fhConfig = fhConfig }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                // The content length is set before the request stream is opened, because
                // WebRequest does not accept a change to it once writing has begun.
                request.ContentLength = jsonVal.Length;
                // The writer is disposed before GetResponse is called, which flushes the body and
                // closes the request stream so the request is complete.
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                // GetResponse throws on a failed HTTP status or a timeout. Nothing here catches
                // that exception, so the call is then neither logged nor passed to
                // HandleServerResult.
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                // The cast yields null if the response is not a JSON object. The next line
                // requires an object that holds fn_return_value.
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                // The device's status code is whatever the server reports in fn_return_value. Zero
                // means no error, and negative values are error codes.
                fn_return_value = result["fn_return_value"].ToObject<int>(); 
            }
            // The log entry is recorded after the server call and before HandleServerResult, so
            // each call is logged together with its result values. The number 0 identifies this
            // method, and the methods in this class use 0 through 10, one number per method.
            Logger?.RecordLogEntry(new LogEntry(this, 0, new object[] {
                        fhConfig}));
            // The server's code goes through HandleServerResult and is then returned unchanged to
            // the caller.
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

  

        /// <summary>
        /// Function to read back the stored Frequency Hopping (FH) configuration.  This function should be called only after calling
        /// raldaren_adrv9001_fh_Configure.
        /// It does not change the device state.
        /// </summary>
        /// <param name="fhConfig"></param>
        /// <returns>Positive value equal to RALDAREN_COMMON_GENERICP_API_START - Notify user of call flow and additional actions required.</returns>
        /// <returns>0 - No error or warning</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARAM - unexpected value to a switch</returns>
        /// <returns>Negative error code on failure</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARAM - state pointer is null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_STATE_INVALID - No state currently active, expecting radio initialized state</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_RANGE - Unexpected input to a switch statement</returns>
        [OriginalName("raldaren_adrv9001_fh_Configuration_Inspect")]
        public virtual int Configuration_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] adrv9001_FhCfg_t fhConfig)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                // The request carries only deviceIndex, and the configuration comes back in the
                // response.
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_Configuration_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                fn_return_value = result["fn_return_value"].ToObject<int>(); 
                // fhConfig is populated in place from the server's object. The caller must pass an
                // existing instance, and fields missing from the response keep the caller's
                // values. This happens after fn_return_value is read, so the response has to carry
                // an fhConfig object even when it reports an error.
                JsonConvert.PopulateObject(result["fhConfig"].ToString(), fhConfig);
            }
            // The number 1 identifies this method in the log. fhConfig is logged after it has been
            // populated, so the entry shows the values that were read back.
            Logger?.RecordLogEntry(new LogEntry(this, 1, new object[] {
                        fhConfig}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

    public int HopTable_Static_Configure_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhMode_e mode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint hopTableSize)
        {
            // This makes a new array holding the same frame references, so the frames themselves
            // are not copied. hopTableSize is forwarded unchanged and sent separately from the
            // array, which is always serialized in full.
            var hopTableLocal = ((adrv9001_FhHopFrame_t[])(hopTable.Select(x => x).ToArray()));
            return HopTable_Static_Configure(mode, hopSignal, tableId, hopTableLocal, hopTableSize);
        }

        /// <summary>
        ///Function to Configure the Static Frequency Hopping (FH) Mode Table. 
        ///        This function should be called only after calling raldaren_adrv9001_FH_Configure.
        ///
        ///  When Static mode is selected there is no need to call raldaren_adrv9001_FH_HopTable_Dynamic_Configure as it
        ///  modifies the dynamic switching control registers.
        /// </summary>
        /// <param name="mode">FH mode (STATIC/DYNAMIC)</param>
        /// <param name="hopSignal">Specifies which hop signal to adjust (FrameId or NextFrameId)</param>
        /// <param name="tableId">The table being configured (TABLEA/TABLEB)</param>
        /// <param name="hopTable"> An ordered frame hop table provided by the customer (128 frames maximum per table).</param>
        /// <returns>RALDAREN_COMMON_ACTION_NO_ERROR - upon successful completion</returns>
        /// <returns>Negative Error Code - On error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - Device Pointer address is NULL</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - hopTable parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - mode supplied does not match the profile data file</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Hop Table Size must be within the valid range [0, ADRV9001_FH_MAX_LUT_FRAMES].</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frame index outside the range [0 - (hopTableSize-1)]: hopTable[].frameIndex</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frequency of the Nco : hopTable[].txFrequencyHz - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - AC LUT Index : hopTable[].txAttenLutEntryIndex - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Gain Index outside of range (0 - 255) : hopTable[].bestGainTableData_init.gainIndex[0/1] - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Out of Range hopTable[].rxChannelMask - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - Invalid Hop Signal : hopSignal - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - Invalid Table Id: tableId - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_HOP_TABLE_AND_OPERATION_MODE_INCOMPATIBLE - AC index out of range</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Static_Configure")]
        public virtual int HopTable_Static_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhMode_e mode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopFrame_t[] hopTable)
        {
           // The frame count is taken from the array length, so every element is treated as a
           // frame to configure.
           return HopTable_Static_Configure(mode, hopSignal, tableId, hopTable, (uint)hopTable.Length);
        }

        /// <summary>
        ///Function to Configure the Static Frequency Hopping (FH) Mode Table. 
        ///        This function should be called only after calling raldaren_adrv9001_FH_Configure.
        ///
        ///  When Static mode is selected there is no need to call raldaren_adrv9001_FH_HopTable_Dynamic_Configure as it
        ///  modifies the dynamic switching control registers.
        /// </summary>
        /// <param name="mode">FH mode (STATIC/DYNAMIC)</param>
        /// <param name="hopSignal">Specifies which hop signal to adjust (FrameId or NextFrameId)</param>
        /// <param name="tableId">The table being configured (TABLEA/TABLEB)</param>
        /// <param name="hopTable"> An ordered frame hop table provided by the customer (128 frames maximum per table).</param>
        /// <param name="hopTableSize"> The number of frames in the hop table. Valid frames are a maximum of 128 frames, an empty frame will not be configured - it will be ignored..</param>
        /// <returns>RALDAREN_COMMON_ACTION_NO_ERROR - upon successful completion</returns>
        /// <returns>Negative Error Code - On error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - Device Pointer address is NULL</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - hopTable parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - mode supplied does not match the profile data file</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Hop Table Size must be within the valid range [0, ADRV9001_FH_MAX_LUT_FRAMES].</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frame index outside the range [0 - (hopTableSize-1)]: hopTable[].frameIndex</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frequency of the Nco : hopTable[].txFrequencyHz - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - AC LUT Index : hopTable[].txAttenLutEntryIndex - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Gain Index outside of range (0 - 255) : hopTable[].bestGainTableData_init.gainIndex[0/1] - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Out of Range hopTable[].rxChannelMask - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - Invalid Hop Signal : hopSignal - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - Invalid Table Id: tableId - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_HOP_TABLE_AND_OPERATION_MODE_INCOMPATIBLE - AC index out of range</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Static_Configure")]
        public virtual int HopTable_Static_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhMode_e mode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint hopTableSize)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_HopTable_Static_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // The whole hopTable array is serialized no matter what hopTableSize says. The
                // server receives both values and decides how many frames to use. The property
                // names of this anonymous object become the JSON keys the server reads, so
                // renaming a parameter changes the wire format.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, mode = mode, hopSignal = hopSignal, tableId = tableId, hopTable = hopTable, hopTableSize = hopTableSize }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                fn_return_value = result["fn_return_value"].ToObject<int>(); 
            }
            // The number 2 identifies this method in the log. The table is logged as the caller
            // passed it.
            Logger?.RecordLogEntry(new LogEntry(this, 2, new object[] {
                        mode,
                        hopSignal,
                        tableId,
                        hopTable,
                        hopTableSize}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

    public int HopTable_Inspect_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint hopTableSize, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint numEntriesRead)
        {
            // The caller's array is copied into a new array that holds the same frame references.
            // Frames that already exist are therefore populated in place, while the frames created
            // for null slots exist only in the local copy until the loop below writes them back.
            var hopTableLocal = ((adrv9001_FhHopFrame_t[])(hopTable.Select(x => x).ToArray()));
            // hopTableSize is passed on as the caller gave it, not as hopTable.Length. The server
            // is asked for that many frames, and the array must still be large enough for whatever
            // the server returns.
            int returnInt = HopTable_Inspect(hopSignal, tableId, hopTableLocal, hopTableSize, out numEntriesRead);
            // The loop writes every slot back, including frames that were newly created for null
            // entries. Without it, a caller that passed null slots would still see nulls. The two
            // arrays are the same length, so the indices line up one to one.
            for (int numberIterations = 0; numberIterations < hopTable.Length; numberIterations++)
            {
                hopTable[numberIterations] = hopTableLocal[numberIterations];
            }
            return returnInt;
        }

        /// <summary>
        /// Function to read back the currently configured hop table. This function should be called
        /// only after calling raldaren_adrv9001_fh_HopTable_Static_Configure.
        /// 
        /// This function reads back a single hop table.
        /// 
        /// It does not change the device state.
        /// 
        /// </summary>
        /// <param name="hopSignal">Which hop signal to access HOP_FRAME (value = 0) or NEXT_HOP_FRAME (value = 1)</param>
        /// <param name="tableId">The hop table that is to be read (TABLEA) or (TABLEB)</param>
        /// <param name="hopTable">Pointer to an array that the hop table will be copied to.</param>
        /// <param name="numEntriesRead">Number of hop table entries returned to the user in the array. A value of zero indicates the requested table is not configured.</param>
        /// <returns>0 - No error or warning</returns>
        /// <returns>Negative Error Code - on error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - hopTable array pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - hopTableSize is larger than ADRV9001_FH_MAX_LUT_FRAMES (128).</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - numEntriesRead pointer is a null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Inspect")]
        public virtual int HopTable_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint numEntriesRead)
        {
           // The array length is sent as the table size, so the server is asked for as many frames
           // as the array can hold.
           return HopTable_Inspect(hopSignal, tableId, hopTable, (uint)hopTable.Length, out numEntriesRead);
        }

        /// <summary>
        /// Function to read back the currently configured hop table. This function should be called
        /// only after calling raldaren_adrv9001_fh_HopTable_Static_Configure.
        /// 
        /// This function reads back a single hop table.
        /// 
        /// It does not change the device state.
        /// 
        /// </summary>
        /// <param name="hopSignal">Which hop signal to access HOP_FRAME (value = 0) or NEXT_HOP_FRAME (value = 1)</param>
        /// <param name="tableId">The hop table that is to be read (TABLEA) or (TABLEB)</param>
        /// <param name="hopTable">Pointer to an array that the hop table will be copied to.</param>
        /// <param name="hopTableSize">Array length of the hopTable array</param>
        /// <param name="numEntriesRead">Number of hop table entries returned to the user in the array. A value of zero indicates the requested table is not configured.</param>
        /// <returns>0 - No error or warning</returns>
        /// <returns>Negative Error Code - on error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - hopTable array pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - hopTableSize is larger than ADRV9001_FH_MAX_LUT_FRAMES (128).</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - numEntriesRead pointer is a null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Inspect")]
        public virtual int HopTable_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint hopTableSize, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint numEntriesRead)
        {
            // numEntriesRead starts at 0 so it is assigned even when no request is made. Zero is
            // the value that means the requested table is not configured.
            numEntriesRead = default(uint);
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_HopTable_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // Only the size of hopTable goes in the request, not its contents. The server
                // reads the table back, so whatever frames the caller preloaded are not sent and
                // only act as targets to be populated.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, hopSignal = hopSignal, tableId = tableId, hopTableSize = hopTableSize }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                // The frames are filled in the order the server lists them, starting at index 0. A
                // null slot gets a new frame first. A slot that already holds a frame is populated
                // in place, so any field the server's JSON leaves out keeps the value the caller
                // put there. Slots past the last returned frame are left as they were.
                // numEntriesRead is taken from the server's own field rather than counted here, so
                // it can differ from how many slots were written. The server must not return more
                // frames than hopTable has slots.
                fn_return_value = result["fn_return_value"].ToObject<int>(); var hopTable_index = 0; foreach(JToken json_val in result["hopTable"] as JArray) { if (hopTable[hopTable_index] == null) { hopTable[hopTable_index] = new adrv9001_FhHopFrame_t(); }; JsonConvert.PopulateObject(json_val.ToString(), hopTable[hopTable_index]); hopTable_index++; }; numEntriesRead = result["numEntriesRead"].ToObject<uint>();
            }
            // The number 3 identifies this method in the log. hopTable and numEntriesRead are
            // logged after they have been filled.
            Logger?.RecordLogEntry(new LogEntry(this, 3, new object[] {
                        hopSignal,
                        tableId,
                        hopTable,
                        hopTableSize,
                        numEntriesRead}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Function to internally set the hop table that is currently used for hops.
        /// This function should be called only after calling raldaren_adrv9001_fh_HopTable_Static_Configure and/or
        /// raldaren_adrv9001_fh_HopTable_Dynamic_Configure.
        /// 
        /// This function changes the active hop table used when raldaren_adrv9001_fh_Hop is called.
        /// 
        /// </summary>
        /// <param name="hopSignal">Which hop signal to access HOP_FRAME (value = 0) or NEXT_HOP_FRAME (value = 1)</param>
        /// <param name="tableId">The hop table that is to be become the active hop table (TABLEA) or (TABLEB) from the SPI hop table (TABLE?), this is an async command - only static data can be modified quickly.</param>
        /// <returns>0 - No error or warning</returns>
        /// <returns>Negative Error Code - on error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device is null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - tableId value used not a table that exists</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_HOP_SIGNAL - hopSignal value used not a table that exists</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Set")]
        public virtual int HopTable_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopTable_e tableId)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_HopTable_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // The request carries only the signal and the table to make active. Nothing beyond
                // the status code is read back.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, hopSignal = hopSignal, tableId = tableId }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                fn_return_value = result["fn_return_value"].ToObject<int>(); 
            }
            // The number 4 identifies this method in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 4, new object[] {
                        hopSignal,
                        tableId}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Function to internally get the hop table that is currently used for hops.
        /// This function should be called only after calling raldaren_adrv9001_fh_HopTable_Static_Configure and/or
        /// raldaren_adrv9001_fh_HopTable_Dynamic_Configure.
        /// 
        /// This function queries which hop table is currently used for hops and copies it to user-defined
        /// pointer. 
        /// </summary>
        /// <param name="hopSignal">Which hop signal to access HOP_FRAME (value = 0) or NEXT_HOP_FRAME (value = 1)</param>
        /// <param name="tableId">Pointer to where the id of the table that is to be become the active hop table (TABLEA) or (TABLEB)</param>
        /// <returns>0 - No error or warning</returns>
        /// <returns>Negative Error Code - on error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device or tableId pointer is null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Get")]
        public virtual int HopTable_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out adrv9001_FhHopTable_e tableId)
        {
            // The out parameter starts as table A so it is assigned even when no request is made.
            // In that case the caller sees table A together with a return value of 0.
            tableId = adrv9001_FhHopTable_e.ADRV9001_FHHOPTABLE_A;
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_HopTable_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, hopSignal = hopSignal }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                // The table id comes back as a JSON token and is converted to the enum by
                // Json.NET. It overwrites the ADRV9001_FHHOPTABLE_A default only when a request
                // was actually sent.
                fn_return_value = result["fn_return_value"].ToObject<int>(); tableId = result["tableId"].ToObject<adrv9001_FhHopTable_e>();
            }
            // The number 5 identifies this method in the log. The table id is recorded after the
            // server has set it, or as table A when no request was made.
            Logger?.RecordLogEntry(new LogEntry(this, 5, new object[] {
                        hopSignal,
                        tableId}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Function to read back a single hop frame from the internal hop table.  This function should be called
        /// only after calling raldaren_adrv9001_fh_HopTable_Static_Configure or raldaren_adrv9001_fh_HopTable_Dynamic_Configure.
        /// 
        /// This function only copies back a specific frame to the user.
        /// 
        /// It does not change the device state.
        /// 
        /// </summary>
        /// <param name="fhHopSignal">Which hop signal to access HOP_FRAME (value = 0) or NEXT_HOP_FRAME (value = 1)</param>
        /// <param name="frameIndex">The FH frame index to query the Hop Frame information from the active internal LUT.</param>
        /// <param name="hopFrame">pointer to a single hop frame that will be populated upon successful completion of this function.</param>
        /// <returns>0 - No error or warning</returns>
        /// <returns>Negative Error Code - on error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device or hopFrame pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - frameIndex is larger than ADRV9001_FH_MAX_LUT_FRAMES.</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INCORRECT_BF_CHIP - the feature was not activated on this chip</returns>
        [OriginalName("raldaren_adrv9001_fh_FrameInfo_Inspect")]
        public virtual int FrameInfo_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e fhHopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhFrameIndex_e frameIndex, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] adrv9001_FhHopFrame_t hopFrame)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_FrameInfo_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // frameIndex is sent as an enum. Json.NET writes it as a number unless a string
                // enum converter is configured.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, fhHopSignal = fhHopSignal, frameIndex = frameIndex }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                // hopFrame is filled in place and must be an instance the caller created
                // beforehand. Fields the server omits keep their previous values.
                fn_return_value = result["fn_return_value"].ToObject<int>(); JsonConvert.PopulateObject(result["hopFrame"].ToString(), hopFrame);
            }
            // The number 6 identifies this method in the log. The frame is logged after it has
            // been populated.
            Logger?.RecordLogEntry(new LogEntry(this, 6, new object[] {
                        fhHopSignal,
                        frameIndex,
                        hopFrame}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Function to switch to the next hop frame configuration as defined by the supplied hop table.
        /// 
        /// This function should be called only after calling raldaren_adrv9001_fh_HopTable_Static_Configure or raldaren_adrv9001_fh_HopTable_Dynamic_Configure
        /// and 		 raldaren_adrv9001_fh_HopTable_Set. The internal mechanism for hopping is a write of the next frame id (hopSignal) so it is normally
        /// the case that the number of consecutive hops will be an increasing value by one each time, but with two banks of tables and
        /// the features of hopping, it is possible to change the next frame index to any value for non sequential hops and to switch to a 
        /// different hop table within a frame as each frame hop table information includes the FH CRTL register bits for the next frame.
        /// 
        ///  The special case of hopSignal = RALDAREN_ADRV9001_FHHOPSIGNAL_NEXTFRAMEID remains supported for compatiblity but will be phased out.
        /// 
        ///  Once hop has been timed, the hopping will occur and the device will automatically direct the _next pointer to the
        ///  incremental frame and it will be limited to the current static or dynamic table in use.
        /// 
        ///  This has the result that dynamic table hopping will have the correct semantics assuming the SPI tables have
        ///  been loaded and the hop table set to match, and that a full scan of the static tables will also not require
        ///  a change to the location of next, none of the new control bits will interfere.
        /// 
        /// </summary>
        /// <param name="hopSignal">Which hop signal is the destination of the hop operation, it must be FrameId as this signal also loads the next state, NextFrameId is currently not supported to be called and returns invalid.</param>
        /// <returns>0 - No error or warning</returns>
        /// <returns>Negative Error Code - on error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - device is null</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_HOP_SIGNAL - invalid hopSignal</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_HOP - hopping times have not been set</returns>
        [OriginalName("raldaren_adrv9001_fh_Hop")]
        public virtual int Hop([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_Hop", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // Only the hop signal is sent. The server performs the hop, and only a status code
                // comes back.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, hopSignal = hopSignal }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                fn_return_value = result["fn_return_value"].ToObject<int>(); 
            }
            // The number 7 identifies this method in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 7, new object[] {
                        hopSignal}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// hopTableSize and length are forwarded as given, not taken from the array lengths. This
        /// lets the caller send a count that differs from the arrays it passes.
        /// </summary>
        public int HopTable_Dynamic_Configure_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhMode_e mode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint hopTableSize, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] sbyte[] spiPackedFhTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            var hopTableLocal = ((adrv9001_FhHopFrame_t[])(hopTable.Select(x => x).ToArray()));
            //Original SpiPackedFhTable = [-128 127].
            //Modified to spiPackedFhTableLocal = [0 255] to accomodate byte value definition, converted to back to signed bytes before return
            var spiPackedFhTableLocal = ((byte[])(spiPackedFhTable.Select(x => (byte)x).ToArray()));
            // length is passed through as given, not taken from the array. The server checks it
            // against the size it requires, so it can differ from spiPackedFhTable.Length.
            int returnInt = HopTable_Dynamic_Configure(mode, hopSignal, hopTableLocal, hopTableSize, numberHopsPerDynamicLoad, spiPackedFhTableLocal, length);
            // The loop copies the bytes back into the caller's sbyte array because the typed
            // overload filled only the local byte copy. Without this loop, the caller would never
            // see the table.
            for (int numberSamples = 0; numberSamples < spiPackedFhTable.Length; numberSamples++)
            {
                spiPackedFhTable[numberSamples] = (sbyte)spiPackedFhTableLocal[numberSamples];
            }
            return returnInt;
        }

        /// <summary>
        ///Function to Configure the Dynamic Frequency Hopping (FH) Mode Table. 
        ///        This function should be called only after calling raldaren_adrv9001_FH_Configure.
        ///
        /// When Dynamic mode is selected the dynamic switching control registers need to be updated and the 
        /// spiPackedFhTable is passed to update ADRV9001 dynamic frame controls. 
        /// </summary>
        /// <param name="mode">FH mode (STATIC/DYNAMIC)</param>
        /// <param name="hopSignal">Specifies which hop signal to adjust (FrameId or NextFrameId)</param>
        /// <param name="hopTable">An ordered frame hop table provided by the customer (128 frames maximum per table).</param>
        /// <param name="numberHopsPerDynamicLoad">Number of hops per dynamic load. Enumerated dynamic load modes, maximum of 64 frames or when 3 tables is enabled MAX_FH_FRAMES_PER_TABLE frames using ADRV9001_FH_36_HOPS_PER_DYNAMIC_LOAD or ADRV9001_FH_102_HOPS_PER_DYNAMIC_LOAD vs default.</param>
        /// <param name="spiPackedFhTable">For Dynamic mode An array of 6400 bytes to be used as spi packed fill them interval between Configurename calls.  (Many active frames option supports 102 hops per SPI table).  For the Standard hops per SPI table mode (32 with three tables 36 with two tables) the user may preload the array with tables during free running hop mode.</param>
        /// <returns>RALDAREN_COMMON_ACTION_NO_ERROR - upon successful completion</returns>
        /// <returns>Negative Error Code - On error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - Device Pointer address is NULL</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - spiPackedFhTable parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - hopTable parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - mode supplied does not match the profile data file</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Hop Table Size must be within the valid range [0, ADRV9001_FH_MAX_LUT_FRAMES].</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frame index outside the range [0 - (hopTableSize-1)]: hopTable[].frameIndex</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frequency of the Nco : hopTable[].txFrequencyHz - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - AC LUT Index : hopTable[].txAttenLutEntryIndex - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Gain Index outside of range (0 - 255) : hopTable[].bestGainTableData_init.gainIndex[0/1] - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Out of Range hopTable[].rxChannelMask - invalid, too large</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Out of Range hopTable[].rxChannelMask - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - Invalid Hop Signal : hopSignal - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_ACTIVE_FRAMES_INCONSISTENT - Many Active Frames set at compile time but no device config call has occured yet, this error avoids an invalid array during run-time calculations.</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_HOP_TABLE_AND_OPERATION_MODE_INCOMPATIBLE - AC index out of range</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID bufferLenthHopsPerDynamicLoad was zero or buffer lengthPerSpiTableArray was zero</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID length parameter is set to 0</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID length parameter is set less than Number maximum Dynamic SPI table lengthPerSpiTableArraybytes in packed bytes, length is smaller than hopsPerDynamicLoad x 100 bytes (starting array size) or hopsPerDynamicLoad x 3 (tables) x 33 bytes if RALDAREN_ADRV9001_FH_MODE_MANY_ACTIVE_FRAMES is selected.</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID this code can occur when the length is set to 102 hops per spi table with two tables and the array size is now larger than 6400 bytes</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Dynamic_Configure")]
        public virtual int HopTable_Dynamic_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhMode_e mode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)] byte[] spiPackedFhTable)
        {
           // Both sizes come from the array lengths. The server therefore checks the byte buffer's
           // full length against the space it needs for the chosen hops per load.
           return HopTable_Dynamic_Configure(mode, hopSignal, hopTable, (uint)hopTable.Length, numberHopsPerDynamicLoad, spiPackedFhTable, (uint)spiPackedFhTable.Length);
        }

        /// <summary>
        ///Function to Configure the Dynamic Frequency Hopping (FH) Mode Table. 
        ///        This function should be called only after calling raldaren_adrv9001_FH_Configure.
        ///
        /// When Dynamic mode is selected the dynamic switching control registers need to be updated and the 
        /// spiPackedFhTable is passed to update ADRV9001 dynamic frame controls. 
        /// </summary>
        /// <param name="mode">FH mode (STATIC/DYNAMIC)</param>
        /// <param name="hopSignal">Specifies which hop signal to adjust (FrameId or NextFrameId)</param>
        /// <param name="hopTable">An ordered frame hop table provided by the customer (128 frames maximum per table).</param>
        /// <param name="hopTableSize">The number of frames in the hop table. Valid frames are a maximum of 128 frames, an empty frame will not be configured - it will be ignored.</param>
        /// <param name="numberHopsPerDynamicLoad">Number of hops per dynamic load. Enumerated dynamic load modes, maximum of 64 frames or when 3 tables is enabled MAX_FH_FRAMES_PER_TABLE frames using ADRV9001_FH_36_HOPS_PER_DYNAMIC_LOAD or ADRV9001_FH_102_HOPS_PER_DYNAMIC_LOAD vs default.</param>
        /// <param name="spiPackedFhTable">For Dynamic mode An array of 6400 bytes to be used as spi packed fill them interval between Configurename calls.  (Many active frames option supports 102 hops per SPI table).  For the Standard hops per SPI table mode (32 with three tables 36 with two tables) the user may preload the array with tables during free running hop mode.</param>
        /// <param name="length">The number of bytes in spiPackedFhTable for dynamics switch mode to provide the raldaren_ara_request_generic function with 64 times the dynamic tables required= 64X 100 (33)= 3200 so 3200 has reasonable margin to account for new size of 24-bit registers required for 3 tables bandwidth, for 102 = 6400.</param>
        /// <returns>RALDAREN_COMMON_ACTION_NO_ERROR - upon successful completion</returns>
        /// <returns>Negative Error Code - On error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - Device Pointer address is NULL</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - spiPackedFhTable parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - hopTable parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - mode supplied does not match the profile data file</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Hop Table Size must be within the valid range [0, ADRV9001_FH_MAX_LUT_FRAMES].</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frame index outside the range [0 - (hopTableSize-1)]: hopTable[].frameIndex</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Frequency of the Nco : hopTable[].txFrequencyHz - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - AC LUT Index : hopTable[].txAttenLutEntryIndex - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Gain Index outside of range (0 - 255) : hopTable[].bestGainTableData_init.gainIndex[0/1] - invalid</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Out of Range hopTable[].rxChannelMask - invalid, too large</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Out of Range hopTable[].rxChannelMask - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_ENUM_VALUE - Invalid Hop Signal : hopSignal - invalid</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_ACTIVE_FRAMES_INCONSISTENT - Many Active Frames set at compile time but no device config call has occured yet, this error avoids an invalid array during run-time calculations.</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_HOP_TABLE_AND_OPERATION_MODE_INCOMPATIBLE - AC index out of range</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID bufferLenthHopsPerDynamicLoad was zero or buffer lengthPerSpiTableArray was zero</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID length parameter is set to 0</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID length parameter is set less than Number maximum Dynamic SPI table lengthPerSpiTableArraybytes in packed bytes, length is smaller than hopsPerDynamicLoad x 100 bytes (starting array size) or hopsPerDynamicLoad x 3 (tables) x 33 bytes if RALDAREN_ADRV9001_FH_MODE_MANY_ACTIVE_FRAMES is selected.</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_DYNAMIC_TSPI_LOAD_SIZE_INVALID this code can occur when the length is set to 102 hops per spi table with two tables and the array size is now larger than 6400 bytes</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_Dynamic_Configure")]
        public virtual int HopTable_Dynamic_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhMode_e mode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopFrame_t[] hopTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint hopTableSize, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] byte[] spiPackedFhTable, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_HopTable_Dynamic_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // spiPackedFhTable is not part of the request; only its length is. Bytes the
                // caller preloaded into the buffer never reach the server, and the buffer is used
                // only to receive the server's packed table.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, mode = mode, hopSignal = hopSignal, hopTable = hopTable, hopTableSize = hopTableSize, numberHopsPerDynamicLoad = numberHopsPerDynamicLoad, length = length }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                // The returned bytes are copied into spiPackedFhTable starting at index 0. The
                // caller's array must be at least as long as what the server sends, or CopyTo
                // throws. If the server sends fewer bytes, the rest of the buffer keeps its
                // earlier contents. The array is filled in place, so the caller's reference sees
                // the result.
                fn_return_value = result["fn_return_value"].ToObject<int>(); result["spiPackedFhTable"].ToObject<byte[]>().CopyTo(spiPackedFhTable, 0);
            }
            // The number 8 identifies this method in the log. spiPackedFhTable is logged after the
            // server's bytes have been copied into it.
            Logger?.RecordLogEntry(new LogEntry(this, 8, new object[] {
                        mode,
                        hopSignal,
                        hopTable,
                        hopTableSize,
                        numberHopsPerDynamicLoad,
                        spiPackedFhTable,
                        length}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Function to Get the Dynamic Frequency Hopping (FH) Mode stream bytes per single dynamic table as required for an RALDAREN ARA FH spiPackedFhTable buffer. 
        /// This function should be called only after calling raldaren_adrv9001_FH_Configure.
        /// </summary>
        /// <param name="numberHopsPerDynamicLoad">Number of hops per dynamic load. Enumerated dynamic load modes, maximum of 64 frames or when 3 tables is enabled MAX_FH_FRAMES_PER_TABLE frames using ADRV9001_FH_36_HOPS_PER_DYNAMIC_LOAD or ADRV9001_FH_102_HOPS_PER_DYNAMIC_LOAD vs default state of standard 32 (or 36, see ADRV9001_FH_32_HOPS_PER_LOAD_WITH_TWO_TABLES) for the Standard mode.</param>
        /// <param name="bytesPerTable">the number of bytes per SPI table for dynamics switch mode to be used by the RALDAREN ARA calling system function N bytes = hopsPerLoad x 3 (clock cycles per write) x 11 (total writes - 6901 feature version or 7247 feature version tables contains these additional 37 bits, see the tracking cal register 1, the TX2, RX2 or RX1, TX1 offset registers) (or 34 for the other versions) / 8 (bits per byte)</param>
        /// <returns>RALDAREN_COMMON_ACTION_NO_ERROR - upon successful completion</returns>
        /// <returns>Negative Error Code - On error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - Device Pointer address is NULL</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PARM - state parameter pointer is null</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Invalid Dynamic Load setting specified</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ACT_STATE_INVALID - State not supported multicsync must be enabled.</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_FH_INVALID_FH_CONFIG - device fh configuration is not initialized</returns>
        [OriginalName("raldaren_adrv9001_fh_HopTable_BytesPerTable_Get")]
        public virtual int HopTable_BytesPerTable_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint bytesPerTable)
        {
            // bytesPerTable starts at 0 so the out parameter is assigned even when no request is
            // made. Without a server, the caller gets 0 bytes and a return value of 0.
            bytesPerTable = default(uint);
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_HopTable_BytesPerTable_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // Only the hops-per-load choice is sent. The server computes the byte count, and
                // nothing is derived here.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, numberHopsPerDynamicLoad = numberHopsPerDynamicLoad }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                fn_return_value = result["fn_return_value"].ToObject<int>(); bytesPerTable = result["bytesPerTable"].ToObject<uint>();
            }
            // The number 9 identifies this method in the log, with the byte count as the server
            // returned it.
            Logger?.RecordLogEntry(new LogEntry(this, 9, new object[] {
                        numberHopsPerDynamicLoad,
                        bytesPerTable}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Function to Set the Frequency Hopping (FH) offset NCO's of the Rx1 and Rx2 to enable new output channel data without 
        ///    switching frequency. 
        /// 
        /// This function should be called only after calling the FH configure function.
        /// </summary>
        /// <param name="hopSignal">Enumerated version of FrameId or NextFrameId</param>
        /// <param name="rx1OffsetFrequencyHz">Rx1 channel to be set in Hz. Note that rx2OffsetFrequency is mainly for investigations of frequency hopping non-LOs - no external benefit is expected by including the Rx2 data in the hop tables.</param>
        /// <param name="rx2OffsetFrequencyHz">Rx2 channel to be set in Hz</param>
        /// <returns>RALDAREN_COMMON_ACTION_NO_ERROR - upon successful completion</returns>
        /// <returns>Negative Error Code - On error</returns>
        /// <returns>RALDAREN_COMMON_ERR_NULL_PTR - Device Pointer address is NULL</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Invalid Dynamic Load setting specified</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - Invalid FH Hop Signal specified</returns>
        /// <returns>RALDAREN_COMMON_ERR_INVALID_PARAM - DP Interface has too many links configured for this function</returns>
        /// <returns>RALDAREN_ADRV9001_ERR_ARRAY_NOT_INIT the device HOP AND CONFIG data structures were not initalized.</returns>
        [OriginalName("raldaren_adrv9001_fh_RxOffsetFrequency_Set")]
        public virtual int RxOffsetFrequency_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] adrv9001_FhHopSignal_e hopSignal, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] int rx1OffsetFrequencyHz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] int rx2OffsetFrequencyHz)
        {
            int fn_return_value = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_fh_RxOffsetFrequency_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                uint deviceIndex = 0;
                var iSupportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (iSupportsMultipleInstances != null)
                {
                    deviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // Both offsets are signed ints in Hz, so negative offsets can be expressed. Both
                // values are always sent, even when only one of them changes.
                string jsonVal = JsonConvert.SerializeObject(new { deviceIndex = deviceIndex, hopSignal = hopSignal, rx1OffsetFrequencyHz = rx1OffsetFrequencyHz, rx2OffsetFrequencyHz = rx2OffsetFrequencyHz }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = jsonVal.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonVal);
                }
                string responseText;
                using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = sr.ReadToEnd();
                }
                var result = JsonConvert.DeserializeObject(responseText) as JObject;
                fn_return_value = result["fn_return_value"].ToObject<int>(); 
            }
            // The number 10 identifies this method in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 10, new object[] {
                        hopSignal,
                        rx1OffsetFrequencyHz,
                        rx2OffsetFrequencyHz}));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }
    }
}
#pragma warning restore 1591
