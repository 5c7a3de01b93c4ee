/*
 * A calibration configuration object is pushed to, or read back from, a remote server over JSON
 * POST requests. Both methods follow the same steps: skip the exchange when the endpoint address
 * is IPAddress.None, and post DeviceIndex plus any inputs to a URL named after the operation. They
 * then read fn_return_value, log the call and pass the code to HandleServerResult.
 * Calibration_Config sends the whole configuration, while Calibration_Config_Inspect sends only
 * DeviceIndex and writes the returned configuration into the object the caller supplied.
 */
using DortaTor.Peitho;
using System;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_internal_fh")]
    public class adrv9001_internal_fh : FeatureSet, Iadrv9001_internal_fh_labview, Iadrv9001_internal_fh
    {
        public adrv9001_internal_fh(ExecutionContextBase executionContext) : base(executionContext)
        {
            
        }

        [OriginalName("raldaren_adrv9001_internal_fh_Calibration_Config")]
        public virtual int Calibration_Config([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_FhCalibrationCfg_t fhCalibrationCfg)
        {
            int server_return = 0;
            // With an IPAddress.None endpoint nothing is sent, and the method returns 0 after
            // still logging and handling that code.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest httpWebRequest = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_adrv9001_internal_fh_Calibration_Config"));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // A null Timeout_ms maps to -1, meaning no time limit on the request.
                httpWebRequest.Timeout = Timeout_ms ?? -1;
                uint DeviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances iSupportsMultipleInstances)
                {
                    DeviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // The configuration object is serialized as a nested JSON value under the key
                // fhCalibrationCfg, next to DeviceIndex; ByteArrayConverter controls how any
                // byte[] members in it are written.
                string postData = JsonConvert.SerializeObject(new
                {
                    DeviceIndex, fhCalibrationCfg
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
                // HTTP error statuses and timeouts throw WebException here instead of producing a
                // return code.
                HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                string result;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(result);
                server_return = json["fn_return_value"].ToObject<Int32>();
            }
            // Index 0 marks this method in the log, and 1 marks the inspect method.
            Logger?.RecordLogEntry(new LogEntry(this, 0, fhCalibrationCfg));
            base.HandleServerResult(server_return);
            return server_return;
        }

        [OriginalName("raldaren_adrv9001_internal_fh_Calibration_Config_Inspect")]
        public virtual int Calibration_Config_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_FhCalibrationCfg_t fhCalibrationCfg)
        {
            int server_return = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest httpWebRequest = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_adrv9001_internal_fh_Calibration_Config_Inspect"));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = Timeout_ms ?? -1;
                uint DeviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances iSupportsMultipleInstances)
                {
                    DeviceIndex = iSupportsMultipleInstances.DeviceIndex;
                }
                // Only DeviceIndex is posted, because the server supplies the configuration in its
                // reply.
                string postData = JsonConvert.SerializeObject(new
                {
                    DeviceIndex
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
                // A reply that is not a JSON object fails the cast, and a missing fn_return_value
                // or fhCalibrationCfg key throws when it is read.
                JObject json = (JObject)JsonConvert.DeserializeObject(result);
                server_return = json["fn_return_value"].ToObject<Int32>();
                // PopulateObject overwrites the members of the existing instance rather than
                // replacing the reference, which is how the result reaches the caller without ref
                // or out. Members absent from the reply keep their previous values.
                JsonConvert.PopulateObject(json["fhCalibrationCfg"].ToString(), fhCalibrationCfg);
            }
            // The log entry holds the same instance that was just populated, so it reflects the
            // server's values, or the caller's untouched object when no request was made.
            Logger?.RecordLogEntry(new LogEntry(this, 1, fhCalibrationCfg));
            base.HandleServerResult(server_return);
            return server_return;
        }
    }
}
