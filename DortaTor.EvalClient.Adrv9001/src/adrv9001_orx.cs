/*
 * Sets and reads the ORx gain index for a channel through an HTTP JSON exchange. Each method POSTs
 * to a path on this.IPEndPoint named after the server function, with a body carrying deviceIndex
 * plus the inputs, and the reply's "fn_return_value" becomes the method's result. With an endpoint
 * address of IPAddress.None no request is made and both methods return 0.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    using System;
    using System.Net;
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    [OriginalName("raldaren_adrv9001_orx")]
    public class adrv9001_orx : FeatureSet, Iadrv9001_orx_labview, Iadrv9001_orx
    {
        public adrv9001_orx(ExecutionContextBase executionContext)
            : base(executionContext)
        { }

        /// <summary>
        /// Sends channel and gainIndex and reads the reply only for its return code; the log entry
        /// at index 0 records the inputs even when nothing was sent.
        /// </summary>
        [OriginalName("raldaren_adrv9001_ORx_Gain_Set")]
        public virtual int Gain_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte gainIndex)
        {
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_ORx_Gain_Set");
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
                // gainIndex is a single byte, so it goes out as a plain JSON number; for example,
                // a gainIndex of 12 appears as "gainIndex":12.
                var requestParameterData = new { deviceIndex, channel, gainIndex };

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
            Logger?.RecordLogEntry(new LogEntry(this, 0, channel, gainIndex));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// gainIndex starts at 0 because an out parameter must be assigned on every path, so 0 is
        /// what the caller sees when the endpoint is IPAddress.None.
        /// </summary>
        [OriginalName("raldaren_adrv9001_ORx_Gain_Get")]
        public virtual int Gain_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte gainIndex)
        {
            gainIndex = 0;
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_ORx_Gain_Get");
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
                // The reply's "gainIndex" value is converted to a byte; if the key is missing, the
                // indexer returns null and the conversion throws.
                gainIndex = parsedResult["gainIndex"].ToObject<byte>();
            }
            // Logged at index 1 after the exchange, so the entry records the gain index read from
            // the server rather than the starting 0.
            Logger?.RecordLogEntry(new LogEntry(this, 1, channel, gainIndex));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }
    }
}
