using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Holds no state of its own. Every method reads the inherited endpoint, timeout, logger and
    /// parent context at call time, so any change to those between calls applies to the next call.
    /// </summary>
    [OriginalName(@"raldaren_fpga9001_mcs")]
    public class fpga9001_mcs : FeatureSet,
        Ifpga9001_mcs_labview,
        Ifpga9001_mcs
        {
            /// <summary>
            /// Adds no work beyond handing the execution context to FeatureSet.
            /// </summary>
            public fpga9001_mcs(ExecutionContextBase executionContext) : base(executionContext)
            { }
    
            /// <summary>
            /// Sends mcsCfg and returns the server's status code. The body has the form
            /// {"deviceIndex":0,"mcsCfg":{...}}, with mcsCfg serialized by Json.NET's default rules
            /// plus ByteArrayConverter. The other methods repeat these request steps and differ
            /// only in endpoint name, body members, reply members read and log index.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_Configure")]
            public virtual int Configure([ParameterDirection((ParameterDirectionAttribute.Direction)1)]fpga9001_McsCfg_t mcsCfg)
            {
                int fn_return_value = default;
                // IPAddress.None marks an unset endpoint. In that case the whole exchange is
                // skipped and fn_return_value stays 0, but the call is still logged and passed to
                // HandleServerResult.
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_Configure", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    // A null Timeout_ms becomes -1, which WebRequest treats as Timeout.Infinite,
                    // so the request waits without limit. A set value applies to both
                    // GetRequestStream and GetResponse.
                    webRequest.Timeout = this.Timeout_ms??-1;
                    // The server tells devices apart by deviceIndex. It stays 0 unless the parent
                    // context implements ISupportsMultipleInstances; for example, a parent with
                    // DeviceIndex 2 produces {"deviceIndex":2,...}.
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    // The anonymous object's property names become the JSON keys the server reads.
                    // Renaming a parameter or the local deviceIndex therefore changes the wire
                    // format.
                    var content = JsonConvert.SerializeObject(new {deviceIndex,mcsCfg}, new JsonSerializerSettings()
                    {
                        Converters =
                        {
                            new ByteArrayConverter()
                        }
                    });
                    // ContentLength is the string's character count, and it has to be assigned
                    // before GetRequestStream opens the body stream.
                    webRequest.ContentLength = content.Length;
                    // Disposing the writer flushes the JSON and closes the request stream, which
                    // has to happen before GetResponse is called.
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                    {
                        streamWriter.Write(content);
                    }
                    // GetResponse blocks until the server answers or the timeout expires. Network
                    // failures and non-success HTTP statuses surface as WebException, so in those
                    // cases no log entry is written and HandleServerResult is not reached.
                    var response = webRequest.GetResponse();
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(response.GetResponseStream()))
                    {
                        var text = streamReader.ReadToEnd();
                        // The reply has to be a JSON object that holds fn_return_value. A
                        // non-object reply fails the cast and a missing key fails the ToObject
                        // call; either one throws before logging.
                        var j = (JObject)JsonConvert.DeserializeObject(text);
                        fn_return_value = j[@"fn_return_value"].ToObject<int>();
                    }
                }
                // Log index 0 identifies Configure within this class. The entry records mcsCfg,
                // and logging is skipped when no Logger is set.
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)0, mcsCfg));
                // HandleServerResult receives the status code only after it has been logged,
                // including the 0 produced when the exchange was skipped.
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
    
            /// <summary>
            /// Sends only deviceIndex and reads only fn_return_value. Its log entry carries index 1
            /// and no arguments.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_TxSsiConfigure")]
            public virtual int TxSsiConfigure()
            {
                int fn_return_value = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_TxSsiConfigure", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex}, new JsonSerializerSettings()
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
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)1));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
    
            /// <summary>
            /// Performs the same exchange as TxSsiConfigure against the RxSsiConfigure endpoint and
            /// logs it with index 2.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_RxSsiConfigure")]
            public virtual int RxSsiConfigure()
            {
                int fn_return_value = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_RxSsiConfigure", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex}, new JsonSerializerSettings()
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
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)2));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
    
            /// <summary>
            /// Sends only deviceIndex. Configure, TxSsiConfigure, RxSsiConfigure and Start are
            /// separate server calls, and this client enforces no order among them.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_Start")]
            public virtual int Start()
            {
                int fn_return_value = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_Start", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex}, new JsonSerializerSettings()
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
                // Index 3 is what distinguishes Start's entries from those of the other
                // argument-free calls, which otherwise look alike.
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)3));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
    
            /// <summary>
            /// Sends channel alongside deviceIndex and reads latency from the reply. channel is an
            /// enum, which Json.NET writes as its numeric value because no StringEnumConverter is
            /// registered.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_RxMcsToStrobeSampleLatency_Get")]
            public virtual int RxMcsToStrobeSampleLatency_Get([ParameterDirection((ParameterDirectionAttribute.Direction)1)]common_ChannelNumber_e channel,[ParameterDirection((ParameterDirectionAttribute.Direction)2)] out uint latency)
            {
                int fn_return_value = default;
                // An out parameter has to be assigned on every path, so latency is 0 when the
                // exchange is skipped. A reply value that is negative or too large for uint makes
                // ToObject throw.
                latency = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_RxMcsToStrobeSampleLatency_Get", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex ,channel }, new JsonSerializerSettings()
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
                        // This is read after fn_return_value, so the reply has to carry latency
                        // even when the status code signals an error, otherwise this line throws.
                        latency = j[@"latency"].ToObject<uint>();
                    }
                }
                // Logs both the input channel and the latency read back, or 0 when the exchange
                // was skipped, under index 4.
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)4, channel, latency));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
    
            /// <summary>
            /// Each call is an independent request with no cached state, so repeated calls reflect
            /// the server's current mcsDone answer.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_Done_Get")]
            public virtual int Done_Get([ParameterDirection((ParameterDirectionAttribute.Direction)2)] out bool mcsDone)
            {
                int fn_return_value = default;
                // Defaults to false, which is also the value logged when the exchange is skipped.
                mcsDone = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_Done_Get", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex}, new JsonSerializerSettings()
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
                        // The reply has to contain mcsDone; if it is missing, this line throws
                        // after fn_return_value has already been read.
                        mcsDone = j[@"mcsDone"].ToObject<bool>();
                    }
                }
                // Logged under index 5, with mcsDone as read or at its false default.
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)5, mcsDone));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
    
            /// <summary>
            /// mcsStatus is filled in place rather than returned. The caller supplies the instance
            /// and reads its members after the call, and when the exchange is skipped it is left as
            /// passed.
            /// </summary>
            [OriginalName(@"raldaren_fpga9001_Mcs_RxMcsStatus_Get")]
            public virtual int RxMcsStatus_Get([ParameterDirection((ParameterDirectionAttribute.Direction)2)] fpga9001_McsStatus_t mcsStatus)
            {
                int fn_return_value = default;
                if (!this.IPEndPoint.Address.Equals(IPAddress.None))
                {
                    var webRequest = System.Net.WebRequest.Create(string.Format(@"http://{0}/raldaren_fpga9001_Mcs_RxMcsStatus_Get", this.IPEndPoint));
                    webRequest.ContentType = @"application/json";
                    webRequest.Method = @"POST";
                    webRequest.Timeout = this.Timeout_ms??-1;
                    var deviceIndex = 0U;if (this.ParentContext as ISupportsMultipleInstances is ISupportsMultipleInstances sf)
                    {
                        deviceIndex = sf.DeviceIndex;
                    }
                    var content = JsonConvert.SerializeObject(new {deviceIndex}, new JsonSerializerSettings()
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
                        // The reply's mcsStatus member is turned back into text and merged with
                        // PopulateObject. Members absent from the reply keep the values the
                        // caller's instance already had, and a null mcsStatus argument throws
                        // here.
                        JsonConvert.PopulateObject(j[@"mcsStatus"].ToString(), mcsStatus);
                    }
                }
                // Logged under index 6, recorded after the merge.
                this.Logger?.RecordLogEntry(new LogEntry(this, (uint)6, mcsStatus));
                this.HandleServerResult(fn_return_value);
                return fn_return_value;
            }
        }
}
