/*
 * Exposes the device's MCS calls as remote calls over HTTP. Each method POSTs a JSON object to a
 * path on this.IPEndPoint named after the server-side function, then turns the JSON reply into an
 * integer return code plus any outputs. Every method runs the same steps in order: build the body
 * with a device index, write it, read the whole reply, parse it, log the call and pass the return
 * code to HandleServerResult. When the endpoint address is IPAddress.None nothing is sent, and the
 * method returns 0 with its outputs left at their starting values. Outputs come back either
 * through C# out parameters or by filling in objects the caller passes.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    using System;
    using System.Net;
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The endpoint, timeout, logger and parent context come from FeatureSet, since the constructor
    /// only forwards the execution context; each call reads those settings when it runs.
    /// </summary>
    [OriginalName("raldaren_adrv9001_mcs")]
    public class adrv9001_mcs : FeatureSet, Iadrv9001_mcs_labview, Iadrv9001_mcs
    {
        public adrv9001_mcs(ExecutionContextBase executionContext)
            : base(executionContext)
        { }

        /// <summary>
        /// mcsStatus is not a C# out parameter, so the caller must pass an existing instance; its
        /// members are overwritten from the reply's "mcsStatus" object.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_Status_Get")]
        public virtual int Status_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_McsStatus_t mcsStatus)
        {
            int fn_return_value = 0;

            // An endpoint address of IPAddress.None skips the whole exchange: fn_return_value
            // stays 0 and the outputs keep their starting values, but the call is still logged and
            // returns 0.
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_Mcs_Status_Get");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // With no Timeout_ms configured the request uses -1, which WebRequest treats as an
                // infinite wait.
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // client code to populate request by convention
                uint deviceIndex = 0;
                // is ParentContext ISupportsMultipleInstances
                if (ParentContext is ISupportsMultipleInstances supportsMultipleInstances)
                {
                    // Only a parent implementing ISupportsMultipleInstances supplies an index; any
                    // other parent leaves it at 0, so the server receives device 0.
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }
                // The member names of the anonymous type become the JSON keys, so they must match
                // the names the server reads; for a single-instance parent the body is
                // {"deviceIndex":0}.
                var requestParameterData = new { deviceIndex };

                string json = JsonConvert.SerializeObject(requestParameterData, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                // ContentLength has to be set before GetRequestStream is called; for
                // {"deviceIndex":0} it is 17.
                webRequest.ContentLength = json.Length;

                // Disposing the writer flushes and closes the request stream, which completes the
                // body before GetResponse runs.
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                string result;
                // GetResponse sends the request and waits up to the timeout; a timeout or an error
                // HTTP status surfaces as a WebException, and the method then exits without
                // logging or returning a code.
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }

                // The cast requires the reply to be a JSON object; if "fn_return_value" or an
                // output key is missing, the indexer returns null and the conversion after it
                // throws.
                JObject parsedResult = (JObject)JsonConvert.DeserializeObject(result);
                fn_return_value = parsedResult["fn_return_value"].ToObject<int>();
                JsonConvert.PopulateObject(parsedResult["mcsStatus"].ToString(), mcsStatus);
            }
            // Logged under this method's index 0 after the exchange, so the entry holds the values
            // read from the server, or the caller's unchanged object when nothing was sent.
            Logger?.RecordLogEntry(new LogEntry(this, 0, mcsStatus));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Reads the software status enum from the reply's "mcsSwStatus" value.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_SwStatus_Get")]
        public virtual int SwStatus_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_McsSwStatus_e mcsSwStatus)
        {
            // A C# out parameter must be assigned on every path, so READY is what the caller gets
            // whenever no request is sent.
            mcsSwStatus = adrv9001_McsSwStatus_e.ADRV9001_MCSSWSTATUS_READY;
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_Mcs_SwStatus_Get");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // client code to populate request by convention
                uint deviceIndex = 0;
                // is ParentContext ISupportsMultipleInstances
                if (ParentContext is ISupportsMultipleInstances supportsMultipleInstances)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }
                var requestParameterData = new { deviceIndex };

                string json = JsonConvert.SerializeObject(requestParameterData, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = json.Length;

                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                string result;
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }

                JObject parsedResult = (JObject)JsonConvert.DeserializeObject(result);
                fn_return_value = parsedResult["fn_return_value"].ToObject<int>();
                // Converted straight into the out parameter; unlike Status_Get, no caller-supplied
                // object is involved.
                mcsSwStatus = parsedResult["mcsSwStatus"].ToObject<adrv9001_McsSwStatus_e>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 1, mcsSwStatus));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Takes a channel in the request and returns the 16-bit value of the reply's "latency"
        /// key.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_TxMcsToStrobeSampleLatency_Get")]
        public virtual int TxMcsToStrobeSampleLatency_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort latency)
        {
            latency = 0;
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_Mcs_TxMcsToStrobeSampleLatency_Get");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // client code to populate request by convention
                uint deviceIndex = 0;
                // is ParentContext ISupportsMultipleInstances
                if (ParentContext is ISupportsMultipleInstances supportsMultipleInstances)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }
                // The channel enum is written as its numeric value, because these serializer
                // settings register no string enum converter.
                var requestParameterData = new { deviceIndex, channel };

                string json = JsonConvert.SerializeObject(requestParameterData, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = json.Length;

                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                string result;
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }

                JObject parsedResult = (JObject)JsonConvert.DeserializeObject(result);
                fn_return_value = parsedResult["fn_return_value"].ToObject<int>();
                latency = parsedResult["latency"].ToObject<ushort>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 2, channel, latency));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends port, channel and the delay structure; the reply is read only for its return code,
        /// so nothing is written back into mcsDelay.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_ChannelMcsDelay_Set")]
        public virtual int ChannelMcsDelay_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_McsDelay_t mcsDelay)
        {
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_Mcs_ChannelMcsDelay_Set");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // client code to populate request by convention
                uint deviceIndex = 0;
                // is ParentContext ISupportsMultipleInstances
                if (ParentContext is ISupportsMultipleInstances supportsMultipleInstances)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }
                // mcsDelay is serialized under the "mcsDelay" key, next to the device index, port
                // and channel.
                var requestParameterData = new { deviceIndex, port, channel, mcsDelay };

                string json = JsonConvert.SerializeObject(requestParameterData, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = json.Length;

                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                string result;
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }

                JObject parsedResult = (JObject)JsonConvert.DeserializeObject(result);
                fn_return_value = parsedResult["fn_return_value"].ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 3, port, channel, mcsDelay));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Read counterpart of ChannelMcsDelay_Set. The request leaves out mcsDelay, and the
        /// reply's "mcsDelay" object is written into the instance the caller passes, as in
        /// Status_Get.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_ChannelMcsDelay_Get")]
        public virtual int ChannelMcsDelay_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_McsDelay_t mcsDelay)
        {
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_Mcs_ChannelMcsDelay_Get");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // client code to populate request by convention
                uint deviceIndex = 0;
                // is ParentContext ISupportsMultipleInstances
                if (ParentContext is ISupportsMultipleInstances supportsMultipleInstances)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }
                var requestParameterData = new { deviceIndex, port, channel };

                string json = JsonConvert.SerializeObject(requestParameterData, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = json.Length;

                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                string result;
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }

                JObject parsedResult = (JObject)JsonConvert.DeserializeObject(result);
                fn_return_value = parsedResult["fn_return_value"].ToObject<int>();
                // PopulateObject parses the ToString text again; members absent from the reply
                // keep the values the caller's object already had.
                JsonConvert.PopulateObject(parsedResult["mcsDelay"].ToString(), mcsDelay);
            }
            Logger?.RecordLogEntry(new LogEntry(this, 4, port, channel, mcsDelay));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }
    }
}
