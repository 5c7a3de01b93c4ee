/*
 * Forwards a refclk frequency setting to a remote server using the same exchange as the Mcs
 * client. frequency_set POSTs {"deviceIndex":n,"frequency_hz":f} to its own endpoint and returns
 * the reply's fn_return_value, skipping the request when the endpoint address is IPAddress.None.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace DortaTor.EvalClient.Fpga9001
{
    [OriginalName(@"raldaren_fpga9001_refclk")]
    public class fpga9001_refclk : FeatureSet,
        Ifpga9001_refclk_labview,
        Ifpga9001_refclk
        {
            public fpga9001_refclk(ExecutionContextBase executionContext) : base(executionContext)
            { }
    
            /// <summary>
            /// frequency_hz is a uint, so it can range from 0 to 4294967295 and is sent unchanged;
            /// for example, 30720000 goes out as "frequency_hz":30720000. This client applies no
            /// range check.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_refclk_frequency_set")]
            public virtual int frequency_set([ParameterDirection((ParameterDirectionAttribute.Direction)1)]uint frequency_hz)
            {
                int fn_return_value = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_refclk_frequency_set", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex,frequency_hz}, new JsonSerializerSettings()
                    {
                        Converters =
                        {
                            new ByteArrayConverter()
                        }
                    });
                    webRequest.ContentLength = content.Length;
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                    {
                        streamWriter.Write(content);
                    }
                    var response = webRequest.GetResponse();
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(response.GetResponseStream()))
                    {
                        var text = streamReader.ReadToEnd();
                        var j = (JObject)JsonConvert.DeserializeObject(text);
                        fn_return_value = j[@"fn_return_value"].ToObject<int>();
                    }
                }
                // Index 0 follows this class's own numbering, so it coincides with Configure's
                // index in the Mcs client. The LogEntry also receives this, the issuing object.
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)0, frequency_hz));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
        }
}
