/*
 * Forwards seventeen operations as blocking JSON-over-HTTP calls to a server at the feature set's
 * IPEndPoint. Every wrapper takes the same path. It picks a device index from the parent context,
 * serializes that index as "d" together with its own inputs, and POSTs the JSON to a URL whose
 * path equals the wrapper's OriginalNameAttribute string. It then reads back a JSON object whose
 * "fn_return_value" becomes the int result, and outputs come back either as extra keys converted
 * into out parameters or, for Inspect and Delay_Inspect, as fields written into an object the
 * caller passed in. After the exchange, or at once when the endpoint address is IPAddress.None,
 * each wrapper records a log entry tagged with its own index from 0 to 16 and hands the status
 * code to the base class's HandleServerResult. The wrappers share no state of their own and need
 * no call order among themselves; they read only the inherited IPEndPoint, Timeout_ms,
 * ParentContext and Logger members.
 */
using System;
using System.IO;
using System.Net;
using DortaTor.Peitho;
using DortaTor.EvalClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Every public method is virtual, so a subclass can replace one wrapper without touching the
    /// HTTP path of the others. The attribute strings on the class and on each method share the
    /// prefix that also forms every request URL.
    /// </summary>
    [OriginalNameAttribute("raldaren_fpga9001_ssi")]
    public class fpga9001_ssi : global::DortaTor.Peitho.FeatureSet, Ifpga9001_ssi_labview, Ifpga9001_ssi
    {
        /// <summary>
        /// Holds no state of its own. The execution context goes straight to the FeatureSet base
        /// constructor, and the wrappers below read only inherited members.
        /// </summary>
        public fpga9001_ssi(global::DortaTor.Peitho.ExecutionContextBase executionContext) :
            base(executionContext)
        { }

        #region Client wrapper for Calibrate
        /// <summary>
        /// Sends port and channel and receives two unsigned values, "delay" and "sweep", alongside
        /// the status code. Example: a response {"fn_return_value":0,"delay":3,"sweep":7} gives
        /// return 0, delay 3 and sweep 7, and that same pair is what the log entry records.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Calibrate")]
        public virtual int Calibrate([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint delay, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint sweep)
        {
			// Default value initialization
			delay = default(uint);
			sweep = default(uint);

            // Stays 0 when the endpoint check below skips the request. So with IPAddress.None the
            // method returns 0 and the out parameters keep the defaults just assigned; C# also
            // requires both out parameters to be set before any return, which the early assignment
            // guarantees.
            int returnValue = default(int);

            // Network traffic happens only when the endpoint's address differs from
            // IPAddress.None. The log entry and HandleServerResult after this block run in both
            // cases, so a caller cannot tell from them alone whether a request was made.
            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Calibrate", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    // A null Timeout_ms becomes -1, which WebRequest treats as no timeout
                    // (Timeout.Infinite). A value such as 5000 lets GetRequestStream or
                    // GetResponse fail with a WebException after five seconds.
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    // Only a parent context implementing ISupportsMultipleInstances can select a
                    // device. Any other parent, including a null one (the is-pattern is false for
                    // null), leaves the index at 0. Example: DeviceIndex 2 puts "d":2 into the
                    // body.
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    // The anonymous object's property names become the JSON keys, so they must
                    // match what the server reads. For this call the body looks like
                    // {"d":0,"port":...,"channel":...}, and renaming a property here changes the
                    // wire format.
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        port = port,
                        channel = channel,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            // Every wrapper registers the same ByteArrayConverter, so whatever
                            // types it handles are written the same way across all seventeen
                            // calls, including inside nested configuration objects.
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    // Set before GetRequestStream opens the body, because HttpWebRequest does not
                    // accept a change to ContentLength once the request has started. The value is
                    // the character count of the serialized string.
                    request.ContentLength = postData.Length;
                    // Disposing the writer flushes and closes the request stream, which completes
                    // the body. GetResponse has to come after this block; before that point the
                    // request is still waiting for its remaining bytes.
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    // GetResponse sends the request and blocks until the server answers or the
                    // timeout elapses. A timeout, connection failure or HTTP error status throws
                    // WebException, which leaves the method before the log entry and
                    // HandleServerResult run.
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    // The cast expects the body to be a JSON object. An array or scalar body
                    // deserializes to a different token type and the cast throws
                    // InvalidCastException.
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    // fn_return_value must be present. A missing key makes the indexer return
                    // null, and calling ToObject on it throws NullReferenceException before any
                    // out value is read.
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    // delay and sweep are looked up by key, so their order in the response does
                    // not matter. They are assigned only after the status code has been read
                    // successfully.
                    delay = returnObject["delay"].ToObject<uint>();
                    sweep = returnObject["sweep"].ToObject<uint>();
            }
            // The integer 0 identifies this wrapper in the log entry. Each wrapper here passes a
            // different number, from 0 to 16 in declaration order, followed by its inputs and then
            // its outputs as they stand after the exchange.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 0, port, channel, delay, sweep) );
            // Called last, after logging, with the server's status code or 0 when no request was
            // made; the same code is then returned to the caller unchanged.
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Calibrate
        #region Client wrapper for TxClockPolarity_Set
        /// <summary>
        /// Sends channel and the inverted flag, and the response carries only the status code.
        /// Example body: {"d":0,"channel":...,"inverted":true}, with the bool written as a JSON
        /// literal.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_TxClockPolarity_Set")]
        public virtual int TxClockPolarity_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] bool inverted)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_TxClockPolarity_Set", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    // Timeout_ms is read on each call, so changing it affects only requests made
                    // afterwards.
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    // The device index is resolved on every call and not cached, so if the parent
                    // context's DeviceIndex changes between calls, the next request carries the
                    // new value.
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        inverted = inverted,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            // The log records the flag that was requested, not one read back. TxClockPolarity_Get
            // is the wrapper that returns the server's value under "inverted".
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 1, channel, inverted) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  TxClockPolarity_Set
        #region Client wrapper for TxClockPolarity_Get
        /// <summary>
        /// Mirror of TxClockPolarity_Set: it sends only the channel and reads the "inverted" key as
        /// a bool. When no request is made, inverted stays false and the return value stays 0.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_TxClockPolarity_Get")]
        public virtual int TxClockPolarity_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out bool inverted)
        {
			// Default value initialization
			inverted = default(bool);

            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    // A new WebRequest is created for each call; nothing from a previous call's
                    // request or response is reused.
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_TxClockPolarity_Get", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    // The response stream is read to the end as text before parsing, so the whole
                    // reply is held in memory as one string.
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    // A JSON true or false converts directly. Like fn_return_value, the key must
                    // be present or the conversion throws.
                    inverted = returnObject["inverted"].ToObject<bool>();
            }
            // Unlike TxClockPolarity_Set, the inverted value logged here is the one received from
            // the server, or false when the endpoint is IPAddress.None.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 2, channel, inverted) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  TxClockPolarity_Get
        #region Client wrapper for Configure
        /// <summary>
        /// Sends the largest payload in this file: port, channel, two rates in Hz and a
        /// configuration object serialized in full under "ssiCfg". Only the status code comes back,
        /// so this call does not modify ssiCfg. Example body:
        /// {"d":0,"port":...,"channel":...,"interfaceRate_Hz":...,"sampleRate_Hz":...,"ssiCfg":{...}}.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Fpga9001.fpga9001_SsiConfig_t ssiCfg)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Configure", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    // Both rates go out exactly as given, with no check on the client. A null
                    // ssiCfg is written as JSON null, since the serializer settings here keep null
                    // values.
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        port = port,
                        channel = channel,
                        interfaceRate_Hz = interfaceRate_Hz,
                        sampleRate_Hz = sampleRate_Hz,
                        ssiCfg = ssiCfg,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            // The log receives the same ssiCfg object that was serialized into the request.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 3, port, channel, interfaceRate_Hz, sampleRate_Hz, ssiCfg) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Configure
        #region Client wrapper for Inspect
        /// <summary>
        /// ssiCfg is an output even though it is not declared out: the caller passes an existing
        /// object, and this method writes the response's "ssiCfg" fields into it. Members the
        /// response omits keep the values the caller's object already had, because PopulateObject
        /// sets only the members present in the JSON.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Inspect")]
        public virtual int Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] global::DortaTor.EvalClient.Fpga9001.fpga9001_SsiConfig_t ssiCfg)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Inspect", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        port = port,
                        channel = channel,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    // The token is turned back into a JSON string and then populated into ssiCfg,
                    // so the caller sees the new values through its own reference. When the
                    // endpoint is IPAddress.None this line never runs and ssiCfg comes back
                    // exactly as passed in.
                    JsonConvert.PopulateObject(returnObject["ssiCfg"].ToString(), ssiCfg);
            }
            // Logged after population, so the entry refers to the object holding the received
            // values rather than the caller's originals.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 4, port, channel, ssiCfg) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Inspect
        #region Client wrapper for BytesPerSample_Get
        /// <summary>
        /// Returns a single byte count through bytesPerSample, read from the "bytesPerSample" key.
        /// Example: {"fn_return_value":0,"bytesPerSample":4} gives a return value of 0 and
        /// bytesPerSample 4.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_BytesPerSample_Get")]
        public virtual int BytesPerSample_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out byte bytesPerSample)
        {
			// Default value initialization
			bytesPerSample = default(byte);

            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_BytesPerSample_Get", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        port = port,
                        channel = channel,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    bytesPerSample = returnObject["bytesPerSample"].ToObject<byte>();
            }
            // bytesPerSample is logged as received, or as 0 when no request was made.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 5, port, channel, bytesPerSample) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  BytesPerSample_Get
        #region Client wrapper for Reset
        /// <summary>
        /// Takes no arguments, so the body carries only the device index: {"d":0} when the parent
        /// context does not select one. The log entry likewise holds only the wrapper index 6.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Reset")]
        public virtual int Reset()
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Reset", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    // Even with no parameters the device index is still sent, so the server
                    // receives whichever DeviceIndex the parent context reports.
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 6) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Reset
        #region Client wrapper for Rx_TestMode_Configure
        /// <summary>
        /// Sends the channel plus an fpga9001_RxSsiTestModeCfg_t under "ssiTestModeConfig", and
        /// only the status code returns. Tx_TestMode_Configure uses the same key name with a
        /// different type, so the JSON shape under that key depends on which wrapper sent it.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Rx_TestMode_Configure")]
        public virtual int Rx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Fpga9001.fpga9001_RxSsiTestModeCfg_t ssiTestModeConfig)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Rx_TestMode_Configure", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        ssiTestModeConfig = ssiTestModeConfig,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 7, channel, ssiTestModeConfig) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Rx_TestMode_Configure
        #region Client wrapper for Rx_TestMode_Inspect
        /// <summary>
        /// Reads back a single bool, dataError, for the given channel. Only the device index and
        /// the channel are sent.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Rx_TestMode_Inspect")]
        public virtual int Rx_TestMode_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out bool dataError)
        {
			// Default value initialization
			dataError = default(bool);

            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Rx_TestMode_Inspect", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    // dataError defaults to false, so with IPAddress.None a false result and a 0
                    // return come back without any exchange having taken place.
                    dataError = returnObject["dataError"].ToObject<bool>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 8, channel, dataError) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Rx_TestMode_Inspect
        #region Client wrapper for Tx_TestMode_Configure
        /// <summary>
        /// Same shape as Rx_TestMode_Configure, but with fpga9001_TxSsiTestModeCfg_t, its own route
        /// and log index 9. The return value is only a status code.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Tx_TestMode_Configure")]
        public virtual int Tx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Fpga9001.fpga9001_TxSsiTestModeCfg_t ssiTestModeConfig)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Tx_TestMode_Configure", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        ssiTestModeConfig = ssiTestModeConfig,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            // ssiTestModeConfig is logged as the object that was sent; this call writes nothing
            // back into it.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 9, channel, ssiTestModeConfig) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Tx_TestMode_Configure
        #region Client wrapper for Delay_Configure
        /// <summary>
        /// Selects its target by ssiType rather than by port or channel, and sends an
        /// fpga9001_SsiCalibrationCfg_t under "ssiCalibration". Only the status code comes back.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Delay_Configure")]
        public virtual int Delay_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Fpga9001.fpga9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Fpga9001.fpga9001_SsiCalibrationCfg_t ssiCalibration)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Delay_Configure", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        ssiType = ssiType,
                        ssiCalibration = ssiCalibration,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 10, ssiType, ssiCalibration) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Delay_Configure
        #region Client wrapper for Delay_Inspect
        /// <summary>
        /// Counterpart of Delay_Configure: it sends only ssiType and fills the caller's
        /// ssiCalibration object from the response's "ssiCalibration" key, the same in-place
        /// pattern as Inspect. Members the response omits keep their previous values.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Delay_Inspect")]
        public virtual int Delay_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Fpga9001.fpga9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] global::DortaTor.EvalClient.Fpga9001.fpga9001_SsiCalibrationCfg_t ssiCalibration)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Delay_Inspect", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        ssiType = ssiType,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    // returnValue has already been assigned when this runs. If the
                    // "ssiCalibration" key is missing, the indexer gives null, the ToString call
                    // throws, and the method still exits before logging.
                    JsonConvert.PopulateObject(returnObject["ssiCalibration"].ToString(), ssiCalibration);
            }
            // Logged after population, so the entry refers to the object as updated from the
            // server.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 11, ssiType, ssiCalibration) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Delay_Inspect
        #region Client wrapper for Delay_Calibrate
        /// <summary>
        /// Takes only a channel and returns one uint, ssiDelay. Calibrate, by contrast, also takes
        /// a port and returns both delay and sweep.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_Delay_Calibrate")]
        public virtual int Delay_Calibrate([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint ssiDelay)
        {
			// Default value initialization
			ssiDelay = default(uint);

            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_Delay_Calibrate", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
                    // Example: {"fn_return_value":0,"ssiDelay":12} gives ssiDelay 12; when no
                    // request is made, ssiDelay keeps its default of 0.
                    ssiDelay = returnObject["ssiDelay"].ToObject<uint>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 12, channel, ssiDelay) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  Delay_Calibrate
        #region Client wrapper for TxSs_Ratio_Set
        /// <summary>
        /// Sends the channel with an interface rate and a sample rate, each a uint in Hz and so
        /// limited to 0 through 4294967295. No ratio is computed on the client; both raw rates go
        /// to the server.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_TxSs_Ratio_Set")]
        public virtual int TxSs_Ratio_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_TxSs_Ratio_Set", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        interfaceRate_Hz = interfaceRate_Hz,
                        sampleRate_Hz = sampleRate_Hz,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            // Both rates are logged as sent; nothing from the response besides the status code is
            // kept.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 13, channel, interfaceRate_Hz, sampleRate_Hz) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  TxSs_Ratio_Set
        #region Client wrapper for TxSs_Mode_Set
        /// <summary>
        /// Sends data as a raw uint under the key "data"; the client gives it no meaning and no
        /// range.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_TxSs_Mode_Set")]
        public virtual int TxSs_Mode_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint data)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_TxSs_Mode_Set", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        data = data,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 14, channel, data) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  TxSs_Mode_Set
        #region Client wrapper for RxSs_Ratio_Set
        /// <summary>
        /// Same body shape as TxSs_Ratio_Set and OrxSs_Ratio_Set; only the route and the log index,
        /// 15, differ. A change to the payload of one of the three has to be made in each of them
        /// separately.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_RxSs_Ratio_Set")]
        public virtual int RxSs_Ratio_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_RxSs_Ratio_Set", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        interfaceRate_Hz = interfaceRate_Hz,
                        sampleRate_Hz = sampleRate_Hz,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 15, channel, interfaceRate_Hz, sampleRate_Hz) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }

        #endregion      //  RxSs_Ratio_Set
        #region Client wrapper for OrxSs_Ratio_Set
        /// <summary>
        /// Differs from RxSs_Ratio_Set only in its route name and its log index, 16. Like the other
        /// rate setters, it returns nothing but the status code.
        /// </summary>
        [OriginalNameAttribute("raldaren_fpga9001_ssi_OrxSs_Ratio_Set")]
        public virtual int OrxSs_Ratio_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz)
        {
            int returnValue = default(int);

            if (this.IPEndPoint.Address.Equals(IPAddress.None) == false)
            {
                    WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_ssi_OrxSs_Ratio_Set", this.IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? -1;
                    uint deviceIndex = 0;
                    if (this.ParentContext is global::DortaTor.Peitho.ISupportsMultipleInstances info) deviceIndex = info.DeviceIndex;
                    string postData = JsonConvert.SerializeObject(new
                    {
                        d = deviceIndex,
                        channel = channel,
                        interfaceRate_Hz = interfaceRate_Hz,
                        sampleRate_Hz = sampleRate_Hz,
                    }, new global::Newtonsoft.Json.JsonSerializerSettings {
                            Converters = { new global::DortaTor.Peitho.ByteArrayConverter() }
                    });
                    request.ContentLength = postData.Length;
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) 
                    {
                        writer.Write(postData);
                    }
                    string result;
                    using (StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream())) 
                    {
                        result = readStream.ReadToEnd();
                    }
                    JObject returnObject = (JObject)JsonConvert.DeserializeObject(result);
                    returnValue = returnObject["fn_return_value"].ToObject<int>();
            }
            // As in every wrapper, this entry is written even when the endpoint is IPAddress.None
            // and no request was sent.
            this.Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 16, channel, interfaceRate_Hz, sampleRate_Hz) );
            base.HandleServerResult(returnValue);
            return returnValue; 
        }
        #endregion      //  OrxSs_Ratio_Set
    }
}
