/*
 * Forwards DMA and data-chain operations to a remote server over HTTP and returns the integer
 * status code the server sends back. Every public method follows the same path. If the inherited
 * IPEndPoint address is not IPAddress.None, it builds a JSON body from a device index taken from
 * the parent context plus its own arguments. It POSTs that body to a route whose name matches its
 * OriginalName attribute and reads fn_return_value from the JSON reply; only Dma_Inspect and
 * DmaStatus_Get also copy a reply member into the caller's output object. Whether or not a request
 * was sent, each method then records a log entry, passes the status to HandleServerResult and
 * returns it. The class keeps no state of its own between calls, so any order between configure,
 * start and finish calls is not enforced here.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    using DortaTor.EvalClient.Adrv9001;
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.IO;
    using System.Net;
    using System.Threading;

    [OriginalName("raldaren_fpga9001_datachain")]
    public partial class fpga9001_datachain : FeatureSet, Ifpga9001_datachain_labview, Ifpga9001_datachain
    {
        /// <summary>
        /// Stores nothing itself; all setup is left to the FeatureSet base constructor.
        /// </summary>
        public fpga9001_datachain(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        /// <summary>
        /// Reads the DMA configuration for one port and channel from the server. dmaCfg is an
        /// output filled in place from the reply's dmaCfg member, so the caller must pass an
        /// existing instance and read it after the call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Inspect")]
        public virtual int Dma_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_DmaCfg_t dmaCfg)
        {
            // Starts at 0 so that, when no request is sent, the method reports 0 to the log, to
            // HandleServerResult and to the caller.
            int fn_return_value = 0;

            // IPAddress.None works as a not-connected marker: with it, the whole HTTP exchange is
            // skipped and dmaCfg is left exactly as the caller passed it.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_Dma_Inspect");
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes Timeout.Infinite (-1), which WebRequest treats as no
                // limit; otherwise the value is in milliseconds, and an expired wait surfaces as a
                // WebException from the request or response call.
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                // Defaults to 0 when the parent context does not implement
                // ISupportsMultipleInstances, so a single-device setup addresses index 0.
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                // The anonymous type's property names become the JSON keys, so renaming a member
                // here changes the body the server receives; for example, with deviceIndex 2 the
                // body starts {"deviceIndex":2,.
                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    channel = channel,
                };

                // Each call builds fresh settings carrying a ByteArrayConverter; the same settings
                // appear in all twelve methods, so a serialization change must be made in each of
                // them.
                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                // Disposing the writer flushes the body and closes the request stream, which has
                // to happen before GetResponse is called below.
                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                // GetResponse throws WebException for failing HTTP statuses and timeouts; in those
                // cases nothing is logged and HandleServerResult is not reached.
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    // The whole reply body is read into memory before it is parsed.
                    responseContent = reader.ReadToEnd();
                }

                // The reply must be a JSON object, because the cast fails on any other top-level
                // value; a missing fn_return_value member yields a null token, and the next line
                // then throws.
                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
                // PopulateObject sets only the members present in the reply's dmaCfg, so fields
                // the server omits keep the values they had before the call.
                JsonConvert.PopulateObject(result["dmaCfg"].ToString(), dmaCfg);
            }

            // Logging happens after the exchange, so the entry carries the filled dmaCfg. The
            // second argument differs per method, running 0 to 11 in declaration order. When
            // Logger is null, nothing is recorded.
            Logger?.RecordLogEntry(new LogEntry(this, 0, port, channel, dmaCfg));
            // HandleServerResult sees the same status that is returned, including the 0 produced
            // when no request was sent.
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Same exchange as Dma_Inspect, but the reply member read back is status, which fills the
        /// caller's fpga9001_DmaStatus_t instance in place.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_DmaStatus_Get")]
        public virtual int DmaStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_DmaStatus_t status)
        {
            int fn_return_value = 0;

            // With IPAddress.None, nothing is sent and status keeps whatever values the caller's
            // object already held.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_DmaStatus_Get");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    channel = channel,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                // The reply must hold both fn_return_value and status. The JObject indexer returns
                // null for a missing key, and calling ToString on that null throws.
                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
                JsonConvert.PopulateObject(result["status"].ToString(), status);
            }

            // The logged object is either the populated status or, when no request was sent, the
            // untouched one.
            Logger?.RecordLogEntry(new LogEntry(this, 1, port, channel, status));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a full dmaCfg for one port and channel as input. Only fn_return_value is read from
        /// the reply, so dmaCfg is not changed by the call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformTransfer")]
        public virtual int PerformTransfer([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaCfg_t dmaCfg)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_PerformTransfer");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                // dmaCfg is nested as a JSON object under the key dmaCfg, built by Json.NET from
                // its serializable members using the settings on the next line.
                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    channel = channel,
                    dmaCfg = dmaCfg,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // Logs the same dmaCfg that was sent.
            Logger?.RecordLogEntry(new LogEntry(this, 2, port, channel, dmaCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends the same body as PerformTransfer but to a separate route. This client does not
        /// track whether a start has been followed by PerformTransfer_Finish, so pairing them is
        /// left to the caller.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformTransfer_Start")]
        public virtual int PerformTransfer_Start([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaCfg_t dmaCfg)
        {
            int fn_return_value = 0;

            // Without an endpoint, the start is not sent, yet it is still logged and reported as
            // 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_PerformTransfer_Start");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    channel = channel,
                    dmaCfg = dmaCfg,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 3, port, channel, dmaCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Body and handling match PerformTransfer_Start apart from the route and the log number 4.
        /// The dmaCfg passed here is serialized again; nothing is remembered from the start call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformTransfer_Finish")]
        public virtual int PerformTransfer_Finish([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaCfg_t dmaCfg)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_PerformTransfer_Finish");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    channel = channel,
                    dmaCfg = dmaCfg,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // Logs the dmaCfg given to this call, which may differ from the one given to the start
            // call.
            Logger?.RecordLogEntry(new LogEntry(this, 4, port, channel, dmaCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Takes no port or channel, so the body carries only deviceIndex and dmaCfg.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_HopTable_Transfer_Start")]
        public virtual int HopTable_Transfer_Start([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaCfg_t dmaCfg)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_HopTable_Transfer_Start");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                // Compared with the per-channel methods, the body has no port or channel key.
                var data = new
                {
                    deviceIndex = deviceIndex,
                    dmaCfg = dmaCfg,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // The entry holds only dmaCfg, matching the shorter argument list.
            Logger?.RecordLogEntry(new LogEntry(this, 5, dmaCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// timeout_ms is sent to the server as data and is not linked to the HTTP timeout. For
        /// example, timeout_ms 5000 with Timeout_ms 1000 still sends 5000 but waits at most 1000 ms
        /// for the reply.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_HopTable_Transfer_Stop")]
        public virtual int HopTable_Transfer_Stop([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_HopTable_Transfer_Stop");
                request.ContentType = "application/json";
                request.Method = "POST";
                // Uses the instance-wide Timeout_ms, not the timeout_ms parameter.
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    timeout_ms = timeout_ms,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 6, timeout_ms));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends trigger, bytesPerTable and framesPerTable without any range check here, so zero or
        /// any uint value reaches the server as it is.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Mspi_Dma_Configure")]
        public virtual int Mspi_Dma_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaTrigger_e trigger, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint bytesPerTable, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint framesPerTable)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_Mspi_Dma_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    trigger = trigger,
                    bytesPerTable = bytesPerTable,
                    framesPerTable = framesPerTable,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // Logs the three arguments in parameter order after the device index has been
            // resolved.
            Logger?.RecordLogEntry(new LogEntry(this, 7, trigger, bytesPerTable, framesPerTable));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Has no arguments, so the body holds only the device index, for example
        /// {"deviceIndex":0}.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Mspi_Fifo_Configure")]
        public virtual int Mspi_Fifo_Configure()
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_Mspi_Fifo_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // The entry gets only the instance and the number 8, since there are no arguments to
            // record.
            Logger?.RecordLogEntry(new LogEntry(this, 8));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Takes a port but no channel; the body carries deviceIndex, port and dmaCfg.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_PerformSynchronousTransfer")]
        public virtual int PerformSynchronousTransfer([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaCfg_t dmaCfg)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_PerformSynchronousTransfer");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    dmaCfg = dmaCfg,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // The entry records port and dmaCfg, with no channel.
            Logger?.RecordLogEntry(new LogEntry(this, 9, port, dmaCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Same argument list and body shape as PerformTransfer, posted to its own route and logged
        /// with number 10. Here dmaCfg is input only, unlike Dma_Inspect, where the same type is
        /// filled from the reply.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Configure")]
        public virtual int Dma_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_DmaCfg_t dmaCfg)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_Dma_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    channel = channel,
                    dmaCfg = dmaCfg,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 10, port, channel, dmaCfg));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// The two booleans serialize as JSON true or false under their parameter names; there is
        /// no channel in this call.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Dma_Master_Set")]
        public virtual int Dma_Master_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enableMasterToEnable, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool enableMasterToTrigger)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_fpga9001_DataChain_Dma_Master_Set");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? Timeout.Infinite;

                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances parentWithDeviceIndex)
                {
                    deviceIndex = parentWithDeviceIndex.DeviceIndex;
                }

                var data = new
                {
                    deviceIndex = deviceIndex,
                    port = port,
                    enableMasterToEnable = enableMasterToEnable,
                    enableMasterToTrigger = enableMasterToTrigger,
                };

                var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = json.Length;

                using (var dataStream = new StreamWriter(request.GetRequestStream()))
                {
                    dataStream.Write(json);
                }

                string responseContent;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseContent = reader.ReadToEnd();
                }

                var result = (JObject)JsonConvert.DeserializeObject(responseContent);
                fn_return_value = result["fn_return_value"].ToObject<int>();
            }

            // Logs the port and both flags in argument order.
            Logger?.RecordLogEntry(new LogEntry(this, 11, port, enableMasterToEnable, enableMasterToTrigger));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }
    }
}
