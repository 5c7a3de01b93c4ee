/*
 * Forwards a set of device utility calls to a remote server as JSON over HTTP POST, one URL path
 * per call, and returns the integer status the server reports. Every networked method follows the
 * same sequence. If the endpoint address is IPAddress.None it skips the network. Otherwise it
 * posts a body holding p_deviceIndex plus the arguments, reads fn_return_value, and for calls with
 * outputs copies returned fields back into the caller's array or out parameter. Each method then
 * records a log entry carrying its own number (0 to 13 in declaration order) and its arguments,
 * and passes the status to HandleServerResult; overloads without a byte count use the array
 * length, and the _labview variants wrap byte-array methods by converting sbyte arrays in and out.
 */
using DortaTor.Peitho;
using System;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Every method here that posts a request uses the same text for its OriginalName attribute and
    /// its URL path segment, so a new or renamed call has to set both. The endpoint, timeout,
    /// parent context and logger are not declared in this class and are read fresh on each call, so
    /// a change to them takes effect on the next call.
    /// </summary>
    [OriginalName("raldaren_adrv9001_internal_utilities")]
    public class adrv9001_internal_utilities : FeatureSet, Iadrv9001_internal_utilities_labview, Iadrv9001_internal_utilities
    {
        /// <summary>
        /// Only hands the execution context to FeatureSet; this class keeps no fields of its own,
        /// so two instances over the same context behave the same.
        /// </summary>
        public adrv9001_internal_utilities(ExecutionContextBase executionContext) : base(executionContext)
        {

        }

        /// <summary>
        /// Sends the capture configuration with its channel and port and returns the server's
        /// status; nothing local is changed. The steps below are the template that every networked
        /// method in this class repeats, differing only in URL path, body fields, log number and
        /// which reply fields are copied back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_RamDriveCapture_Configure")]
        public virtual int RamDriveCapture_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RamDriveCaptureConfig_t ramDriveCaptureConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port)
        {
            // Stays 0 when no request is made, so with the network disabled the log,
            // HandleServerResult and the caller all see a zero status.
            int returnValue = 0;
            // IPAddress.None works as an off switch: with it the whole HTTP exchange is skipped,
            // but the log entry and HandleServerResult below still run.
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                // The endpoint's string form, its address and port, becomes the host part of the
                // URL, and the path is the same text as this method's attribute.
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_RamDriveCapture_Configure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms yields -1, which WebRequest treats as an infinite wait; any
                // other value is in milliseconds and limits GetRequestStream and GetResponse.
                webRequest.Timeout = Timeout_ms ?? -1;
                // Defaults to device 0; only a parent context that implements
                // ISupportsMultipleInstances selects another device.
                int deviceIndex = 0;
                // The pattern match both tests and binds in one step, so DeviceIndex is read only
                // when the interface is present, and the int cast narrows it for the JSON body.
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                // The anonymous object's property names become the JSON keys, so renaming a field
                // here changes what the server receives even when the C# parameter keeps its name.
                // The serializer settings, with ByteArrayConverter registered, are built afresh on
                // every call.
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, ramDriveCaptureConfig = ramDriveCaptureConfig, channel = channel, port = port }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                // Has to be set before GetRequestStream is called, because WebRequest does not
                // allow ContentLength to change once the request stream is open.
                webRequest.ContentLength = sendData.Length;
                // Disposing the writer flushes the body and closes the request stream, which has
                // to happen before GetResponse on the next line can complete the request.
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                // GetResponse throws WebException on a timeout or a non-success HTTP status. In
                // that case the log entry and HandleServerResult below are skipped and the
                // exception reaches the caller.
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                // The reply has to be a JSON object; any other top-level JSON value, such as an
                // array, makes this cast throw InvalidCastException.
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                // The reply has to contain fn_return_value as something convertible to Int32; that
                // number becomes the method's result.
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            // Runs whether or not a request was sent, and is skipped only when Logger is null.
            // Number 0 identifies this method among the 0 to 13 used in this class, followed by
            // the arguments in parameter order.
            Logger?.RecordLogEntry(new LogEntry(this, 0, ramDriveCaptureConfig, channel, port));
            // Whatever HandleServerResult does with the status happens before the caller sees it,
            // even if the caller ignores the return value.
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Same exchange as RamDriveCapture_Configure with an identical body, posted to the Start
        /// path and logged as number 1. Nothing here checks that Configure was called first.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_RamDriveCapture_Start")]
        public virtual int RamDriveCapture_Start([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RamDriveCaptureConfig_t ramDriveCaptureConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_RamDriveCapture_Start", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, ramDriveCaptureConfig = ramDriveCaptureConfig, channel = channel, port = port }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 1, ramDriveCaptureConfig, channel, port));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Lets callers that hold sbyte buffers use DeviceMemory_Read: the buffer is reinterpreted
        /// as bytes, filled, then written back. byteCount is passed through unchanged rather than
        /// taken from the array length.
        /// </summary>
        public int DeviceMemory_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte autoIncrement)
        {
            // Each element is cast unchecked, so -1 becomes 255 and 127 stays 127. The copy means
            // the inner call never writes to returnData directly.
            var returnDataTemp = returnData.Select(x => (byte)x).ToArray();
            // Binds to the four-argument overload because byteCount is supplied.
            int retVal = this.DeviceMemory_Read(address, returnDataTemp, byteCount, autoIncrement);
            // Copies back every element, including any the reply did not overwrite, which keep
            // their input value; a returned 255 comes back as -1.
            for (int i = 0; i < returnData.Length; ++i)
                returnData[i] = (sbyte)returnDataTemp[i];
            return retVal;



        }

        /// <summary>
        /// Convenience overload that asks for exactly as many bytes as the buffer holds. returnData
        /// cannot be null, because its Length is read before anything else.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Read")]
        public virtual int DeviceMemory_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte autoIncrement)
        {
            return DeviceMemory_Read(address, returnData, (uint)returnData.Length, autoIncrement);
        }
        /// <summary>
        /// Reads byteCount bytes at address from the server and copies the reply's returnData into
        /// the caller's buffer starting at index 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Read")]
        public virtual int DeviceMemory_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte autoIncrement)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_DeviceMemory_Read", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                // Only the size is posted, not the buffer. address, byteCount and autoIncrement
                // all go out as JSON numbers.
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, address = address, byteCount = byteCount, autoIncrement = autoIncrement }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
                // The reply has to carry returnData with no more elements than the buffer, or
                // CopyTo throws. A shorter reply fills only the leading elements and leaves the
                // rest as they were.
                jObject["returnData"].ToObject<byte[]>().CopyTo(returnData, 0);
            }
            // The buffer is logged after it has been filled, so the entry shows the returned
            // bytes; when no request was made it shows the buffer as passed in.
            Logger?.RecordLogEntry(new LogEntry(this, 2, address, returnData, byteCount, autoIncrement));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Write counterpart of DeviceMemory_Read_labview: the sbyte data is cast to bytes and
        /// sent, and whatever the server returns under data is cast back into the caller's array.
        /// </summary>
        public int DeviceMemory_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] sbyte[] data, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount)
        {
            // For example, {-128, 0, 1} becomes {128, 0, 1} before it is put in the JSON body.
            var writeDataTemp = data.Select(x => (byte)x).ToArray();
            int retVal = this.DeviceMemory_Write(address, writeDataTemp, byteCount);
            // Writing back matters because the byte overload can overwrite its array from the
            // reply; without this step the sbyte caller would not see that change.
            for (int i = 0; i < data.Length; ++i)
                data[i] = (sbyte)writeDataTemp[i];
            return retVal;



        }

        /// <summary>
        /// Writes the whole array; the byte count is taken from data.Length, so data cannot be
        /// null.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Write")]
        public virtual int DeviceMemory_Write([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] byte[] data)
        {
            return DeviceMemory_Write(address, data, (uint)data.Length);
        }
        /// <summary>
        /// Unlike the read, the buffer is both sent and refreshed. data goes into the body, and the
        /// reply's data field is copied back over it from index 0, so the caller's array may change
        /// after the call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_DeviceMemory_Write")]
        public virtual int DeviceMemory_Write([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint address, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] byte[] data, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_DeviceMemory_Write", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                // byteCount is sent separately from data, and this method does not compare it with
                // data.Length.
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, address = address, data = data, byteCount = byteCount }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
                // The returned data array cannot be longer than the caller's array, or CopyTo
                // throws; the reply also has to contain the data key.
                jObject["data"].ToObject<byte[]>().CopyTo(data, 0);
            }
            // Logged as number 3 with the array as it stands after the reply was copied in.
            Logger?.RecordLogEntry(new LogEntry(this, 3, address, data, byteCount));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Posts port, channel and the mux configuration object and returns only the status; logged
        /// as number 4.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_ControlOutMux_Configure")]
        public virtual int ControlOutMux_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ControlOutMuxCfg_t controlOutMuxCfg)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_ControlOutMux_Configure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, port = port, channel = channel, controlOutMuxCfg = controlOutMuxCfg }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 4, port, channel, controlOutMuxCfg));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Sends the channel with two flags, which are written as JSON true or false. The only
        /// result is the status, and it is logged as number 5.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Ssi_Enable")]
        public virtual int Firmware_Debug_Rx_Ssi_Enable([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enableIlb, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enableElb)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Ssi_Enable", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, channel = channel, enableIlb = enableIlb, enableElb = enableElb }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 5, channel, enableIlb, enableElb));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// rxDataPathSel has the same port enum type that other methods use for port, but it is
        /// sent under its own key name, so the server sees rxDataPathSel, not port. Logged as
        /// number 6.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Datapath_Configure")]
        public virtual int Firmware_Debug_Rx_Datapath_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e rxDataPathSel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_LoType_e loType)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_Firmware_Debug_Rx_Datapath_Configure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, rxDataPathSel = rxDataPathSel, channel = channel, loType = loType }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 6, rxDataPathSel, channel, loType));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Has the largest body in this class: six arguments plus the device index. Logged as
        /// number 7.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Ilb_Calibration_Tone_Configure")]
        public virtual int Firmware_Debug_Ilb_Calibration_Tone_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_IlbCalToneStatusSel_e ilbCalToneStatus, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PllAtten_e pllAtten, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_CalToneSwitchAtten_e calToneSwitchAtten, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] Int64 calibrationToneFrequency_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enableLo)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_Firmware_Debug_Ilb_Calibration_Tone_Configure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                // calibrationToneFrequency_Hz is a 64-bit integer written unchanged as a JSON
                // number, and every key matches its parameter name exactly, including the _Hz
                // suffix.
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, ilbCalToneStatus = ilbCalToneStatus, pllAtten = pllAtten, calToneSwitchAtten = calToneSwitchAtten, calibrationToneFrequency_Hz = calibrationToneFrequency_Hz, channel = channel, enableLo = enableLo }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 7, ilbCalToneStatus, pllAtten, calToneSwitchAtten, calibrationToneFrequency_Hz, channel, enableLo));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// The smallest configure call: only channel and port go out with the device index, and it
        /// is logged as number 8.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Firmware_Debug_Generic_Configure")]
        public virtual int Firmware_Debug_Generic_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_Firmware_Debug_Generic_Configure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, channel = channel, port = port }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 8, channel, port));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// sbyte front end for Cal_Status_Get. It converts the buffer the same way
        /// DeviceMemory_Read_labview does and passes byteCount and offset through unchanged.
        /// </summary>
        public int Cal_Status_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_CalAlgoObjId_e calAlgoObjId, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort offset)
        {
            // The same unchecked cast as in the memory read, so negative values cross as 128 to
            // 255 and return as negatives.
            var returnDataTemp = returnData.Select(x => (byte)x).ToArray();
            int retVal = this.Cal_Status_Get(channel, port, calAlgoObjId, returnDataTemp, byteCount, offset);
            for (int i = 0; i < returnData.Length; ++i)
                returnData[i] = (sbyte)returnDataTemp[i];
            return retVal;



        }

        /// <summary>
        /// Overload that asks for the buffer's full length at the given offset; returnData cannot
        /// be null.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Cal_Status_Get")]
        public virtual int Cal_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_CalAlgoObjId_e calAlgoObjId, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort offset)
        {
            return Cal_Status_Get(channel, port, calAlgoObjId, returnData, (uint)returnData.Length, offset);
        }
        /// <summary>
        /// Requests byteCount bytes of status for one calibration object on a channel and port and
        /// copies the reply's returnData into the buffer. offset is only sent to the server;
        /// locally the copy always starts at index 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_Cal_Status_Get")]
        public virtual int Cal_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_CalAlgoObjId_e calAlgoObjId, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] returnData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint byteCount, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort offset)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_Cal_Status_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                // byteCount and offset are sent as plain JSON numbers. offset is a ushort, so it
                // ranges from 0 to 65535, and the buffer itself is not posted.
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, channel = channel, port = port, calAlgoObjId = calAlgoObjId, byteCount = byteCount, offset = offset }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
                // The same bound as DeviceMemory_Read applies: the reply array cannot hold more
                // elements than returnData, and any it does not cover keep their old values.
                jObject["returnData"].ToObject<byte[]>().CopyTo(returnData, 0);
            }
            // Logged as number 9 with the buffer after filling, together with the requested count
            // and offset.
            Logger?.RecordLogEntry(new LogEntry(this, 9, channel, port, calAlgoObjId, returnData, byteCount, offset));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Only the filename string is posted; this method opens no file itself, so the path is
        /// neither checked nor resolved on this side. Logged as number 10.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_ArmMemory_Dump")]
        public virtual int ArmMemory_Dump([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] string binaryFilename)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_ArmMemory_Dump", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                // A null binaryFilename is written as JSON null rather than being rejected here.
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, binaryFilename = binaryFilename }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 10, binaryFilename));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Sends one part number enum and returns the status; logged as number 11.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Set")]
        public virtual int EmulatedPartNumber_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_PartNumber_e partNumber)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Set", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, partNumber = partNumber }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 11, partNumber));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Fills the out parameter from the reply's partNumber field; the request body holds only
        /// p_deviceIndex.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Get")]
        public virtual int EmulatedPartNumber_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_PartNumber_e partNumber)
        {
            // An out parameter has to be assigned on every path, so this default is what the
            // caller and the log see when the endpoint is IPAddress.None.
            partNumber = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002;
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_EmulatedPartNumber_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
                // The reply has to include partNumber; it is converted directly to the enum type
                // and replaces the default set above.
                partNumber = (adrv9001_PartNumber_e)jObject["partNumber"].ToObject<adrv9001_PartNumber_e>();
            }
            // Logs the value after the call, so the entry records either the server's answer or
            // the default.
            Logger?.RecordLogEntry(new LogEntry(this, 12, partNumber));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Sends the LDO settings object as its only argument and returns the status; logged as
        /// number 13.
        /// </summary>
        [OriginalName("raldaren_adrv9001_internal_utilities_PowerManagement_Configure")]
        public virtual int PowerManagement_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_LdoSettings_t ldoSettings)
        {
            int returnValue = 0;
            if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_internal_utilities_PowerManagement_Configure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                int deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances specialized)
                    deviceIndex = (int)specialized.DeviceIndex;
                string sendData = Newtonsoft.Json.JsonConvert.SerializeObject(new { p_deviceIndex = deviceIndex, ldoSettings = ldoSettings }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                webRequest.ContentLength = sendData.Length;
                using (var streamWriter = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(sendData);
                }
                string jsonResult; using (var streamReader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream())) { jsonResult = streamReader.ReadToEnd(); }
                Newtonsoft.Json.Linq.JObject jObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonResult);
                returnValue = (int)jObject["fn_return_value"].ToObject<Int32>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 13, ldoSettings));
            HandleServerResult(returnValue);
            return returnValue;
        }

    }
}
