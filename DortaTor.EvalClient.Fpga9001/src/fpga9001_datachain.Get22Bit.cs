/*
 * Forwards fpga9001 data-chain calls to a remote server as JSON POST requests and copies the reply
 * back into the caller's return value, out parameters and arrays. Each networked method builds a
 * URL from IPEndPoint and its OriginalName, sends deviceIndex plus its inputs, and reads
 * "fn_return_value" and any output fields from the reply. If the endpoint address equals
 * IPAddress.None, no request is sent, the result stays 0 and outputs keep their defaults or
 * current contents, but the call is still logged and passed to HandleServerResult. Overloads
 * without a length take it from gainIndexData.Length. The _labview variants copy signed arrays
 * into temporary unsigned or byte arrays, call the core method, then copy the results back.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace DortaTor.EvalClient.Fpga9001
{
    public partial class fpga9001_datachain : FeatureSet, Ifpga9001_datachain_labview, Ifpga9001_datachain
    {
        /// <summary>
        /// Reads the DMA master settings for one port. Only port (plus deviceIndex) is sent, and
        /// the two booleans come back as named fields of the reply.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Master_Get")]
        public virtual int Dma_Master_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out bool enableMasterToEnable, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out bool enableMasterToTrigger)
        {
            // Out parameters must be assigned on every path. When no server is configured they
            // stay false, and that false value is also what gets logged.
            enableMasterToEnable = default(bool);
            enableMasterToTrigger = default(bool);

            // Stays 0 when the request is skipped, so HandleServerResult and the caller then see
            // 0.
            var result = default(int);

            // IPAddress.None marks "no server". Only the address is compared, so the port plays no
            // part in this check.
            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                // The path segment is the same string as the OriginalName attribute, so the server
                // routes by the native function name; the host and port come from IPEndPoint's
                // string form.
                var webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Dma_Master_Get");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite timeout.
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // Used as the device index when the parent context cannot report one.
                var deviceIndex = 0u;

                // Only contexts implementing ISupportsMultipleInstances pick which device the
                // server addresses; any other context targets device 0.
                if (base.ParentContext is ISupportsMultipleInstances exectuionContextInstance)
                {
                    deviceIndex = exectuionContextInstance.DeviceIndex;
                }

                // The anonymous type's property names become the JSON keys, so renaming a local
                // here changes the wire format the server expects.
                var request = new { deviceIndex, port };
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() }});

                // Set before GetRequestStream is called, because the body length has to be known
                // once writing begins.
                webRequest.ContentLength = json.Length;

                // Disposing the writer flushes and closes the request body, which has to be
                // finished before GetResponse is called.
                using (var requestStream = new StreamWriter(webRequest.GetRequestStream()))
                {
                    requestStream.Write(json);
                }

                var responseValue = string.Empty;

                // A timeout or an error status makes GetResponse throw WebException. It is not
                // caught here, so logging and HandleServerResult are skipped on that path.
                using (var responseStream = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    responseValue = responseStream.ReadToEnd();
                }

                // The cast needs the reply to be a JSON object. A missing key returns null from
                // the indexer, and calling ToObject on that null throws.
                var jobject = (JObject)JsonConvert.DeserializeObject(responseValue);
                result = jobject["fn_return_value"].ToObject<int>();
                enableMasterToEnable = jobject["enableMasterToEnable"].ToObject<bool>();
                enableMasterToTrigger = jobject["enableMasterToTrigger"].ToObject<bool>();
            }
            
			// Log id 12 records the input together with the outputs as they stand after the call,
			// whether or not a request was sent. A null Logger skips logging.
			this.Logger?.RecordLogEntry(new LogEntry(this, 12, port, enableMasterToEnable, enableMasterToTrigger));
            // The result goes to the base class before it is returned.
            base.HandleServerResult(result);
            return result;
        }

        /// <summary>
        /// Sends port, channel and the DMA configuration. Only the return code comes back, so this
        /// method has no output fields to copy.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Wait")]
        public virtual int Dma_Wait([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] fpga9001_DmaCfg_t dmaCfg)
        {
            var result = default(int);

            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Dma_Wait");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                var deviceIndex = 0u;

                if (base.ParentContext is ISupportsMultipleInstances exectuionContextInstance)
                {
                    deviceIndex = exectuionContextInstance.DeviceIndex;
                }

                // dmaCfg is serialized by Json.NET as a nested value under the key "dmaCfg", using
                // whatever members the type exposes to serialization.
                var request = new { deviceIndex, port, channel, dmaCfg };
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() }});

                webRequest.ContentLength = json.Length;

                using (var requestStream = new StreamWriter(webRequest.GetRequestStream()))
                {
                    requestStream.Write(json);
                }

                var responseValue = string.Empty;

                using (var responseStream = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    responseValue = responseStream.ReadToEnd();
                }

                var jobject = (JObject)JsonConvert.DeserializeObject(responseValue);
                result = jobject["fn_return_value"].ToObject<int>();
            }
            
			// Log id 13 records the three inputs.
			this.Logger?.RecordLogEntry(new LogEntry(this, 13, port, channel, dmaCfg));
            base.HandleServerResult(result);
            return result;
        }

        /// <summary>
        /// Adapter for signed array types. Each int or sbyte array is copied into a new uint or
        /// byte array, the core overload fills those copies, and the values are written back into
        /// the caller's arrays. The casts keep the bit pattern in the default unchecked context: an
        /// int of -1 becomes 0xFFFFFFFF and then -1 again, and an sbyte of -2 becomes byte 254 and
        /// then -2.
        /// </summary>
        public int Data_Get_22I22Q_GainChange_GainIndex_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            var iDataUInt32 = iData.Select((x) => (uint)x).ToArray();
            var qDataUInt32 = qData.Select((x) => (uint)x).ToArray();
            var gainChangeDataUInt32 = gainChangeData.Select((x) => (byte)x).ToArray();
            var gainIndexDataUInt32 = gainIndexData.Select((x) => (byte)x).ToArray();

            // length is passed through unchanged and is not checked against the array sizes.
            var result = this.Data_Get_22I22Q_GainChange_GainIndex(port, channel, iDataUInt32, qDataUInt32, gainChangeDataUInt32, gainIndexDataUInt32, length);

            // The core method filled only the temporary copies, so without these loops the
            // caller's arrays would stay unchanged. Each copy has the same length as its source,
            // so the indices stay in range.
            for (var i = 0; i < iData.Length; i++)
            {
                iData[i] = (int)iDataUInt32[i];
            }

            for (var i = 0; i < qData.Length; i++)
            {
                qData[i] = (int)qDataUInt32[i];
            }

            for (var i = 0; i < gainChangeData.Length; i++)
            {
                gainChangeData[i] = (sbyte)gainChangeDataUInt32[i];
            }

            for (var i = 0; i < gainIndexData.Length; i++)
            {
                gainIndexData[i] = (sbyte)gainIndexDataUInt32[i];
            }

            return result;
        }

        /// <summary>
        /// Uses gainIndexData.Length as the sample count. For example, a 1024-element gainIndexData
        /// requests 1024 samples whatever the sizes of the other arrays. A null gainIndexData
        /// throws before any request is made.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex")]
        public virtual int Data_Get_22I22Q_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] uint[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] uint[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            return this.Data_Get_22I22Q_GainChange_GainIndex(port, channel, iData, qData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Sends port, channel and length, then copies the four arrays from the reply into the
        /// caller's arrays starting at index 0. The arrays are filled only from the reply, and
        /// their current contents are never sent.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex")]
        public virtual int Data_Get_22I22Q_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] uint[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] uint[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            var result = default(int);

            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                var deviceIndex = 0u;

                if (base.ParentContext is ISupportsMultipleInstances exectuionContextInstance)
                {
                    deviceIndex = exectuionContextInstance.DeviceIndex;
                }

                var request = new { deviceIndex, port, channel, length };
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() }});

                webRequest.ContentLength = json.Length;

                using (var requestStream = new StreamWriter(webRequest.GetRequestStream()))
                {
                    requestStream.Write(json);
                }

                var responseValue = string.Empty;

                using (var responseStream = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    responseValue = responseStream.ReadToEnd();
                }

                var jobject = (JObject)JsonConvert.DeserializeObject(responseValue);
                result = jobject["fn_return_value"].ToObject<int>();
                // CopyTo throws ArgumentException if the reply array is longer than the
                // destination. If it is shorter, the trailing destination elements keep their
                // previous values.
                jobject["iData"].ToObject<uint[]>().CopyTo(iData, 0);
                jobject["qData"].ToObject<uint[]>().CopyTo(qData, 0);
                jobject["gainChangeData"].ToObject<byte[]>().CopyTo(gainChangeData, 0);
                jobject["gainIndexData"].ToObject<byte[]>().CopyTo(gainIndexData, 0);
            }
            
			// Log id 14 records the arrays after they have been filled, or unchanged if no request
			// was sent.
			this.Logger?.RecordLogEntry(new LogEntry(this, 14, port, channel, iData, qData, gainChangeData, gainIndexData, length));
            base.HandleServerResult(result);
            return result;
        }

        /// <summary>
        /// Signed variant of the adapter. iData and qData are already int, so Select with an
        /// identity lambda only makes copies for the core method to fill. The gain arrays still
        /// round-trip through byte as in the unsigned adapter.
        /// </summary>
        public int Data_Get_22I22QSigned_GainChange_GainIndex_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            var iDataUInt32 = iData.Select((x) => x).ToArray();
            var qDataUInt32 = qData.Select((x) => x).ToArray();
            var gainChangeDataUInt32 = gainChangeData.Select((x) => (byte)x).ToArray();
            var gainIndexDataUInt32 = gainIndexData.Select((x) => (byte)x).ToArray();

            var result = this.Data_Get_22I22QSigned_GainChange_GainIndex(port, channel, iDataUInt32, qDataUInt32, gainChangeDataUInt32, gainIndexDataUInt32, length);

            for (var i = 0; i < iData.Length; i++)
            {
                // The cast is a no-op on int. The loop exists only to copy the filled temporary
                // back into the caller's array.
                iData[i] = (int)iDataUInt32[i];
            }

            for (var i = 0; i < qData.Length; i++)
            {
                qData[i] = (int)qDataUInt32[i];
            }

            for (var i = 0; i < gainChangeData.Length; i++)
            {
                gainChangeData[i] = (sbyte)gainChangeDataUInt32[i];
            }

            for (var i = 0; i < gainIndexData.Length; i++)
            {
                gainIndexData[i] = (sbyte)gainIndexDataUInt32[i];
            }

            return result;
        }

        /// <summary>
        /// As with the unsigned overload, the sample count comes from gainIndexData.Length.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] int[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] int[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            return this.Data_Get_22I22QSigned_GainChange_GainIndex(port, channel, iData, qData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Same exchange as the unsigned core method, but iData and qData are read from the reply
        /// as int[], so negative sample values arrive without reinterpretation.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            var result = default(int);

            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                var deviceIndex = 0u;

                if (base.ParentContext is ISupportsMultipleInstances exectuionContextInstance)
                {
                    deviceIndex = exectuionContextInstance.DeviceIndex;
                }

                var request = new { deviceIndex, port, channel, length };
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() }});

                webRequest.ContentLength = json.Length;

                using (var requestStream = new StreamWriter(webRequest.GetRequestStream()))
                {
                    requestStream.Write(json);
                }

                var responseValue = string.Empty;

                using (var responseStream = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    responseValue = responseStream.ReadToEnd();
                }

                var jobject = (JObject)JsonConvert.DeserializeObject(responseValue);
                result = jobject["fn_return_value"].ToObject<int>();
                // These copies follow the same CopyTo length rules: a longer reply array throws,
                // and a shorter one leaves the trailing elements as they were.
                jobject["iData"].ToObject<int[]>().CopyTo(iData, 0);
                jobject["qData"].ToObject<int[]>().CopyTo(qData, 0);
                jobject["gainChangeData"].ToObject<byte[]>().CopyTo(gainChangeData, 0);
                jobject["gainIndexData"].ToObject<byte[]>().CopyTo(gainIndexData, 0);
            }
            
			// Log id 15 distinguishes this signed call from the unsigned one in the log.
			this.Logger?.RecordLogEntry(new LogEntry(this, 15, port, channel, iData, qData, gainChangeData, gainIndexData, length));
            base.HandleServerResult(result);
            return result;
        }

        public int Data_Get_22I22QInterleaved_GainChange_GainIndex_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] iqData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            // The uint copy keeps each int's bits, so the copy-back loop below restores negative
            // values exactly.
            var iqDataUInt32 = iqData.Select((x) => (uint)x).ToArray();
            var gainChangeDataUInt32 = gainChangeData.Select((x) => (byte)x).ToArray();
            var gainIndexDataUInt32 = gainIndexData.Select((x) => (byte)x).ToArray();

            var result = this.Data_Get_22I22QInterleaved_GainChange_GainIndex(port, channel, iqDataUInt32, gainChangeDataUInt32, gainIndexDataUInt32, length);

            for (var i = 0; i < iqData.Length; i++)
            {
                iqData[i] = (int)iqDataUInt32[i];
            }

            for (var i = 0; i < gainChangeData.Length; i++)
            {
                gainChangeData[i] = (sbyte)gainChangeDataUInt32[i];
            }

            for (var i = 0; i < gainIndexData.Length; i++)
            {
                gainIndexData[i] = (sbyte)gainIndexDataUInt32[i];
            }

            return result;
        }

        /// <summary>
        /// The sample count comes from gainIndexData.Length, not from iqData.Length, so the two
        /// arrays can differ in size.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QInterleaved_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] uint[] iqData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData)
        {
            return this.Data_Get_22I22QInterleaved_GainChange_GainIndex(port, channel, iqData, gainChangeData, gainIndexData, (uint)gainIndexData.Length);
        }

        /// <summary>
        /// Sends port, channel and length, then copies the single "iqData" array and both gain
        /// arrays from the reply into the caller's arrays at index 0.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex")]
        public virtual int Data_Get_22I22QInterleaved_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] uint[] iqData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
        {
            var result = default(int);

            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                var deviceIndex = 0u;

                if (base.ParentContext is ISupportsMultipleInstances exectuionContextInstance)
                {
                    deviceIndex = exectuionContextInstance.DeviceIndex;
                }

                var request = new { deviceIndex, port, channel, length };
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() }});

                webRequest.ContentLength = json.Length;

                using (var requestStream = new StreamWriter(webRequest.GetRequestStream()))
                {
                    requestStream.Write(json);
                }

                var responseValue = string.Empty;

                using (var responseStream = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    responseValue = responseStream.ReadToEnd();
                }

                var jobject = (JObject)JsonConvert.DeserializeObject(responseValue);
                result = jobject["fn_return_value"].ToObject<int>();
                // The reply's iqData must fit in the caller's array or CopyTo throws. The expected
                // size relative to length is set by the server, not by this method.
                jobject["iqData"].ToObject<uint[]>().CopyTo(iqData, 0);
                jobject["gainChangeData"].ToObject<byte[]>().CopyTo(gainChangeData, 0);
                jobject["gainIndexData"].ToObject<byte[]>().CopyTo(gainIndexData, 0);
            }
            
			// Log id 16 records the combined array along with both gain arrays and the requested
			// length.
			this.Logger?.RecordLogEntry(new LogEntry(this, 16, port, channel, iqData, gainChangeData, gainIndexData, length));
            base.HandleServerResult(result);
            return result;
        }
    }
}
