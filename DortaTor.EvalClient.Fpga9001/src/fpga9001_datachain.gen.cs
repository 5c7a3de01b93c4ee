/*
 * Posts sample buffers, symbol buffers and a packed hop table to a remote server as JSON over
 * HTTP, one URL path per server routine. Each full-argument method builds the URL from IPEndPoint
 * and its routine name, sends deviceIndex plus its arguments, reads fn_return_value from the
 * reply, then logs the call and hands the code to HandleServerResult. Overloads without a count
 * take it from an array length, and the _labview overloads cast signed arrays to unsigned before
 * delegating, so every path for a routine ends in one method. When IPEndPoint holds IPAddress.None
 * nothing is sent, yet logging and result handling still run with a code of 0.
 */
namespace DortaTor.EvalClient.Fpga9001 {
    
    
    public partial class fpga9001_datachain : global::DortaTor.Peitho.FeatureSet, global::DortaTor.EvalClient.Fpga9001.Ifpga9001_datachain_labview, global::DortaTor.EvalClient.Fpga9001.Ifpga9001_datachain {
        /// <summary>
        /// Sends one interleaved buffer for a port and channel and returns the server's code. This
        /// file has no overload that derives length or converts signed input for this routine, so
        /// callers pass length themselves, and it is sent as given without any check against
        /// iqData.Length.
        /// </summary>
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved")]
        public virtual int Data_Set_12IQInterleaved([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] ushort[] iqData, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            // Stays 0 unless a reply is parsed, so a skipped exchange reports 0 both to the log
            // and to HandleServerResult.
            int returnInt32 = default(int);
            // Equals compares address values, so an endpoint whose address is IPAddress.None skips
            // the whole HTTP exchange, whatever its port.
            if (!IPEndPoint.Address.Equals(global::System.Net.IPAddress.None)) {
                global::System.Net.WebRequest request = global::System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as Timeout.Infinite, so
                // the call can wait indefinitely for a reply.
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = default(uint);
                // deviceIndex is sent as 0 unless the parent context implements
                // ISupportsMultipleInstances, in which case its DeviceIndex goes into every
                // request body.
                global::DortaTor.Peitho.ISupportsMultipleInstances serverContext = ParentContext as global::DortaTor.Peitho.ISupportsMultipleInstances;
                if ((serverContext != null)) {
                    deviceIndex = serverContext.DeviceIndex;
                }
                // The anonymous type's property names become the JSON keys, so renaming a
                // parameter here changes the key sent; every method in this file uses the same
                // settings with ByteArrayConverter registered.
                string serverResult = Newtonsoft.Json.JsonConvert.SerializeObject(new {deviceIndex = deviceIndex, port = port, channel = channel, iqData = iqData, length = length}, new Newtonsoft.Json.JsonSerializerSettings() {
                            Converters = {
                                new global::DortaTor.Peitho.ByteArrayConverter()}});
                // ContentLength has to be set before GetRequestStream is called, because the
                // request cannot change it once the body stream is open.
                request.ContentLength = serverResult.Length;
                // Disposing the writer flushes and closes the request stream, which has to happen
                // before GetResponse so the body is complete when the reply is awaited.
                using (global::System.IO.StreamWriter requestStream = new global::System.IO.StreamWriter(request.GetRequestStream())) {
                    requestStream.Write(serverResult);
                }
                // GetResponse throws WebException on an error status or timeout; the exception
                // leaves the method, so no code is parsed, nothing is logged and
                // HandleServerResult is not called.
                using (global::System.IO.StreamReader responseStream = new global::System.IO.StreamReader(request.GetResponse().GetResponseStream()))  {
                    serverResult = responseStream.ReadToEnd();
                }
                // The reply must be a JSON object holding an integer fn_return_value: a non-object
                // reply fails the cast, and a missing key yields a null token, so ToObject throws.
                returnInt32 = ((global::Newtonsoft.Json.Linq.JObject)(Newtonsoft.Json.JsonConvert.DeserializeObject(serverResult)))["fn_return_value"].ToObject<int>();
            }
            // Runs after the exchange, or right away when it was skipped, and records the caller's
            // arguments; each routine in this file passes its own number to LogEntry, 38 through
            // 42 here.
            Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 38, new object[] {
                        port,
                        channel,
                        iqData,
                        length}));
            // HandleServerResult sees every code before it is returned, including the 0 of a
            // skipped exchange.
            HandleServerResult(returnInt32);
            return returnInt32;
        }
        
        public int Data_Set_12I12Q_labview([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] short[] iData, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] short[] qData, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            // Select throws ArgumentNullException for a null array, before any request is built.
            ushort[] iData_ = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(iData, x => ((ushort)(x))));
            ushort[] qData_ = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(qData, x => ((ushort)(x))));
            // Goes to the full-argument form, which performs the exchange.
            return Data_Set_12I12Q(port, channel, iData_, qData_, length);
        }
        
        /// <summary>
        /// Fills in length from qData.Length alone, so an iData of 100 elements with a qData of 80
        /// sends length 80. The size of iData is never consulted, and a null qData throws
        /// NullReferenceException here.
        /// </summary>
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_12I12Q")]
        public virtual int Data_Set_12I12Q([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] ushort[] iData, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] ushort[] qData) {
            return Data_Set_12I12Q(port, channel, iData, qData, ((uint)(qData.Length)));
        }
        
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_12I12Q")]
        public virtual int Data_Set_12I12Q([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] ushort[] iData, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] ushort[] qData, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            int returnInt32 = default(int);
            if (!IPEndPoint.Address.Equals(global::System.Net.IPAddress.None)) {
                global::System.Net.WebRequest request = global::System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Set_12I12Q", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // Timeout_ms is read per call, so changing it affects the next request only.
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = default(uint);
                global::DortaTor.Peitho.ISupportsMultipleInstances serverContext = ParentContext as global::DortaTor.Peitho.ISupportsMultipleInstances;
                if ((serverContext != null)) {
                    deviceIndex = serverContext.DeviceIndex;
                }
                // Body keys are deviceIndex, port, channel, iData, qData and length, in that
                // order.
                string serverResult = Newtonsoft.Json.JsonConvert.SerializeObject(new {deviceIndex = deviceIndex, port = port, channel = channel, iData = iData, qData = qData, length = length}, new Newtonsoft.Json.JsonSerializerSettings() {
                            Converters = {
                                new global::DortaTor.Peitho.ByteArrayConverter()}});
                request.ContentLength = serverResult.Length;
                using (global::System.IO.StreamWriter requestStream = new global::System.IO.StreamWriter(request.GetRequestStream())) {
                    requestStream.Write(serverResult);
                }
                using (global::System.IO.StreamReader responseStream = new global::System.IO.StreamReader(request.GetResponse().GetResponseStream()))  {
                    serverResult = responseStream.ReadToEnd();
                }
                // fn_return_value is the only field read from this reply; any other keys the
                // server returns are ignored.
                returnInt32 = ((global::Newtonsoft.Json.Linq.JObject)(Newtonsoft.Json.JsonConvert.DeserializeObject(serverResult)))["fn_return_value"].ToObject<int>();
            }
            // Logs both arrays together with the length that was sent, whether it came from the
            // caller or from qData.Length.
            Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 39, new object[] {
                        port,
                        channel,
                        iData,
                        qData,
                        length}));
            HandleServerResult(returnInt32);
            return returnInt32;
        }
        
        /// <summary>
        /// Reinterprets each signed symbol as a byte by unchecked cast, for example -1 to 255 and
        /// -128 to 128, then delegates with the caller's length.
        /// </summary>
        public int Data_Set_8S_labview([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] sbyte[] symbols, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            byte[] symbols_ = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(symbols, x => ((byte)(x))));
            return Data_Set_8S(port, channel, symbols_, length);
        }
        
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_8S")]
        public virtual int Data_Set_8S([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] byte[] symbols) {
            // length defaults to symbols.Length, so 256 symbols send length 256; a null array
            // throws NullReferenceException before any request.
            return Data_Set_8S(port, channel, symbols, ((uint)(symbols.Length)));
        }
        
        /// <summary>
        /// Full-argument form for Data_Set_8S. symbols already carries its own size, but length is
        /// sent as a separate key and nothing here ties the two together.
        /// </summary>
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_8S")]
        public virtual int Data_Set_8S([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] byte[] symbols, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            int returnInt32 = default(int);
            if (!IPEndPoint.Address.Equals(global::System.Net.IPAddress.None)) {
                global::System.Net.WebRequest request = global::System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Set_8S", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = default(uint);
                global::DortaTor.Peitho.ISupportsMultipleInstances serverContext = ParentContext as global::DortaTor.Peitho.ISupportsMultipleInstances;
                if ((serverContext != null)) {
                    deviceIndex = serverContext.DeviceIndex;
                }
                // Same body shape as Data_Set_2S (deviceIndex, port, channel, symbols, length);
                // only the URL path tells the server which routine is meant.
                string serverResult = Newtonsoft.Json.JsonConvert.SerializeObject(new {deviceIndex = deviceIndex, port = port, channel = channel, symbols = symbols, length = length}, new Newtonsoft.Json.JsonSerializerSettings() {
                            Converters = {
                                new global::DortaTor.Peitho.ByteArrayConverter()}});
                request.ContentLength = serverResult.Length;
                using (global::System.IO.StreamWriter requestStream = new global::System.IO.StreamWriter(request.GetRequestStream())) {
                    requestStream.Write(serverResult);
                }
                using (global::System.IO.StreamReader responseStream = new global::System.IO.StreamReader(request.GetResponse().GetResponseStream()))  {
                    serverResult = responseStream.ReadToEnd();
                }
                returnInt32 = ((global::Newtonsoft.Json.Linq.JObject)(Newtonsoft.Json.JsonConvert.DeserializeObject(serverResult)))["fn_return_value"].ToObject<int>();
            }
            // Records the symbols together with the length actually sent.
            Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 40, new object[] {
                        port,
                        channel,
                        symbols,
                        length}));
            HandleServerResult(returnInt32);
            return returnInt32;
        }
        
        /// <summary>
        /// Same signed-to-unsigned byte conversion as Data_Set_8S_labview, but it delegates to
        /// Data_Set_2S with the caller's length.
        /// </summary>
        public int Data_Set_2S_labview([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] sbyte[] symbols, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            byte[] symbols_ = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(symbols, x => ((byte)(x))));
            return Data_Set_2S(port, channel, symbols_, length);
        }
        
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_2S")]
        public virtual int Data_Set_2S([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] byte[] symbols) {
            // length defaults to the full array length, so a caller that wants a prefix must use
            // the overload with an explicit length.
            return Data_Set_2S(port, channel, symbols, ((uint)(symbols.Length)));
        }
        
        /// <summary>
        /// Matches Data_Set_8S except for the route name and the log number; the two differ only in
        /// which server routine receives the symbols.
        /// </summary>
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_Data_Set_2S")]
        public virtual int Data_Set_2S([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_Port_e port, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] byte[] symbols, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint length) {
            int returnInt32 = default(int);
            if (!IPEndPoint.Address.Equals(global::System.Net.IPAddress.None)) {
                global::System.Net.WebRequest request = global::System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Set_2S", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = default(uint);
                global::DortaTor.Peitho.ISupportsMultipleInstances serverContext = ParentContext as global::DortaTor.Peitho.ISupportsMultipleInstances;
                if ((serverContext != null)) {
                    deviceIndex = serverContext.DeviceIndex;
                }
                string serverResult = Newtonsoft.Json.JsonConvert.SerializeObject(new {deviceIndex = deviceIndex, port = port, channel = channel, symbols = symbols, length = length}, new Newtonsoft.Json.JsonSerializerSettings() {
                            Converters = {
                                new global::DortaTor.Peitho.ByteArrayConverter()}});
                request.ContentLength = serverResult.Length;
                using (global::System.IO.StreamWriter requestStream = new global::System.IO.StreamWriter(request.GetRequestStream())) {
                    requestStream.Write(serverResult);
                }
                using (global::System.IO.StreamReader responseStream = new global::System.IO.StreamReader(request.GetResponse().GetResponseStream()))  {
                    serverResult = responseStream.ReadToEnd();
                }
                // The cast and key lookup throw if the reply is not an object holding
                // fn_return_value, just as in the other routines.
                returnInt32 = ((global::Newtonsoft.Json.Linq.JObject)(Newtonsoft.Json.JsonConvert.DeserializeObject(serverResult)))["fn_return_value"].ToObject<int>();
            }
            Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 41, new object[] {
                        port,
                        channel,
                        symbols,
                        length}));
            // Called after logging, so the entry exists even if HandleServerResult throws.
            HandleServerResult(returnInt32);
            return returnInt32;
        }
        
        /// <summary>
        /// Converts the signed table bytes by unchecked cast and forwards byteCount as given. This
        /// routine has no port or channel, only the table and its count.
        /// </summary>
        public int HopTable_Set_8S_labview([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] sbyte[] spiPackedFhTable, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint byteCount) {
            byte[] spiPackedFhTable_ = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(spiPackedFhTable, x => ((byte)(x))));
            return HopTable_Set_8S(spiPackedFhTable_, byteCount);
        }
        
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_HopTable_Set_8S")]
        public virtual int HopTable_Set_8S([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] byte[] spiPackedFhTable) {
            // byteCount defaults to the table's array length; a null table throws
            // NullReferenceException here.
            return HopTable_Set_8S(spiPackedFhTable, ((uint)(spiPackedFhTable.Length)));
        }
        
        /// <summary>
        /// Sends the packed hop table and its byte count. The body is just deviceIndex,
        /// spiPackedFhTable and byteCount, and the server's integer code is the only result.
        /// </summary>
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_DataChain_HopTable_Set_8S")]
        public virtual int HopTable_Set_8S([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] byte[] spiPackedFhTable, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint byteCount) {
            int returnInt32 = default(int);
            if (!IPEndPoint.Address.Equals(global::System.Net.IPAddress.None)) {
                global::System.Net.WebRequest request = global::System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_DataChain_HopTable_Set_8S", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = default(uint);
                global::DortaTor.Peitho.ISupportsMultipleInstances serverContext = ParentContext as global::DortaTor.Peitho.ISupportsMultipleInstances;
                if ((serverContext != null)) {
                    deviceIndex = serverContext.DeviceIndex;
                }
                // Unlike the data routines, no port or channel keys are sent, so only deviceIndex
                // can tell instances apart.
                string serverResult = Newtonsoft.Json.JsonConvert.SerializeObject(new {deviceIndex = deviceIndex, spiPackedFhTable = spiPackedFhTable, byteCount = byteCount}, new Newtonsoft.Json.JsonSerializerSettings() {
                            Converters = {
                                new global::DortaTor.Peitho.ByteArrayConverter()}});
                request.ContentLength = serverResult.Length;
                using (global::System.IO.StreamWriter requestStream = new global::System.IO.StreamWriter(request.GetRequestStream())) {
                    requestStream.Write(serverResult);
                }
                using (global::System.IO.StreamReader responseStream = new global::System.IO.StreamReader(request.GetResponse().GetResponseStream()))  {
                    serverResult = responseStream.ReadToEnd();
                }
                returnInt32 = ((global::Newtonsoft.Json.Linq.JObject)(Newtonsoft.Json.JsonConvert.DeserializeObject(serverResult)))["fn_return_value"].ToObject<int>();
            }
            // Only the two arguments are logged, in parameter order.
            Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 42, new object[] {
                        spiPackedFhTable,
                        byteCount}));
            // The same result handling as every other routine here, applied after the log entry.
            HandleServerResult(returnInt32);
            return returnInt32;
        }
    }
}
#pragma warning restore
