/*
 * Forwards transmit-path operations to a remote server as JSON over HTTP and returns the server's
 * integer status code. Each networked method follows the same steps. If the endpoint address is
 * IPAddress.None it skips the network. Otherwise it POSTs a JSON object holding deviceIndex plus
 * its inputs to a route named after the operation, reads the whole reply, takes fn_return_value
 * from it, and copies any outputs into out parameters or caller-supplied objects. It then logs its
 * arguments through the optional Logger under its own operation number and passes the status to
 * HandleServerResult before returning it. The array-based table methods are overloads that all
 * funnel into one full overload per direction.
 */
using System;
using System.Linq;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Binds the transmit operations of both interfaces to one FeatureSet. The _labview methods are
    /// non-virtual adapters that copy the array and delegate to the virtual overloads. A subclass
    /// that overrides a virtual table method therefore changes the _labview path as well.
    /// </summary>
    [OriginalName("raldaren_adrv9001_tx")]
    public class adrv9001_tx : FeatureSet, Iadrv9001_tx_labview, Iadrv9001_tx
    {
        /// <summary>
        /// Only hands the execution context to FeatureSet. IPEndPoint, Timeout_ms, ParentContext
        /// and Logger are inherited members read at call time, so this constructor stores nothing
        /// of its own.
        /// </summary>
        public adrv9001_tx(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        /// <summary>
        /// Sends a channel and a configuration object to the server. Nothing comes back except the
        /// status code, and the caller's config object is only read, never changed.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Configure")]
        public virtual int Attenuation_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxAttenuationConfig_t config ) {
            // Remains 0 when no request is made. With the endpoint address set to IPAddress.None
            // the method still logs, still calls HandleServerResult with 0, and returns 0.
            int fn_return_value=0;
            // IPAddress.None acts as the "no server" marker. Any other address, including
            // loopback, makes the method perform the HTTP round trip.
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_Attenuation_Configure"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite wait. When
                // a finite timeout expires during GetRequestStream or GetResponse, a WebException
                // propagates out of the method, and neither the log entry nor HandleServerResult
                // runs.
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                // deviceIndex stays 0 unless the parent context implements
                // ISupportsMultipleInstances, in which case that instance's DeviceIndex is sent. A
                // parent without that interface always addresses device 0.
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // Json.NET turns the anonymous object's property names into the JSON keys, giving
                // a body shaped like {"deviceIndex":0,"channel":...,"config":{...}}. The server
                // must expect exactly these key names. The settings add ByteArrayConverter to the
                // converter list for this call.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, config }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                // ContentLength has to be set before GetRequestStream is called; setting it after
                // the request stream has been obtained is rejected by HttpWebRequest.
                webRequest.ContentLength = json.Length;
                string result;
                // Disposing the writer flushes and closes the request stream. That must happen
                // before GetResponse below, otherwise the declared body length would not yet have
                // been written.
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                // GetResponse sends the request and waits for the reply; an HTTP error status
                // surfaces as a WebException rather than as a status code. Disposing the reader
                // closes the response stream.
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                // Parses the reply into a JSON token used through dynamic, so member access is
                // resolved at run time rather than checked by the compiler.
                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                // The reply must carry fn_return_value. Without it, the indexer yields null and
                // the dynamic ToObject call on null throws at run time.
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logging happens after the reply is processed, so entries for reading methods show
            // received values. Each method passes a distinct integer (0 through 22 across this
            // class) after this, then its arguments. A null Logger skips logging without error.
            Logger?.RecordLogEntry(new LogEntry( this, 0, channel, config));
            // The entry is recorded before the status is handled, so the call appears in the log
            // even if HandleServerResult throws for a non-zero code.
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Fills a caller-supplied configuration object rather than returning a new one. The caller
        /// must pass an existing instance, and only the channel travels in the request.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Inspect")]
        public virtual int Attenuation_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_TxAttenuationConfig_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_Attenuation_Inspect"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // The request omits the config object entirely; the server receives only
                // deviceIndex and channel, as {"deviceIndex":0,"channel":...}.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // The reply's "config" token is re-serialized to text and written into the
                // caller's object, so the caller's reference sees the new values. Properties
                // missing from the reply keep their previous values. If the reply has no "config"
                // key, ToString is called on null and throws. The object is populated whatever
                // status code came back.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["config"]).ToString(), config);

            }
            // Logs the config object after it has been populated, so the entry reflects what the
            // server returned, or the caller's unchanged object when no request was made.
            Logger?.RecordLogEntry(new LogEntry( this, 1, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends the control mode for one channel. The enum value is written by Json.NET's normal
        /// handling of enum types, since the settings add no enum converter.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationMode_Set")]
        public virtual int AttenuationMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxAttenuationControlMode_e mode ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_AttenuationMode_Set"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // Payload keys are deviceIndex, channel and mode; renaming the parameter would
                // rename the JSON key the server reads.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, mode }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // The log entry records the requested mode, not anything read back; only the status
            // comes from the reply.
            Logger?.RecordLogEntry(new LogEntry( this, 2, channel, mode));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Reads the current control mode into an out parameter, returning the server status
        /// separately from the value.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationMode_Get")]
        public virtual int AttenuationMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out adrv9001_TxAttenuationControlMode_e mode ) {
            // An out parameter must be assigned on every path. BYPASS is therefore what callers
            // receive when the endpoint is IPAddress.None, not a value reported by the server.
            mode = adrv9001_TxAttenuationControlMode_e.ADRV9001_TX_ATTENUATION_CONTROL_MODE_BYPASS;
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_AttenuationMode_Get"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // The "mode" token is converted to the enum after the status is read, even for a
                // non-zero status, so callers should check the returned code before trusting mode.
                mode = resultSet["mode"].ToObject<adrv9001_TxAttenuationControlMode_e>();
            }
            // The logged mode is the server's value, or BYPASS when no request was sent.
            Logger?.RecordLogEntry(new LogEntry( this, 3, channel, mode));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sets the attenuation for one channel. The ushort parameter limits values to 0 through
        /// 65535 before anything is sent; for example 1500 goes out as "attenuation_mdB":1500.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Set")]
        public virtual int Attenuation_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]ushort attenuation_mdB ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_Attenuation_Set"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, attenuation_mdB }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the channel and the requested value as given by the caller.
            Logger?.RecordLogEntry(new LogEntry( this, 4, channel, attenuation_mdB));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Reads the current attenuation for a channel into an out ushort.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_Get")]
        public virtual int Attenuation_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out ushort attenuation_mdB ) {
            // default for ushort is 0, so a caller without a server sees 0 along with a status of
            // 0.
            attenuation_mdB = default;
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_Attenuation_Get"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // The reply value is converted to ushort; the server must send it under the key
                // "attenuation_mdB", spelled as the parameter name.
                attenuation_mdB = resultSet["attenuation_mdB"].ToObject<ushort>();
            }
            // Logs the value just read, so the entry and the out parameter always agree.
            Logger?.RecordLogEntry(new LogEntry( this, 5, channel, attenuation_mdB));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Enables or disables the output power boost for one channel; the bool is sent as JSON
        /// true or false under "boostEnable".
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_OutputPowerBoost_Set")]
        public virtual int OutputPowerBoost_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool boostEnable ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_OutputPowerBoost_Set"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, boostEnable }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the requested flag, not a value confirmed by the server.
            Logger?.RecordLogEntry(new LogEntry( this, 6, channel, boostEnable));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// The out parameter is boostEnabled, with a trailing d, and the reply key read below uses
        /// the same spelling, which differs from the setter's "boostEnable".
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_OutputPowerBoost_Get")]
        public virtual int OutputPowerBoost_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out bool boostEnabled ) {
            // false is returned when no request is made.
            boostEnabled = default;
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_OutputPowerBoost_Get"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Reads "boostEnabled" from the reply after the status; a missing key throws at
                // run time, as with fn_return_value.
                boostEnabled = resultSet["boostEnabled"].ToObject<bool>();
            }
            Logger?.RecordLogEntry(new LogEntry( this, 7, channel, boostEnabled));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Adapter for the _labview interface. It takes an explicit arraySize alongside the rows
        /// and delegates to the full virtual overload.
        /// </summary>
        public int AttenuationTable_Write_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenTableRow_t[] attenTableRows,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize)
        {
            // Select(x => x).ToArray() builds a new array of the same length holding the same
            // elements, so the delegate call works on a separate array from the caller's. A null
            // attenTableRows throws here, before any request.
            adrv9001_TxAttenTableRow_t[] attenTableRows_converted = attenTableRows.Select(x => x).ToArray();
            // The caller's arraySize is passed through unchanged; it is not replaced by the copy's
            // length.
            return AttenuationTable_Write(channelMask,indexOffset,attenTableRows_converted,arraySize);
        }

        /// <summary>
        /// Convenience overload that derives arraySize from the array, so five rows send arraySize
        /// 5. A null array throws NullReferenceException at Length before any network call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Write")]
        public virtual int AttenuationTable_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenTableRow_t[] attenTableRows)
        {
            return AttenuationTable_Write(channelMask,indexOffset,attenTableRows,(uint)attenTableRows.Length);
        }

        /// <summary>
        /// Writes table rows starting at indexOffset for the channels in channelMask, a uint rather
        /// than a single channel enum. arraySize is sent exactly as given and is not checked
        /// against the array: four rows with arraySize 2 send all four rows plus the number 2.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Write")]
        public virtual int AttenuationTable_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint channelMask,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_TxAttenTableRow_t[] attenTableRows,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_AttenuationTable_Write"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // The whole rows array is serialized as a JSON array under "attenTableRows", next
                // to channelMask, indexOffset and arraySize.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channelMask, indexOffset, attenTableRows, arraySize }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Only this overload logs a write. The convenience and _labview paths reach the log
            // through it, so each table write is recorded once, with all four inputs.
            Logger?.RecordLogEntry(new LogEntry( this, 8, channelMask, indexOffset, attenTableRows, arraySize));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Adapter for the _labview interface. It reads into a copy of the caller's array and then
        /// copies each slot back.
        /// </summary>
        public int AttenuationTable_Read_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxAttenTableRow_t[] attenTableRows,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numAttenIndicesRead)
        {
            // The copy has the same length as the caller's array. Slots that were null stay null
            // in the copy until Read creates rows for them.
            adrv9001_TxAttenTableRow_t[] attenTableRows_converted = attenTableRows.Select(x => x).ToArray();
            // numAttenIndicesRead is passed straight through as an out argument, so the caller
            // gets the count set by the full overload.
            int result = AttenuationTable_Read(channel, indexOffset, attenTableRows_converted, arraySize, out numAttenIndicesRead);

            // Copies every slot back by index over the caller's array length. Rows that Read newly
            // created in the copy's null slots would otherwise never reach the caller.
            for (int i=0; i< attenTableRows.Length; i++)
            {   
                attenTableRows[i] = attenTableRows_converted[i];
            }

            return result;
        }

        /// <summary>
        /// Convenience overload that asks for as many rows as the array holds. For example, a
        /// 16-element array requests arraySize 16; a null array throws at Length.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Read")]
        public virtual int AttenuationTable_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] adrv9001_TxAttenTableRow_t[] attenTableRows,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numAttenIndicesRead)
        {
            return AttenuationTable_Read(channel, indexOffset, attenTableRows, (uint)attenTableRows.Length, out numAttenIndicesRead);
        }
        
        /// <summary>
        /// Reads table rows into the caller's array. Existing elements are populated in place and
        /// null elements are replaced with new rows. The status, the rows and numAttenIndicesRead
        /// all come from the same reply.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_AttenuationTable_Read")]
        public virtual int AttenuationTable_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint indexOffset,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_TxAttenTableRow_t[] attenTableRows,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numAttenIndicesRead ) {
            // numAttenIndicesRead is 0 when no request is made, and the array is left exactly as
            // passed in.
            numAttenIndicesRead = default;
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_AttenuationTable_Read"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // The request carries only the count and offset, not the array. The server decides
                // how many rows to return, and arraySize tells it how many were asked for.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, indexOffset, arraySize }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Rows are placed from index 0 of the caller's array regardless of indexOffset.
                // With indexOffset 10 and three returned rows, they land in slots 0, 1 and 2.
                int rowIndex = 0;
                // The reply must hold an "attenTableRows" array. The array passed in needs at
                // least as many slots as rows returned, or the indexing below throws
                // IndexOutOfRangeException.
                foreach (Newtonsoft.Json.Linq.JToken rowToken in ((Newtonsoft.Json.Linq.JArray)resultSet["attenTableRows"])) {
                    // A null slot gets a fresh row first, because PopulateObject can only write
                    // into an existing object.
                    if (attenTableRows[rowIndex] == null) { attenTableRows[rowIndex] = new adrv9001_TxAttenTableRow_t(); }
                    // rowIndex advances only after the current row is populated, so the slot
                    // written is always the one just checked for null.
                    Newtonsoft.Json.JsonConvert.PopulateObject(rowToken.ToString(), attenTableRows[rowIndex++]);
                }
                // The count is taken from the reply's own field, not from the number of rows
                // iterated above, so the two can differ if the server says so.
                numAttenIndicesRead = resultSet["numAttenIndicesRead"].ToObject<ushort>();
            }
            // Logs after the rows are filled, so the entry carries the received rows and count
            // along with the inputs.
            Logger?.RecordLogEntry(new LogEntry( this, 9, channel, indexOffset, attenTableRows, arraySize, numAttenIndicesRead));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a protection configuration object for one channel. It is serialized under the key
        /// "config", like the other configure methods that take a config parameter.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_PaProtection_Configure")]
        public virtual int PaProtection_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxPaProtectCfg_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_PaProtection_Configure"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, config }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the configuration as sent; the reply contributes only the status.
            Logger?.RecordLogEntry(new LogEntry( this, 10, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Fills a caller-supplied protection configuration in place. The caller must pass a
        /// non-null object, since values are written into it, not returned.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_PaProtection_Inspect")]
        public virtual int PaProtection_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_TxPaProtectCfg_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_PaProtection_Inspect"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Populates only the properties present in the reply's "config" token; any the
                // server omits keep the caller's earlier values. A reply without "config" throws
                // when ToString is called on null.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["config"]).ToString(), config);

            }
            // The logged object is the same instance the caller holds, after population.
            Logger?.RecordLogEntry(new LogEntry( this, 11, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a tone-generation setting for one channel. The parameter name tone becomes the
        /// JSON key, unlike the methods that use "config".
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_InternalToneGeneration_Configure")]
        public virtual int InternalToneGeneration_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxInternalToneGeneration_t tone ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_InternalToneGeneration_Configure"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, tone }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the tone object as sent.
            Logger?.RecordLogEntry(new LogEntry( this, 12, channel, tone));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Fills a caller-supplied tone object in place from the server's reply.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_InternalToneGeneration_Inspect")]
        public virtual int InternalToneGeneration_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_TxInternalToneGeneration_t tone ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_InternalToneGeneration_Inspect"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Reads from the reply key "tone", matching this method's parameter name; the
                // server must answer under that key or the null ToString throws.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["tone"]).ToString(), tone);

            }
            // The logged tone reflects the populated values.
            Logger?.RecordLogEntry(new LogEntry( this, 13, channel, tone));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a slew rate limiter configuration under "config" for one channel.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_SlewRateLimiter_Configure")]
        public virtual int SlewRateLimiter_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_SlewRateLimiterCfg_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_SlewRateLimiter_Configure"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, config }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the configuration as sent.
            Logger?.RecordLogEntry(new LogEntry( this, 14, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Populates a caller-supplied slew rate limiter configuration from the reply.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_SlewRateLimiter_Inspect")]
        public virtual int SlewRateLimiter_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_SlewRateLimiterCfg_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_SlewRateLimiter_Inspect"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // As with the other Inspect methods, population happens even when the status is
                // non-zero, so the returned code decides whether the values are usable.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["config"]).ToString(), config);

            }
            // Logs the populated configuration.
            Logger?.RecordLogEntry(new LogEntry( this, 15, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a ramp configuration whose JSON key is "paRampCfg", taken from the parameter name.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_PaRamp_Configure")]
        public virtual int PaRamp_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PaRampCfg_t paRampCfg ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_PaRamp_Configure"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, paRampCfg }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the ramp configuration as sent.
            Logger?.RecordLogEntry(new LogEntry( this, 16, channel, paRampCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Populates a caller-supplied ramp configuration from the reply.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_PaRamp_Inspect")]
        public virtual int PaRamp_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_PaRampCfg_t paRampCfg ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_PaRamp_Inspect"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Reads the reply under "paRampCfg", the same key this method's configure
                // counterpart sends.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["paRampCfg"]).ToString(), paRampCfg);

            }
            // Logs the ramp configuration after population.
            Logger?.RecordLogEntry(new LogEntry( this, 17, channel, paRampCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a pin-control configuration for one channel under "config".
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_PinControl_Configure")]
        public virtual int Attenuation_PinControl_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxAttenuationPinControlCfg_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_Attenuation_PinControl_Configure"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, config }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the configuration as sent.
            Logger?.RecordLogEntry(new LogEntry( this, 18, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Populates a caller-supplied pin-control configuration in place.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_Attenuation_PinControl_Inspect")]
        public virtual int Attenuation_PinControl_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_TxAttenuationPinControlCfg_t config ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_Attenuation_PinControl_Inspect"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Only properties present in the reply's "config" are overwritten.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["config"]).ToString(), config);

            }
            // Logs the populated configuration.
            Logger?.RecordLogEntry(new LogEntry( this, 19, channel, config));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a signed frequency offset and a bool immediate flag for one channel. Negative
        /// offsets are allowed by the int type; for example -250 is sent as
        /// "frequencyOffset_Hz":-250.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_FrequencyCorrection_Set")]
        public virtual int FrequencyCorrection_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]int frequencyOffset_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool immediate ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_FrequencyCorrection_Set"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // Both immediate and frequencyOffset_Hz go in the same JSON object, so the server
                // receives them together in one request.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, frequencyOffset_Hz, immediate }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs both inputs along with the channel.
            Logger?.RecordLogEntry(new LogEntry( this, 20, channel, frequencyOffset_Hz, immediate));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Switches a channel's loopback setting with one bool sent as "loopbackEnable".
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_DataPath_Loopback_Set")]
        public virtual int DataPath_Loopback_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool loopbackEnable ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_DataPath_Loopback_Set"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, loopbackEnable }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

            }
            // Logs the requested flag.
            Logger?.RecordLogEntry(new LogEntry( this, 21, channel, loopbackEnable));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Reads a status object that is not tied to a channel. The caller passes an existing
        /// instance that is filled in place.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Tx_LolActuatorFilterDcOffset_Status_Get")]
        public virtual int LolActuatorFilterDcOffset_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_TxlolActuatorFilterDcOffsetStatus_t status ) {
            int fn_return_value=0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/{1}",IPEndPoint,"raldaren_adrv9001_Tx_LolActuatorFilterDcOffset_Status_Get"));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances multipleInstance) deviceIndex = multipleInstance.DeviceIndex;
                // With no channel parameter, the body holds only the device index, as in
                // {"deviceIndex":0}.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new ByteArrayConverter() }});
                webRequest.ContentLength = json.Length;
                string result;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                } 
                using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                } 

                dynamic resultSet = Newtonsoft.Json.JsonConvert.DeserializeObject(result);
                fn_return_value = resultSet["fn_return_value"].ToObject<int>();

                // Populates the caller's status object from the reply key "status"; properties
                // missing from the reply keep their previous values.
                Newtonsoft.Json.JsonConvert.PopulateObject(((Newtonsoft.Json.Linq.JToken)resultSet["status"]).ToString(), status);

            }
            // Logs only the populated status object, since this method has no other arguments.
            Logger?.RecordLogEntry(new LogEntry( this, 22, status));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

    }
}
