using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DortaTor.Peitho;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    [OriginalName("raldaren_adrv9001_radio")]
    public class adrv9001_radio : FeatureSet, Iadrv9001_radio_labview, Iadrv9001_radio
    {
        public adrv9001_radio(ExecutionContextBase executionContext) : base(executionContext)
        {}
        //Virtual Methods
        
        
        /// <summary>
        /// <para>
        /// Command Key: 1093fa01c8c6acd1
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name"></para>
        /// <para name="port_value"></para>
        /// <para name="carrier"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Carrier_Configure")]
        public virtual Int32 Carrier_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Carrier_t carrier
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // When the endpoint address is IPAddress.None no request is sent at all. retVal stays
            // 0, the log entry is still written and HandleServerResult sees 0, so an unconfigured
            // endpoint looks like success to the caller.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Carrier_Configure");
                    // The server reads the body as JSON. The body is the serialized anonymous
                    // object built below.
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    // A null Timeout_ms means no timeout. Timeout.Infinite is -1, so the request
                    // can block forever if the board never answers. The limit covers both
                    // GetRequestStream and GetResponse.
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            // The device index defaults to 0. It changes only when the parent context supports
            // multiple instances, so a single-board context always addresses device 0.
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The anonymous object's member names become the JSON property names the server looks
            // up. Renaming a parameter of this method therefore changes the wire format, not just
            // the C# signature. ByteArrayConverter is added so that any byte[] inside the payload
            // is serialized by that converter rather than by the default.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel, carrier }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    // ContentLength is the character count of the JSON string. It equals the
                    // number of bytes the StreamWriter sends only while every character encodes to
                    // a single byte.
                    request.ContentLength = data.Length;
                    // The writer must be disposed before GetResponse is called. Disposing it
                    // flushes and closes the request stream, and only then is the body complete.
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    // GetResponse throws WebException on a non-success HTTP status or a timeout.
                    // In that case nothing below runs: no log entry and no HandleServerResult.
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // The entry is logged before the result is handled, so a failing code is still
            // recorded. The second argument is this command's fixed number in the log, 0 here, and
            // each command in this class uses its own value.
            Logger?.RecordLogEntry(new LogEntry(this, 0, port, channel, carrier));
            
            // Error handling
            HandleServerResult(retVal); 
            
            // The caller receives the server's code even when it is non-zero, unless
            // HandleServerResult reacts to it first.
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 111e0ddd31712b72
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name"></para>
        /// <para name="port_value"></para>
        /// <para name="carrier"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Carrier_Inspect")]
        public virtual Int32 Carrier_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_Carrier_t carrier
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // As in the other commands, an endpoint of IPAddress.None skips the request. carrier
            // then keeps whatever the caller passed in.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Carrier_Inspect");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only the selectors are sent. The carrier contents come back in the response and are
            // not part of the request.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // PopulateObject writes into the caller's own carrier instance. This is how
                    // the result reaches the caller, since the parameter is not declared out. A
                    // response without a "carrier" member makes the indexer return null, and
                    // ToString on it then throws. This copy runs even when fn_return_value reports
                    // failure.
                    JsonConvert.PopulateObject(responseJSON["carrier"].ToString(), carrier);
                    
                };
            
            // The log receives the carrier after it has been filled from the response.
            Logger?.RecordLogEntry(new LogEntry(this, 1, port, channel, carrier));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 461d95e126e5659b
        /// </para>
        /// <para name="description">Configures an ADRV9001 PLL with requested settings.
        /// </para>
        /// <para name="pllId"></para>
        /// <para name="pllConfig"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Pll_Configure")]
        public virtual Int32 Pll_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Pll_e pllId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_PllConfig_t pllConfig
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request. The call then returns 0 without the
            // PLL being configured.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Pll_Configure");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The pllConfig member name is the JSON key the server reads the settings from.
            string data = JsonConvert.SerializeObject(new { deviceIndex, pllId, pllConfig }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 2 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 2, pllId, pllConfig));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 00e9a618f2133ac2
        /// </para>
        /// <para name="description"></para>
        /// <para name="pllId"></para>
        /// <para name="pllConfig"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Pll_Inspect")]
        public virtual Int32 Pll_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Pll_e pllId,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_PllConfig_t pllConfig
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Pll_Inspect");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The request carries pllConfig as supplied by the caller.
            string data = JsonConvert.SerializeObject(new { deviceIndex, pllId, pllConfig }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The configuration read back is written in place into the caller's pllConfig
                    // object.
                    JsonConvert.PopulateObject(responseJSON["pllConfig"].ToString(), pllConfig);
                    
                };
            
            // Command number 3 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 3, pllId, pllConfig));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 0b8baff0a9b03c73
        /// </para>
        /// <para name="description"></para>
        /// <para name="pll"></para>
        /// <para name="locked"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_PllStatus_Get")]
        public virtual Int32 PllStatus_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Pll_e pll,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out bool locked
        ) 
        {
            // An out parameter must be assigned on every path. false is what the caller sees when
            // the endpoint is None and no request is made.
            locked = false;

            // Return Value Variable
            Int32 retVal = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_PllStatus_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only the PLL selector is sent. The lock state comes back under the key "locked".
            string data = JsonConvert.SerializeObject(new { deviceIndex, pll }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // This value is read even when fn_return_value is non-zero. It is also logged
                    // before HandleServerResult runs.
                    locked = responseJSON["locked"].ToObject<bool>();
                    
                };
            
            // The logged lock value is the one from the response, or false if no request was made.
            Logger?.RecordLogEntry(new LogEntry(this, 4, pll, locked));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 0fae11157800d60e
        /// </para>
        /// <para name="description">Configures the entry mode to enter and exit RF channel enable state.
        /// </para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="mode"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnableMode_Set")]
        public virtual Int32 ChannelEnableMode_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_ChannelEnableMode_e mode
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_ChannelEnableMode_Set");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // mode is serialized through Newtonsoft's default enum handling unless the enum type
            // carries its own converter. The server must accept the same form.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel, mode }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 5 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 5, port, channel, mode));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 0c677bb1973e7e43
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="mode"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnableMode_Get")]
        public virtual Int32 ChannelEnableMode_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out adrv9001_ChannelEnableMode_e mode
        ) 
        {
            // ADRV9001_SPI_MODE is only the value left in place when no request is made. It does
            // not mean the board reported SPI mode.
            mode = adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE;
            // Return Value Variable
            Int32 retVal = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_ChannelEnableMode_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only port and channel are sent. The mode comes back under the key "mode".
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The response value must convert to adrv9001_ChannelEnableMode_e, otherwise
                    // ToObject throws. It is read regardless of the result code.
                    mode = responseJSON["mode"].ToObject<adrv9001_ChannelEnableMode_e>();
                    
                };
            
            // Command number 6 in the log, with the mode read back.
            Logger?.RecordLogEntry(new LogEntry(this, 6, port, channel, mode));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 13f62e24a60b15e0
        /// </para>
        /// <para name="description"></para>
        /// <para name="radioState"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_State_Get")]
        public virtual Int32 State_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_RadioState_t radioState
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request. radioState then keeps its previous
            // contents.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_State_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index.
            string data = JsonConvert.SerializeObject(new { deviceIndex }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The result is written in place into the caller's radioState object. A
                    // missing "radioState" member in the response throws here.
                    JsonConvert.PopulateObject(responseJSON["radioState"].ToString(), radioState);
                    
                };
            
            // Command number 7 in the log, after radioState has been filled.
            Logger?.RecordLogEntry(new LogEntry(this, 7, radioState));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 5343f237318c0bf4
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="channelState"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_State_Get")]
        public virtual Int32 Channel_State_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out adrv9001_ChannelState_e channelState
        ) 
        {
            // ADRV9001_CHANNEL_STANDBY is the placeholder for the case where no request is made.
            // It is not a state read from the board.
            channelState = adrv9001_ChannelState_e.ADRV9001_CHANNEL_STANDBY;
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_State_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only port and channel are sent. The state comes back under the key "channelState".
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The response value must convert to adrv9001_ChannelState_e. It is read even
                    // when the result code is non-zero.
                    channelState = responseJSON["channelState"].ToObject<adrv9001_ChannelState_e>();
                    
                };
            
            // Command number 8 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 8, port, channel, channelState));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 1821c7792fe431e4
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="prime"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_Prime")]
        public virtual Int32 Channel_Prime(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool prime
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_Prime");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // prime is sent as a JSON boolean under the key "prime".
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel, prime }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 9 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 9, port, channel, prime));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 3424c1d8e4f062e0
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// <para name="prime"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        public Int32 Channels_Prime_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] UInt32 length,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool prime
        ) 
        {
            // Both arrays are copied into new arrays before the call, so the callee never holds
            // the caller's instances. A null array throws ArgumentNullException from Select.
            common_Port_e[] ports_array = ports.Select(x => x).ToArray();
            common_ChannelNumber_e[] channels_array = channels.Select(x => x).ToArray();
            // length is passed through unchanged and is never compared with either array's size.
            return Channels_Prime(ports_array, channels_array, length, prime);
        }

        /// <summary>
        /// <para>
        /// Command Key: 26b1ef353947ee76
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// <para name="prime"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_Prime")]
        public virtual Int32 Channels_Prime(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool prime
        ) => Channels_Prime(ports, channels, (uint)channels.Length, prime);
        
        /// <summary>
        /// <para>
        /// Command Key: 0c74d664d119ad36
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// <para name="prime"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_Prime")]
        public virtual Int32 Channels_Prime(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool prime
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channels_Prime");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // ports, channels and length are sent as given. The client checks neither that the
            // arrays match in size nor that length fits them, so the server sees exactly what the
            // caller passed. For example, two ports, two channels and length 2 are sent as arrays
            // of two and the number 2.
            string data = JsonConvert.SerializeObject(new { deviceIndex, ports, channels, length, prime }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 10 in the log, with both arrays and the length.
            Logger?.RecordLogEntry(new LogEntry(this, 10, ports, channels, length, prime));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 00d04c7e7182e2bb
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="enable"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_EnableRf")]
        public virtual Int32 Channel_EnableRf(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool enable
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_EnableRf");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // enable is sent as a JSON boolean under the key "enable".
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel, enable }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 11 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 11, port, channel, enable));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 2c414d471c20faf4
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// <para name="enable"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        public Int32 Channels_EnableRf_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] UInt32 length,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool enable
        ) 
        {
            // The arrays are copied before the call. A null array throws here, before any request
            // is made.
            common_Port_e[] ports_array = ports.Select(x => x).ToArray();
            common_ChannelNumber_e[] channels_array = channels.Select(x => x).ToArray();
            // length is forwarded as given and is not checked against the arrays.
            return Channels_EnableRf(ports_array, channels_array, length, enable);
        }

        /// <summary>
        /// <para>
        /// Command Key: 1c6db6d94c35ba42
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// <para name="enable"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_EnableRf")]
        public virtual Int32 Channels_EnableRf(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool enable
        ) => Channels_EnableRf(ports, channels, (uint)channels.Length, enable);
        
        /// <summary>
        /// <para>
        /// Command Key: 5ea12c48629b4818
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// <para name="enable"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_EnableRf")]
        public virtual Int32 Channels_EnableRf(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] bool enable
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channels_EnableRf");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Both arrays and length go over the wire unchecked. The overload without a length
            // takes it from channels.Length alone, for example three channels give length 3
            // whatever the ports array holds.
            string data = JsonConvert.SerializeObject(new { deviceIndex, ports, channels, length, enable }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 12 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 12, ports, channels, length, enable));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 29c058914c70e111
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_PowerDown")]
        public virtual Int32 Channel_PowerDown(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_PowerDown");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index, port and channel.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 13 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 13, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 4f218637c6c32cea
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        public Int32 Channels_PowerDown_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] UInt32 length
        ) 
        {
            // The arrays are copied before the call. A null array throws before any request is
            // made.
            common_Port_e[] ports_array = ports.Select(x => x).ToArray();
            common_ChannelNumber_e[] channels_array = channels.Select(x => x).ToArray();
            // length is passed through unchecked.
            return Channels_PowerDown(ports_array, channels_array, length);
        }

        /// <summary>
        /// <para>
        /// Command Key: 03225a791e5d7582
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerDown")]
        public virtual Int32 Channels_PowerDown(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels
        ) => Channels_PowerDown(ports, channels, (uint)channels.Length);
        
        /// <summary>
        /// <para>
        /// Command Key: 4fb1901e123074ea
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerDown")]
        public virtual Int32 Channels_PowerDown(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channels_PowerDown");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The arrays and length are sent exactly as supplied.
            string data = JsonConvert.SerializeObject(new { deviceIndex, ports, channels, length }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 14 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 14, ports, channels, length));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 3092307017f6329d
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_PowerUp")]
        public virtual Int32 Channel_PowerUp(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_PowerUp");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index, port and channel.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 15 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 15, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 09daebf42e0f053c
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        public Int32 Channels_PowerUp_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] UInt32 length
        ) 
        {
            // The arrays are copied before the call. A null array throws before any request is
            // made.
            common_Port_e[] ports_array = ports.Select(x => x).ToArray();
            common_ChannelNumber_e[] channels_array = channels.Select(x => x).ToArray();
            // length is passed through unchecked.
            return Channels_PowerUp(ports_array, channels_array, length);
        }

        /// <summary>
        /// <para>
        /// Command Key: 209161bf5f391a20
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerUp")]
        public virtual Int32 Channels_PowerUp(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels
        ) => Channels_PowerUp(ports, channels, (uint)channels.Length);
        
        /// <summary>
        /// <para>
        /// Command Key: 19b8afa08e1d5037
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerUp")]
        public virtual Int32 Channels_PowerUp(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channels_PowerUp");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The arrays and length are sent exactly as supplied.
            string data = JsonConvert.SerializeObject(new { deviceIndex, ports, channels, length }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 16 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 16, ports, channels, length));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 3ff3adc1a0a89c6c
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToCalibrated")]
        public virtual Int32 Channel_ToCalibrated(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_ToCalibrated");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index, port and channel.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 17 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 17, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 1e1a74ce04ef16be
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToPrimed")]
        public virtual Int32 Channel_ToPrimed(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_ToPrimed");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index, port and channel.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 18 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 18, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 4699b5024926ba31
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToRfEnabled")]
        public virtual Int32 Channel_ToRfEnabled(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_ToRfEnabled");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index, port and channel.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 19 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 19, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 0153f666d4b43274
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToState")]
        public virtual Int32 Channel_ToState(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_ChannelState_e state
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_Channel_ToState");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The target state is sent under the key "state".
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel, state }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 20 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 20, port, channel, state));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 05d65803366e5548
        /// </para>
        /// <para name="description">Configures an ADRV9001 PLL loop filter with requested filter settings
        /// </para>
        /// <para name="pll"></para>
        /// <para name="pllLoopFilterConfig"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_PllLoopFilter_Set")]
        public virtual Int32 PllLoopFilter_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Pll_e pll,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_PllLoopFilterCfg_t pllLoopFilterConfig
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_PllLoopFilter_Set");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The loop filter settings are sent under the key "pllLoopFilterConfig".
            string data = JsonConvert.SerializeObject(new { deviceIndex, pll, pllLoopFilterConfig }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 21 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 21, pll, pllLoopFilterConfig));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 4df39fd6ba7a2ed2
        /// </para>
        /// <para name="description">Gets the loop filter parameters used by the Pll
        /// </para>
        /// <para name="pll"></para>
        /// <para name="pllLoopFilterConfig"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_PllLoopFilter_Get")]
        public virtual Int32 PllLoopFilter_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Pll_e pll,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_PllLoopFilterCfg_t pllLoopFilterConfig
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request. pllLoopFilterConfig then keeps its
            // previous contents.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_PllLoopFilter_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only the PLL selector is sent.
            string data = JsonConvert.SerializeObject(new { deviceIndex, pll }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The result is written in place into the caller's object. A missing
                    // "pllLoopFilterConfig" member in the response throws here.
                    JsonConvert.PopulateObject(responseJSON["pllLoopFilterConfig"].ToString(), pllLoopFilterConfig);
                    
                };
            
            // Command number 22 in the log, after the object has been filled.
            Logger?.RecordLogEntry(new LogEntry(this, 22, pll, pllLoopFilterConfig));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 24078a1c88b181f9
        /// </para>
        /// <para name="description">Indicates the assigned mailbox for the antenna carrier pair
        /// </para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannel_Get")]
        public virtual byte MailboxChannel_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            byte retVal = 0;
            
            // The result here is a byte, not an Int32. An endpoint of IPAddress.None returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_MailboxChannel_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index, port and channel.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<byte>();
                    
                };
            
            // Command number 23 in the log. Only the inputs are logged, not the returned byte.
            Logger?.RecordLogEntry(new LogEntry(this, 23, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 4c587b353d21064e
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        public byte MailboxChannelMask_Get_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] UInt32 length
        ) 
        {
            // The arrays are copied before the call. A null array throws before any request is
            // made.
            common_Port_e[] ports_array = ports.Select(x => x).ToArray();
            common_ChannelNumber_e[] channels_array = channels.Select(x => x).ToArray();
            // length is passed through unchecked.
            return MailboxChannelMask_Get(ports_array, channels_array, length);
        }
        
        /// <summary>
        /// <para>
        /// Command Key: 1ec228e72fa732cd
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannelMask_Get")]
        public virtual byte MailboxChannelMask_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels
        ) => MailboxChannelMask_Get(ports, channels, (uint)channels.Length);
        
        /// <summary>
        /// <para>
        /// Command Key: 17f8d16b09bd1bb2
        /// </para>
        /// <para name="description"></para>
        /// <para name="ports"></para>
        /// <para name="channels"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannelMask_Get")]
        public virtual byte MailboxChannelMask_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e[] ports,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e[] channels,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] uint length
        ) 
        {
            // Return Value Variable
            byte retVal = 0;
            
            // The result is a byte read from fn_return_value. An endpoint of IPAddress.None
            // returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_MailboxChannelMask_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The arrays and length are sent exactly as supplied.
            string data = JsonConvert.SerializeObject(new { deviceIndex, ports, channels, length }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<byte>();
                    
                };
            
            // Command number 24 in the log. The returned byte is not part of the entry.
            Logger?.RecordLogEntry(new LogEntry(this, 24, ports, channels, length));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 2dd91c2b658db883
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="delays"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnablementDelays_Configure")]
        public virtual Int32 ChannelEnablementDelays_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_ChannelEnablementDelays_t delays
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_ChannelEnablementDelays_Configure");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The delays object is sent under the key "delays".
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel, delays }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 25 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 25, port, channel, delays));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 097c05f339d56b0e
        /// </para>
        /// <para name="description"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// <para name="delays"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnablementDelays_Inspect")]
        public virtual Int32 ChannelEnablementDelays_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] adrv9001_ChannelEnablementDelays_t delays
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request. delays then keeps its previous
            // contents.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_ChannelEnablementDelays_Inspect");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only port and channel are sent. The delays come back in the response.
            string data = JsonConvert.SerializeObject(new { deviceIndex, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The result is written in place into the caller's delays object. A missing
                    // "delays" member in the response throws here.
                    JsonConvert.PopulateObject(responseJSON["delays"].ToString(), delays);
                    
                };
            
            // Command number 26 in the log, after delays has been filled.
            Logger?.RecordLogEntry(new LogEntry(this, 26, port, channel, delays));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 0a3a883863c13682
        /// </para>
        /// <para name="description">When an ADRV9001 device is first initialized, and before it undergoes coarse and fine calibration, the device hardware is placed in a state that allows for backwards compatibility of coarse tracking calibration (CTC).  The ADRV9001 device is placed in this mode to ensure that the analog logic that uses the MCS signal is in a state that does not impair the ability to perform coarse and fine calibration routines.  Once the ADRV9001 device is calibrated, the mode can be switched to an enhanced mode where the analog circuitry is optimized to utilize coarse tracking calibration (CTC).  The enhanced mode is recommended for maximum performance.  This function is used to switch from the compatibility mode to the enhanced mode.  The raldaren_adrv9001_Init function should be called prior to enabling this function, and should be called after the device has been calibrated.
        /// </para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        [OriginalName("raldaren_adrv9001_Radio_ToMcsReady")]
        public virtual Int32 ToMcsReady(
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_ToMcsReady");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The body holds only the device index.
            string data = JsonConvert.SerializeObject(new { deviceIndex }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 27 in the log. It has no parameters to record.
            Logger?.RecordLogEntry(new LogEntry(this, 27));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 3e3c0daaf38a045c
        /// </para>
        /// <para name="description"></para>
        /// <para name="pll"></para>
        /// <para name="RfLogenDivider"></para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_RfLogenDivider_Get")]
        public virtual Int32 RfLogenDivider_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_Pll_e pll,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@out)] out uint RfLogenDivider
        ) 
        {
            // An out parameter must be assigned on every path. 0 is left in place when no request
            // is made.
            RfLogenDivider = 0;

            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request, and the divider stays 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_RfLogenDivider_Get");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // Only the PLL selector is sent.
            string data = JsonConvert.SerializeObject(new { deviceIndex, pll }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                    // The divider must convert to uint, so a negative or too-large JSON number
                    // throws. It is read even when the result code is non-zero.
                    RfLogenDivider = responseJSON["RfLogenDivider"].ToObject<uint>();
                    
                };
            
            // Command number 28 in the log, with the divider read back.
            Logger?.RecordLogEntry(new LogEntry(this, 28, pll, RfLogenDivider));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Command Key: 304197438a2ef113
        /// </para>
        /// <para name="description"></para>
        /// <para name="pfirCoeff"></para>
        /// <para name="bankSel"></para>
        /// <para name="port_name">Port of the transceiver channel to which the function applies.</para>
        /// <para name="port_value">Port of the transceiver channel to which the function applies.</para>
        /// </summary>
        /// 
        /// <returns name="">0 for success, non-zero for failure</returns>
        
        
        [OriginalName("raldaren_adrv9001_Radio_PfirWbNbCompChFilter_Set")]
        public virtual Int32 PfirWbNbCompChFilter_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_PfirWbNbBuffer_t pfirCoeff,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] adrv9001_PfirBank_e bankSel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.@in)] common_ChannelNumber_e channel
        ) 
        {
            // Return Value Variable
            Int32 retVal = 0;
            
            // An endpoint of IPAddress.None skips the request and returns 0.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                    // Create a request for the URL. 
                    var request = (HttpWebRequest)System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Radio_PfirWbNbCompChFilter_Set");
                    request.ContentType = "application/json";
                    request.Method = "POST";                        
                    request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances supportsInstantiation)
                deviceIndex = supportsInstantiation.DeviceIndex;
            // The coefficient buffer comes first in the payload. Any byte[] members inside it are
            // serialized through ByteArrayConverter.
            string data = JsonConvert.SerializeObject(new { deviceIndex, pfirCoeff, bankSel, port, channel }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                    request.ContentLength = data.Length;
                    using (var writer = new StreamWriter(request.GetRequestStream()))
                        writer.Write(data);
                
                    // Execute the request, and retrieve the response. 
                    string responseText = "";
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        responseText = reader.ReadToEnd();
                    };

                    // Unpack our parameters from the response JSON string.
                    JObject responseJSON = (JObject)JsonConvert.DeserializeObject(responseText);
                    
                    // Fetch the return value of the post request.
                    retVal = responseJSON["fn_return_value"].ToObject<Int32>();
                    
                };
            
            // Command number 29 in the log.
            Logger?.RecordLogEntry(new LogEntry(this, 29, pfirCoeff, bankSel, port, channel));
            
            // Error handling
            HandleServerResult(retVal); 
            
            return retVal;
        }
    }
}
