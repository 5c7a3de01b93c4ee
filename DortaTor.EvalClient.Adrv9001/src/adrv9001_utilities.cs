using System;
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.IO;
using System.Text;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Every method here forwards one utility call to the board's HTTP server. The route name
    /// equals the OriginalName value, and each call returns the server's integer status.
    /// </summary>
    [OriginalName("raldaren_adrv9001_utilities")]
    public class adrv9001_utilities
        : FeatureSet
        , Iadrv9001_utilities_labview
        , Iadrv9001_utilities
    {
        /// <summary>
        /// The execution context passed in is handed to FeatureSet. The endpoint, timeout, logger
        /// and parent context used by every call here come through it.
        /// </summary>
        public adrv9001_utilities(ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }

        /// <summary>
        /// <para>Loads ADRV9001 ARM firmware from a binary image in an SPI flash or file using single SPI byte writes.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="armImagePath">ARM firmware file path or Space-separated device paths in the case of flash.</param>
        /// <param name="spiWriteMode">SPI write mode to use where spi bus writes can be single, dual, or quad</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_ArmImage_Load")]
        public virtual int ArmImage_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string armImagePath, 
                                         [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
                int __result = 0;
                                // When the endpoint address is IPAddress.None, no request is sent.
                                // The method then skips the HTTP call, logs the inputs and hands a
                                // result of 0 to HandleServerResult, so the caller sees success
                                // without any device activity.
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_ArmImage_Load", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    // A null Timeout_ms becomes -1, which WebRequest treats as an infinite
                    // timeout. A slow firmware load then blocks the calling thread until the
                    // server answers or the connection fails.
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    // The index stays 0 unless the parent context supports multiple instances, so
                    // a single-device setup always addresses device 0. With several devices, the
                    // parent's DeviceIndex chooses the board that receives the command.
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The JSON keys come from the anonymous object's member names, so armImagePath
                    // and spiWriteMode must keep these names for the server to recognise them.
                    // __device_index is always sent first.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, armImagePath, spiWriteMode }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    // The content length is the UTF-8 byte count, not the character count. A path
                    // with non-ASCII characters takes more bytes than characters, and this length
                    // has to match what the StreamWriter actually writes.
                    __request.ContentLength = Encoding.UTF8.GetByteCount(__requestParameters);
                    // The writer is disposed before GetResponse is called. Disposing it closes the
                    // request stream, and the body has to be complete before the response can be
                    // read.
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    // The "as" cast yields null if the reply is not a JSON object, and the next
                    // line then throws. The server must always answer with an object.
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    // fn_return_value carries the device API's status: zero or more means success
                    // and a negative value means failure. It is converted to int, so the value
                    // must fit in 32 bits.
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                // The log entry is written before HandleServerResult runs. A failing result is
                // therefore still recorded with its inputs, whatever HandleServerResult then does
                // with it. The number 0 identifies this method in the log.
                Logger?.RecordLogEntry(new LogEntry(this, 0, new object[] {/*in*/armImagePath, /*in*/spiWriteMode})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Loads ADRV9001 Stream Processor firmware from a binary image in an SPI flash or file with single, dual, or quad SPI writes.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="streamImagePath">Stream Processor firmware file path or space-separated device paths in the case of flash.</param>
        /// <param name="spiWriteMode">SPI write mode to use where spi bus writes can be single, dual, or quad</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_StreamImage_Load")]
        public virtual int StreamImage_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string streamImagePath, 
                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_StreamImage_Load", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The stream image path and the write mode are sent under these exact key
                    // names, together with the device index.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, streamImagePath, spiWriteMode }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = Encoding.UTF8.GetByteCount(__requestParameters);
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                // The number 1 identifies this method in the log. Each method in this class uses
                // its own number, from 0 to 9.
                Logger?.RecordLogEntry(new LogEntry(this, 1, new object[] {/*in*/streamImagePath, /*in*/spiWriteMode})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Loads ADRV9001 RX gain table from a file.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="port">RX port (i.e. RX1A, RX2B, etc.) for which to apply parameters</param>
        /// <param name="rxGainTablePath">RX Gain Table file path</param>
        /// <param name="channel">RX channel (i.e. RX1, RX2, etc.) for which to apply RX parameters</param>
        /// <param name="lnaConfig">RX LNA configuration parameter structure pointer</param>
        /// <param name="gainTableType">RX gain table type argument</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_RxGainTable_Load")]
        public virtual int RxGainTable_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  common_Port_e port, 
                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string rxGainTablePath, 
                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  common_ChannelNumber_e channel, 
                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  adrv9001_RxLnaConfig_t lnaConfig, 
                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  adrv9001_RxGainTableType_e gainTableType)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_RxGainTable_Load", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The lnaConfig structure is serialized as a nested JSON object under the key
                    // lnaConfig. Its own field names become keys as well, so renaming those fields
                    // also changes the request.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, port, rxGainTablePath, channel, lnaConfig, gainTableType }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = Encoding.UTF8.GetByteCount(__requestParameters);
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                Logger?.RecordLogEntry(new LogEntry(this, 2, new object[] {/*in*/port, /*in*/rxGainTablePath, /*in*/channel, /*in*/lnaConfig, /*in*/gainTableType})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Loads ADRV9001 TX attenuation table from a file.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="txAttenTablePath">TX attenuation table file path</param>
        /// <param name="txChannelMask">Bit mask where bits 0-3 represent ADRV9001 TX1, TX2, TX3, TX4 respectively</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_TxAttenTable_Load")]
        public virtual int TxAttenTable_Load([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string txAttenTablePath, 
                                             [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint txChannelMask)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_TxAttenTable_Load", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // txChannelMask is sent as an unsigned number exactly as given. According to
                    // its parameter description, bits 0 to 3 select TX1 to TX4, so a value of 3
                    // selects TX1 and TX2.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, txAttenTablePath, txChannelMask }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = Encoding.UTF8.GetByteCount(__requestParameters);
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                Logger?.RecordLogEntry(new LogEntry(this, 3, new object[] {/*in*/txAttenTablePath, /*in*/txChannelMask})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Exercise ADRV9001 FW commands to wait for a specified amount of time supplied in milliseconds.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="waitInterval_ms">desired interval to wait in ms</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_WaitMs")]
        public virtual int WaitMs([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint waitInterval_ms)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_WaitMs", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The wait interval is sent to the server as a number of milliseconds. The
                    // HTTP timeout set above has to be longer than this interval, or the request
                    // times out before the wait finishes.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, waitInterval_ms }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = __requestParameters.Length;
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                Logger?.RecordLogEntry(new LogEntry(this, 4, new object[] {/*in*/waitInterval_ms})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Performs required preparation for quick calibration from below Api.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="init">Structure containing initial parameters to initialize device within testing environment</param>
        /// <param name="armImagePath">ARM firmware path for reload use</param>
        /// <param name="streamImagePath">SU stream firmware path for reload use</param>
        /// <param name="armImageVer">ARM firmware version sent as an external argument</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_SystemDebugPreCalibrate")]
        public virtual int SystemDebugPreCalibrate([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  adrv9001_Init_t init, 
                                                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string armImagePath, 
                                                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string streamImagePath, 
                                                   [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  string armImageVer)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_SystemDebugPreCalibrate", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The whole init structure is serialized into the request together with the
                    // two image paths and the version string. This makes this request body much
                    // larger than those of the other calls.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, init, armImagePath, streamImagePath, armImageVer }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = Encoding.UTF8.GetByteCount(__requestParameters);
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                Logger?.RecordLogEntry(new LogEntry(this, 5, new object[] {/*in*/init, /*in*/armImagePath, /*in*/streamImagePath, /*in*/armImageVer})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Clean up procedures post calibration from below Api.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_SystemDebugPostCalibrate")]
        public virtual int SystemDebugPostCalibrate()
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_SystemDebugPostCalibrate", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // Only the device index is sent, because this call has no other inputs.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = __requestParameters.Length;
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                // The log entry has an empty argument list because the method takes no parameters.
                Logger?.RecordLogEntry(new LogEntry(this, 6, new object[] {})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Gets the Init calibration coefficient vector table size. Read Init calibration coefficient vector table chunk.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calNo">Calibration number (index of Init calibration) for which to make request</param>
        /// <param name="maskChannel1">Applied TX initialization profile from previous calibration</param>
        /// <param name="maskChannel2">Applied TX initialization profile from previous calibration</param>
        /// <param name="addr">Pass By Value - The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="size">Pass Value - size in bytes of data array</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the system's Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients from previous calibration</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_VectTblChunkRead")]
        public virtual int InitCals_WarmBoot_Coefficients_VectTblChunkRead([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  ushort calNo, 
                                                                           [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel1, 
                                                                           [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel2, 
                                                                           [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  out uint addr, 
                                                                           [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  out uint size, 
                                                                           [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  out uint initMask, 
                                                                           [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  out uint profMask)
        {
                // The out values are set to zero first so they always have a value, even when no
                // endpoint address is configured and no request is sent. In that case the caller
                // gets addr, size, initMask and profMask all equal to 0, together with a result of
                // 0.
                addr = default(uint);
                size = default(uint);
                initMask = default(uint);
                profMask = default(uint);
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_VectTblChunkRead", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The anonymous object's member names become the JSON keys. Renaming a
                    // parameter therefore changes the key the server receives, and the server
                    // would no longer match the request.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, calNo, maskChannel1, maskChannel2 }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = __requestParameters.Length;
                    string __responses;
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    // Every key read here must be present in the response. The indexer returns
                    // null for a missing key, and calling ToObject on that null throws, so a reply
                    // without addr, size, initMask or profMask ends the call with an exception.
                    __result = __responsesObj["fn_return_value"].ToObject<int>();addr = __responsesObj["addr"].ToObject<uint>();
                    size = __responsesObj["size"].ToObject<uint>();
                    initMask = __responsesObj["initMask"].ToObject<uint>();
                    profMask = __responsesObj["profMask"].ToObject<uint>();
                }
                // The out values are logged after the response has been read, so the log shows
                // what the server returned. When no request is sent, it shows zeros.
                Logger?.RecordLogEntry(new LogEntry(this, 7, new object[] {/*in*/calNo, /*in*/maskChannel1, /*in*/maskChannel2, /*out*/addr, /*out*/size, /*out*/initMask, /*out*/profMask})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Gets the Init calibration coefficient vector table data for given chunk size and address.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calVecTblData">Array of data from Init cal coefficients table fw mem space, pass by value addr</param>
        /// <param name="maskChannel1">Applied TX initialization profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <param name="maskChannel2">Applied TX initialization profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <param name="addr">The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="size">Size in bytes of data array to be read - matches size from VectTblChunkRead API</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the device's Init Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients TX channel profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        public int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] calVecTblData, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint size)
        {
                // Each signed byte is cast to an unsigned byte with the same bit pattern, so -1
                // becomes 255 and -128 becomes 128. The copy is a separate array of the same
                // length, so the caller's array is only updated by the loop below.
                byte[] vcalVecTblData = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(calVecTblData, (x) => (byte)x));
                int result = InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get(maskChannel1, maskChannel2, addr, initMask, profMask, vcalVecTblData, size);
                // The bytes filled in by the server are copied back into the caller's signed
                // array, reversing the cast above, so 255 comes back as -1. This loop also runs
                // when no request was sent, and then it only writes back the original values.
                for (int i = 0; i < calVecTblData.Length; i++) calVecTblData[i] = (sbyte)vcalVecTblData[i];
                return result;
        }

        /// <summary>
        /// <para>Gets the Init calibration coefficient vector table data for given chunk size and address.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calVecTblData">Array of data from Init cal coefficients table fw mem space, pass by value addr</param>
        /// <param name="maskChannel1">Applied TX initialization profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <param name="maskChannel2">Applied TX initialization profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <param name="addr">The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the device's Init Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients TX channel profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel1, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel2, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint addr, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint initMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint profMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]  byte[] calVecTblData)
        {
                // The buffer's length is passed as the size, so the number of bytes requested
                // always matches the space available. For example, a 256-byte array asks for a
                // 256-byte chunk.
                return InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get(maskChannel1, maskChannel2, addr, initMask, profMask, calVecTblData, (uint)calVecTblData.Length);
        }

        /// <summary>
        /// <para>Gets the Init calibration coefficient vector table data for given chunk size and address.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calVecTblData">Array of data from Init cal coefficients table fw mem space, pass by value dataArry</param>
        /// <param name="maskChannel1">Applied TX initialization profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <param name="maskChannel2">Applied TX initialization profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <param name="addr">The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="size">Size in bytes of data array to be read - matches size from VectTblChunkRead API</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the device's Init Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients TX channel profile from previous calibration - return value from VectTblChunkRead API</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel1, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel2, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint addr, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint initMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint profMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]  byte[] calVecTblData, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint size)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Get", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // Only the size is sent, not the buffer. The server returns the bytes under
                    // the key calVecTblData.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, maskChannel1, maskChannel2, addr, initMask, profMask, size }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = __requestParameters.Length;
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    // CopyTo starts at index 0 and throws if the returned array is longer than
                    // calVecTblData. The buffer must therefore hold at least as many bytes as the
                    // server returns. Bytes beyond the returned length keep whatever the caller
                    // put there.
                    __result = __responsesObj["fn_return_value"].ToObject<int>();__responsesObj["calVecTblData"].ToObject<byte[]>().CopyTo(calVecTblData, 0);
                }
                // calVecTblData is logged as an output after the copy, so the entry holds the data
                // returned by the server. The requested size is logged next to it.
                Logger?.RecordLogEntry(new LogEntry(this, 8, new object[] {/*in*/maskChannel1, /*in*/maskChannel2, /*in*/addr, /*in*/initMask, /*in*/profMask, /*out*/calVecTblData, /*in*/size})); HandleServerResult(__result);
                return __result;
        }

        /// <summary>
        /// <para>Sets the Init calibration coefficient vector table data for given chunk size and address.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calVecTblData">Data from Init cal coefficients table fw mem space, pass by value addr</param>
        /// <param name="maskChannel1">Applied channel and TX initialization profiles</param>
        /// <param name="maskChannel2">Applied channel and TX initialization profiles</param>
        /// <param name="addr">The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="size">Size in bytes of data array to be written</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the device's Init Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients TX channel profile</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        public int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel1, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint maskChannel2, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint addr, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint initMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint profMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] sbyte[] calVecTblData, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint size)
        {
                byte[] vcalVecTblData = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(calVecTblData, (x) => (byte)x));
                // The signed buffer is cast to unsigned bytes with the same bit patterns before it
                // is sent. This lets the LabVIEW caller pass signed data that the server still
                // receives as raw bytes.
                return InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set(maskChannel1, maskChannel2, addr, initMask, profMask, vcalVecTblData, size);
        }

        /// <summary>
        /// <para>Sets the Init calibration coefficient vector table data for given chunk size and address.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calVecTblData">Data from Init cal coefficients table fw mem space, pass by value addr</param>
        /// <param name="maskChannel1">Applied channel and TX initialization profiles</param>
        /// <param name="maskChannel2">Applied channel and TX initialization profiles</param>
        /// <param name="addr">The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the device's Init Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients TX channel profile</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel1, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel2, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint addr, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint initMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint profMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] calVecTblData)
        {
                // The buffer's length is passed as the size, so every byte of calVecTblData is
                // sent and declared. A 128-byte array is sent with a size of 128.
                return InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set(maskChannel1, maskChannel2, addr, initMask, profMask, calVecTblData, (uint)calVecTblData.Length);
        }

        /// <summary>
        /// <para>Sets the Init calibration coefficient vector table data for given chunk size and address.</para>
        /// <para>ADRICS</para>
        /// </summary>
        /// <param name="calVecTblData">Data from Init cal coefficients table fw mem space, pass by value dataArry</param>
        /// <param name="maskChannel1">Applied channel and TX initialization profiles</param>
        /// <param name="maskChannel2">Applied channel and TX initialization profiles</param>
        /// <param name="addr">The keyword argument is used for this top level HAL API due to Warmboot not taking the API to different addresses within its warmboot algorithm</param>
        /// <param name="size">Size in bytes of data array to be written</param>
        /// <param name="initMask">Init calibration mask from the Init calibration sequence code, we compare it against the device's Init Calibration Mask prior to attempting to warmboot calibration coefficients</param>
        /// <param name="profMask">Init cal coefficients TX channel profile</param>
        /// <returns>Integer value indicating success (>= 0) or failure (< 0).</returns>
        [OriginalName("raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel1, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint maskChannel2, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint addr, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint initMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint profMask, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  byte[] calVecTblData, 
                                                                            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]  uint size)
        {
                int __result = 0;
                                if (!IPEndPoint.Address.Equals(IPAddress.None))
                                {
                    WebRequest __request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_Utilities_InitCals_WarmBoot_Coefficients_MaxArrayChunk_Set", IPEndPoint));
                    __request.ContentType = "application/json";
                    __request.Method = "POST";
                    __request.Timeout = Timeout_ms ?? -1;
                    uint __device_index = 0;
                    if (ParentContext is ISupportsMultipleInstances) __device_index = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                    // The byte array goes through ByteArrayConverter, so its JSON form is whatever
                    // that converter writes, not the serializer's default. The server has to read
                    // calVecTblData in that same form.
                    string __requestParameters = JsonConvert.SerializeObject(new { __device_index, maskChannel1, maskChannel2, addr, initMask, profMask, calVecTblData, size }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                    __request.ContentLength = __requestParameters.Length;
                    using (var __sw = new StreamWriter(__request.GetRequestStream()))
                    {
                        __sw.Write(__requestParameters);
                    }

                    string __responses;
                    using (var __sr = new StreamReader(__request.GetResponse().GetResponseStream()))
                    {
                        __responses = __sr.ReadToEnd();
                    }
                    var __responsesObj = JsonConvert.DeserializeObject(__responses) as JObject;
                    __result = __responsesObj["fn_return_value"].ToObject<int>();
                }
                // The number 9 identifies the set call in the log. The sent buffer is logged as an
                // input.
                Logger?.RecordLogEntry(new LogEntry(this, 9, new object[] {/*in*/maskChannel1, /*in*/maskChannel2, /*in*/addr, /*in*/initMask, /*in*/profMask, /*in*/calVecTblData, /*in*/size})); HandleServerResult(__result);
                return __result;
        }
    }
}
