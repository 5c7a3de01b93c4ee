/*
 * Forwards each FPGA register, RAM, serial-interface, DMA and platform operation to a remote
 * server as one JSON POST, sent to an endpoint named after that operation at the inherited
 * IPEndPoint. Every remote method takes the same path: read the device index from the parent
 * context, send it with the inputs, parse fn_return_value and any output fields from the reply,
 * then write a log entry and pass the code to HandleServerResult. When the endpoint address is
 * IPAddress.None, no request is sent, but logging and HandleServerResult still run with default
 * values. The _labview methods convert int arrays to uint, and the two-argument RAM overloads take
 * the length from the array.
 */
#pragma warning disable 108  // C# Compiler Warning: The keyword "new" is required on property because it hides inherited member.
namespace DortaTor.EvalClient.Fpga9001
{
    #region ExecutionContexts.fpga9001.systemcsharp
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// fpga9001_hal_wrapper
    /// </summary>
    [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper")]
    public class fpga9001_hal_wrapper : FeatureSet, Ifpga9001_hal_wrapper_labview, Ifpga9001_hal_wrapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="fpga9001_hal_wrapper"/> class.
        /// </summary>
        /// <param name="executionContext">
        /// The parent context.
        /// </param>
        public fpga9001_hal_wrapper(ExecutionContextBase executionContext) 
                : base(executionContext)
        {
        }
    
        /// <summary>
        /// Register_Read
        /// </summary>
        /// <param name="addr">
        /// Parameter addr
        /// </param>
        /// <param name="data">
        /// Parameter data
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_Register_Read")]
        public virtual int Register_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out System.UInt32 data)
        {
    
            // An out parameter must be assigned on every path, so data starts at 0 and the return
            // code at 0; both values survive unchanged when the network block below is skipped.
            data = default(System.UInt32);
            int fn_return_value=default(int);
        
            // An address of IPAddress.None switches the call to offline mode: nothing is sent, the
            // method returns 0, and the log and HandleServerResult still see the default values.
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                // The host part comes from IPEndPoint.ToString, which gives address and port, and
                // the path is the operation's server-side name, so each method reaches its own
                // endpoint.
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_Register_Read", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite wait; any
                // other value is in milliseconds.
                request.Timeout = Timeout_ms ?? -1;
                
                // Device 0 is addressed unless the parent context implements
                // ISupportsMultipleInstances, in which case its DeviceIndex selects the device on
                // the server.
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // The anonymous object's property names become the JSON keys the server reads, so
                // renaming them changes the protocol; for device 0 and addr 16 the body is
                // {"DeviceIndex":0,"addr":16}.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex, addr = addr } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                // ContentLength counts characters, which equals the bytes the StreamWriter's UTF-8
                // output produces only while the JSON is ASCII, as numeric fields like these are.
                request.ContentLength = requestString.Length;
                // Disposing the writer flushes and closes the request stream, and this must happen
                // before GetResponse is called.
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                // GetResponse throws a WebException on an error status or a timeout; it escapes
                // this method, so no log entry is written and HandleServerResult is not called.
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                // A reply that is not a JSON object fails the JObject cast, and a missing key
                // makes the indexer return null, so the ToObject call that follows throws.
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
                data = response["data"].ToObject<UInt32>();
            }
            // The log entry carries a per-operation number (0 here, up to 6 for the last method)
            // followed by the inputs and outputs in parameter order.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)0, addr, data));
            // The code reaches HandleServerResult before the caller sees it, so any reaction there
            // happens first; the same value is then returned unchanged.
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }

        /// <summary>
        /// Register_Write
        /// </summary>
        /// <param name="addr">
        /// Parameter addr
        /// </param>
        /// <param name="data">
        /// Parameter data
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_Register_Write")]
        public virtual int Register_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 addr, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 data)
        {
    
            // A write has no outputs, so only the return code needs a default for offline mode.
            int fn_return_value=default(int);
        
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_Register_Write", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? -1;
                
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // Both addr and data go into the body, for example
                // {"DeviceIndex":0,"addr":16,"data":255}; the reply is read only for its return
                // code.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex, addr = addr, data = data } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                request.ContentLength = requestString.Length;
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
            }
            // The written value is logged even in offline mode, when nothing reached the device.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)1, addr, data));
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }
    
        /// <summary>
        /// Bridges int arrays to the uint-based Ram_Read: values convert with unchecked casts both
        /// ways, so -1 is sent as 4294967295 and results above int.MaxValue come back negative.
        /// </summary>
        public int Ram_Read_labview(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]System.UInt32 ramAddress,            
                [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] int[] data, 
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]System.UInt32 length)
        {
            // A new uint array is built, so Ram_Read fills this copy, and the results reach the
            // caller only through the copy-back loop below.
            var convertedData = data.Select(x => (uint)x).ToArray();
            var result = Ram_Read(ramAddress, convertedData, length);
            // The loop runs over the whole array, not over length, so elements past length get
            // back whatever the copy held, which is their own converted input value.
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (int)convertedData[i];
            } 
            return result;
        }

        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_Ram_Read")]
        public virtual int Ram_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]System.UInt32 ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)] System.UInt32[] data)
        {
    
            // Reads as many words as the array holds; an empty array asks the server for a length
            // of 0.
            return Ram_Read(ramAddress, data, (uint)data.Length);
        }

        /// <summary>
        /// Ram_Read
        /// </summary>
        /// <param name="ramAddress">
        /// Parameter ramAddress
        /// </param>
        /// <param name="data">
        /// Parameter data
        /// </param>
        /// <param name="length">
        /// Parameter length
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_Ram_Read")]
        public virtual int Ram_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] System.UInt32[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 length)
        {
    
            // Unlike the scalar reads, data is a caller-owned buffer that is filled in place;
            // offline mode leaves it untouched.
            int fn_return_value=default(int);
        
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_Ram_Read", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? -1;
                
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // Only the address and length are sent, never the buffer's contents; length tells
                // the server how many words to return.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex, ramAddress = ramAddress, length = length } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                request.ContentLength = requestString.Length;
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
                // CopyTo writes from index 0 and throws ArgumentException if the reply holds more
                // words than data can take; a shorter reply leaves the trailing elements as they
                // were.
                response["data"].ToObject<System.UInt32[]>().CopyTo(data, 0);
            }
            // The log gets the buffer itself plus the length, so it sees the filled contents after
            // the copy.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)2, ramAddress, data, length));
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }
    
        /// <summary>
        /// No copy-back is needed because the call only writes, so the converted array is passed on
        /// and then dropped.
        /// </summary>
        public int Ram_Write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] int[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 length)
        {
            var convertedData = data.Select(x => (uint)x).ToArray();
            return Ram_Write(ramAddress, convertedData, length);
        }

        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_Ram_Write")]
        public virtual int Ram_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]System.UInt32 ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32[] data)
        {
    
            // The whole array is written, with its length used as the count.
            return Ram_Write(ramAddress, data, (uint)data.Length);
        }

        /// <summary>
        /// Ram_Write
        /// </summary>
        /// <param name="ramAddress">
        /// Parameter ramAddress
        /// </param>
        /// <param name="data">
        /// Parameter data
        /// </param>
        /// <param name="length">
        /// Parameter length
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_Ram_Write")]
        public virtual int Ram_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 ramAddress, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32[] data, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] System.UInt32 length)
        {
    
            int fn_return_value=default(int);
        
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_Ram_Write", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? -1;
                
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // The data array is serialized in full as a JSON array whatever length says, so
                // the server receives every element along with the separate length value.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex, ramAddress = ramAddress, data = data, length = length } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                request.ContentLength = requestString.Length;
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
            }
            // Logged with the same argument order as Ram_Read, under operation number 3.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)3, ramAddress, data, length));
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }
    
        /// <summary>
        /// SsiType_Set
        /// </summary>
        /// <param name="ssiType">
        /// Parameter ssiType
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_SsiType_Set")]
        public virtual int SsiType_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiType_e ssiType)
        {
    
            int fn_return_value=default(int);
        
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_SsiType_Set", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? -1;
                
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // The enum is serialized by the default settings plus the one converter shared by
                // every method here, and the server must accept that form.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex, ssiType = ssiType } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                request.ContentLength = requestString.Length;
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
            }
            // The log gets only the input enum, since this call returns nothing but the code.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)4, ssiType));
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }
    
        /// <summary>
        /// DmaRelativeAddress_Get
        /// </summary>
        /// <param name="dma">
        /// Parameter dma
        /// </param>
        /// <param name="addr">
        /// Parameter addr
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_DmaRelativeAddress_Get")]
        public virtual int DmaRelativeAddress_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_hal_Dma_e dma, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out System.UInt32 addr)
        {
    
            // addr defaults to 0 so it has a value both offline and when the request never runs.
            addr = default(System.UInt32);
            int fn_return_value=default(int);
        
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_DmaRelativeAddress_Get", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? -1;
                
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // The dma enum is the only input besides the device index.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex, dma = dma } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                request.ContentLength = requestString.Length;
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
                // The address is read from the "addr" key; a missing key throws before the log
                // entry is written.
                addr = response["addr"].ToObject<UInt32>();
            }
            // Logged under operation number 5 with the DMA selector and the address it resolved
            // to.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)5, dma, addr));
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }
    
        /// <summary>
        /// CurrentPlatform_Get
        /// </summary>
        /// <param name="platform">
        /// Parameter platform
        /// </param>
        /// <returns>
        /// The <see cref="int"/>
        /// </returns>
        [OriginalNameAttribute("raldaren_fpga9001_hal_wrapper_CurrentPlatform_Get")]
        public virtual int CurrentPlatform_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out fpga9001_Platform_e platform)
        {
    
            // The platform defaults to the enum's zero value, which is what offline callers
            // receive.
            platform = default(fpga9001_Platform_e);
            int fn_return_value=default(int);
        
            if (!IPEndPoint.Address.Equals(IPAddress.None)){
                WebRequest request;
                request = WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_hal_wrapper_CurrentPlatform_Get", IPEndPoint));
                request.ContentType ="application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? -1;
                
                var deviceIndex = 0u;
                if (ParentContext is ISupportsMultipleInstances) {
                    deviceIndex = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
                }
                
                // The body carries only the device index, because the query has no inputs.
                string requestString=JsonConvert.SerializeObject( new {DeviceIndex = (System.UInt32)deviceIndex } , new JsonSerializerSettings(){ Converters = {new ByteArrayConverter()} });
                request.ContentLength = requestString.Length;
                using (StreamWriter stOut = new StreamWriter(request.GetRequestStream()))
                {
                    stOut.Write(requestString);
                }
                string rawResponse;
                using (StreamReader stIn = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    rawResponse = stIn.ReadToEnd();
                }
                JObject response = (JObject)JsonConvert.DeserializeObject(rawResponse);
                fn_return_value = response["fn_return_value"].ToObject<System.Int32>();
                // ToObject converts the JSON token to the enum; a value that is not a defined
                // member can still be cast in, so callers should not assume it names a known
                // platform.
                platform = response["platform"].ToObject<fpga9001_Platform_e>();
            }
            // Operation number 6 is logged with the platform that was read, or the default one
            // when offline.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)6, platform));
            HandleServerResult(fn_return_value);
        
            return fn_return_value;
        }
    }
    #endregion
}
