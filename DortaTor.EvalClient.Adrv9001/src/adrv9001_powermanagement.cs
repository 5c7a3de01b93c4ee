/*
 * Sends a power management settings object to the device server in one POST and returns the
 * server's integer code. The body nests the settings under "powerManagementSettings" next to
 * deviceIndex. With an endpoint of IPAddress.None the call sends nothing and returns 0.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    using System;
    using System.Net;
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    [OriginalName("raldaren_adrv9001_powermanagement")]
    public class adrv9001_powermanagement : FeatureSet, Iadrv9001_powermanagement_labview, Iadrv9001_powermanagement
    {
        public adrv9001_powermanagement(ExecutionContextBase executionContext)
            : base(executionContext)
        { }

        /// <summary>
        /// Only the return code is read back. The settings object goes unchanged into the log entry
        /// at index 0, and then the code is passed to HandleServerResult.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powermanagement_Configure")]
        public virtual int Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerManagementSettings_t powerManagementSettings)
        {
            int fn_return_value = 0;

            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest webRequest = WebRequest.Create($"http://{this.IPEndPoint}/raldaren_adrv9001_powermanagement_Configure");
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = this.Timeout_ms ?? -1;

                // client code to populate request by convention
                uint deviceIndex = 0;
                // is ParentContext ISupportsMultipleInstances
                if (ParentContext is ISupportsMultipleInstances supportsMultipleInstances)
                {
                    // deviceIndex stays 0 unless the parent implements ISupportsMultipleInstances,
                    // and it is sent alongside the settings.
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }
                var requestParameterData = new { deviceIndex, powerManagementSettings };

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

                // The cast throws if the reply is not a JSON object, and a missing
                // "fn_return_value" key makes the conversion after it throw.
                JObject parsedResult = (JObject)JsonConvert.DeserializeObject(result);
                fn_return_value = parsedResult["fn_return_value"].ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 0, powerManagementSettings));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }
    }
}
