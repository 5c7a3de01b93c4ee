/*
 * Two channel-scoped test-disable operations are forwarded to a remote server as JSON POST
 * requests. Each method builds a URL from IPEndPoint and its own operation name, then posts
 * DeviceIndex together with its inputs. It reads fn_return_value from the JSON reply, logs the
 * call and passes that code to HandleServerResult before returning it. When the endpoint address
 * is IPAddress.None, no request is made, the methods return 0, and the call is still logged and
 * handled.
 */
using DortaTor.Peitho;
using System;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_internal_bbdc")]
    public class adrv9001_internal_bbdc : FeatureSet, Iadrv9001_internal_bbdc_labview, Iadrv9001_internal_bbdc
    {
        public adrv9001_internal_bbdc(ExecutionContextBase executionContext) : base(executionContext)
        {
            
        }

        [OriginalName("raldaren_adrv9001_internal_bbdc_TestDisable_Set")]
        public virtual int TestDisable_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool disable)
        {
            int server_return = 0;
            // An endpoint of IPAddress.None skips the whole exchange, so server_return keeps its
            // initial 0 and flows unchanged into the log, HandleServerResult and the return value.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest httpWebRequest = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_adrv9001_internal_bbdc_TestDisable_Set"));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as waiting indefinitely.
                httpWebRequest.Timeout = Timeout_ms ?? -1;
                // DeviceIndex is sent in every payload and stays 0 unless the parent context
                // implements ISupportsMultipleInstances.
                uint DeviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances iSupportsMultipleInstances)
                {
                    DeviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // Property names of the anonymous object become the JSON keys, so the body looks
                // like {"DeviceIndex":0,"channel":...,"disable":true}; Newtonsoft writes the enum
                // as its numeric value by default.
                string postData = JsonConvert.SerializeObject(new
                {
                    DeviceIndex,channel, disable
                }, new JsonSerializerSettings
                {
                    Converters =
                    {
                        new ByteArrayConverter()
                    }
                });
                httpWebRequest.ContentLength = postData.Length;

                // Disposing the writer flushes and closes the request stream, which has to happen
                // before GetResponse sends the request.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(postData);
                }
                // GetResponse throws a WebException for error statuses or a timeout, so those
                // failures surface as exceptions rather than as a return code.
                HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                string result;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
                // The cast assumes the reply is a JSON object; if the fn_return_value key is
                // missing, the indexer yields null and the next line throws.
                JObject json = (JObject)JsonConvert.DeserializeObject(result);
                server_return = json["fn_return_value"].ToObject<Int32>();
            }
            // The second LogEntry argument is 0 here and 1 in TestDisable_Get, which tells this
            // class's two methods apart in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 0, channel, disable));
            base.HandleServerResult(server_return);
            return server_return;
        }

        [OriginalName("raldaren_adrv9001_internal_bbdc_TestDisable_Get")]
        public virtual int TestDisable_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out bool disable)
        {
            // The out parameter must be assigned on every path, so it stays false when no request
            // is made.
            disable = default;
            int server_return = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest httpWebRequest = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_adrv9001_internal_bbdc_TestDisable_Get"));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = Timeout_ms ?? -1;
                uint DeviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances iSupportsMultipleInstances)
                {
                    DeviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                string postData = JsonConvert.SerializeObject(new
                {
                    DeviceIndex,channel
                }, new JsonSerializerSettings
                {
                    Converters =
                    {
                        new ByteArrayConverter()
                    }
                });
                httpWebRequest.ContentLength = postData.Length;

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(postData);
                }
                HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                string result;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(result);
                server_return = json["fn_return_value"].ToObject<Int32>();
                // The reply is expected to carry a "disable" key next to fn_return_value; a
                // missing key throws here.
                disable = json["disable"].ToObject<bool>();
            }
            // Logging happens after the reply is parsed, so the entry records the value received
            // from the server, or false when no request was sent.
            Logger?.RecordLogEntry(new LogEntry(this, 1, channel, disable));
            base.HandleServerResult(server_return);
            return server_return;
        }
    }
}
