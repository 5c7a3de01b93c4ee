using DortaTor.Peitho;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DortaTor.EvalClient.Adrv9001;
namespace DortaTor.EvalClient.Fpga9001
{
    public partial class fpga9001_datachain : FeatureSet, Ifpga9001_datachain_labview, Ifpga9001_datachain
    {
        #region APIs

        /// <summary>
        /// Both overloads carry the same OriginalName, and the full overload posts to a route with
        /// exactly that name, so the attribute and the URL string must change together.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I")]
        public virtual int Data_Get_16I(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            ushort[] iData)
        {
            // The cast cannot lose anything, because an array length is never negative. An
            // 8-element buffer therefore requests length 8, so the server is asked for exactly as
            // many samples as the buffer holds.
            return this.Data_Get_16I(port, channel, iData, unchecked((uint)iData.Length));
        }

        /// <summary>
        /// Full overload: the caller chooses length independently of iData.Length. The reply array
        /// is copied in from index 0, so iData must be at least as long as the array the server
        /// returns.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I")]
        public virtual int Data_Get_16I(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            ushort[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            // Stays 0 when no request is made, so a call with no endpoint reports 0 to both the
            // logger and HandleServerResult.
            int r_8b8ed03afc0947bdb0ee25a70898b695 = 0;
            // IPAddress.None marks an instance with no server. In that case no request is sent and
            // iData is left exactly as the caller passed it.
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request =  WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_16I");
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite timeout, so
                // the call waits for the server indefinitely.
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                // When the parent context supports several instances, its DeviceIndex selects
                // which device the server addresses. Any other parent, or a null one, sends index
                // 0.
                var thisDevice = this.ParentContext as ISupportsMultipleInstances;
                if (thisDevice != null)
                    deviceIndex = thisDevice.DeviceIndex;
                // The JSON property names come from the variable names (deviceIndex, port,
                // channel, length), so renaming any of these locals changes the request the server
                // sees.
                var jsonText = JsonConvert.SerializeObject(
                    new
                    {
                        deviceIndex,
port,
channel,
length
                        
                    },
                    new JsonSerializerSettings
                    {
                        Converters = { new ByteArrayConverter() },
                    });
                // Must be set before GetRequestStream, because HttpWebRequest fixes the request
                // headers when the body stream is opened.
                request.ContentLength = jsonText.Length;
                // Disposing the writer flushes and closes the request stream, and the body must be
                // complete before GetResponse is called.
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonText);
                }
                string jsonResult; 
                // GetResponse throws WebException on a timeout or an error status, so in that case
                // neither logging nor HandleServerResult runs.
                using (var response = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    jsonResult = response.ReadToEnd();
                }
                // The cast throws if the reply is not a JSON object. A missing key makes the
                // indexer below return null, and the following ToObject call then fails.
                JObject results = (JObject)JsonConvert.DeserializeObject(jsonResult);
                r_8b8ed03afc0947bdb0ee25a70898b695 = results["fn_return_value"].ToObject<int>();
                // Array.CopyTo throws if the returned array is longer than iData. If the returned
                // array is shorter, the tail of iData keeps its previous contents.
                results["iData"].ToObject<ushort[]>().CopyTo(iData, 0);

                
            }
            
            // Logging happens on every path that does not throw, including when no request was
            // sent. Each method passes its own numeric tag; this one passes 22.
            Logger?.RecordLogEntry(new LogEntry(this, 22, port, channel, iData, length));
            // Called after logging, so the entry is recorded before HandleServerResult acts on the
            // code, whatever that action is.
            HandleServerResult(r_8b8ed03afc0947bdb0ee25a70898b695);
            
             return r_8b8ed03afc0947bdb0ee25a70898b695;
        }
        /// <summary>
        /// The method signs and the copy loop are identical to the unsigned wrappers, but here the
        /// element type already matches. The Select copy is a plain element-for-element clone, and
        /// the call writes into that clone rather than into iData.
        /// </summary>
        public int Data_Get_16ISigned_labview(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            var iDataInner = iData.Select<short, short>(x => x).ToArray();
            // Calls through the virtual full overload, so an override in a derived class is used
            // here too.
            var rValue = this.Data_Get_16ISigned(port, channel, iDataInner, length);
            // The loop bound is iData.Length, which equals the clone's length, so every element is
            // copied back, including any the server did not fill.
            for (int index = 0; index < iData.Length; index++)
            {
                iData[index] = iDataInner[index];
            }
            
            return rValue;
        }

[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16ISigned")]
        public virtual int Data_Get_16ISigned(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            short[] iData)
        {
            // The signed counterpart of the 16-bit unsigned call: the same request shape, with the
            // reply parsed as short values.
            return this.Data_Get_16ISigned(port, channel, iData, unchecked((uint)iData.Length));
        }

        /// <summary>
        /// Identical to the unsigned full overload except for the route name, the element type and
        /// the log tag.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16ISigned")]
        public virtual int Data_Get_16ISigned(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            int r_8b8ed03afc0947bdb0ee25a70898b695 = 0;
            // When no request is made, iData is returned unchanged and the result is 0.
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request =  WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_16ISigned");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                var thisDevice = this.ParentContext as ISupportsMultipleInstances;
                if (thisDevice != null)
                    deviceIndex = thisDevice.DeviceIndex;
                var jsonText = JsonConvert.SerializeObject(
                    new
                    {
                        deviceIndex,
port,
channel,
length
                        
                    },
                    new JsonSerializerSettings
                    {
                        Converters = { new ByteArrayConverter() },
                    });
                request.ContentLength = jsonText.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonText);
                }
                string jsonResult; 
                using (var response = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    jsonResult = response.ReadToEnd();
                }
                JObject results = (JObject)JsonConvert.DeserializeObject(jsonResult);
                r_8b8ed03afc0947bdb0ee25a70898b695 = results["fn_return_value"].ToObject<int>();
                // The reply values are parsed as short, so a value outside -32768..32767 makes
                // ToObject throw rather than wrap.
                results["iData"].ToObject<short[]>().CopyTo(iData, 0);

                
            }
            
            // Log tag 23. iData is logged after the copy, so the entry shows the received samples.
            Logger?.RecordLogEntry(new LogEntry(this, 23, port, channel, iData, length));
            HandleServerResult(r_8b8ed03afc0947bdb0ee25a70898b695);
            
             return r_8b8ed03afc0947bdb0ee25a70898b695;
        }
        /// <summary>
        /// Bridges short buffers to the ushort overload. Each element is reinterpreted bit for bit:
        /// -1 becomes 65535 on the way in, and a returned 65535 comes back as -1.
        /// </summary>
        public int Data_Get_12IQInterleaved_labview(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iqData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            // Runs in the default unchecked context, so the cast keeps the 16-bit pattern instead
            // of throwing on negative values.
            var iqDataInner = iqData.Select<short, ushort>(x => (ushort)x).ToArray();
            var rValue = this.Data_Get_12IQInterleaved(port, channel, iqDataInner, length);
            // The clone has the same length as iqData, so the index stays in range for both
            // arrays.
            for (int index = 0; index < iqData.Length; index++)
            {
                // A returned 4095 fits in short and comes back as 4095. Only values of 32768 and
                // above turn negative, for example 40000 becomes -25536.
                iqData[index] =  (short)iqDataInner[index];
            }
            
            return rValue;
        }

[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved")]
        public virtual int Data_Get_12IQInterleaved(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            ushort[] iqData)
        {
            // As with the other short overloads, the length requested equals the buffer length, so
            // a 1024-element buffer requests length 1024.
            return this.Data_Get_12IQInterleaved(port, channel, iqData, unchecked((uint)iqData.Length));
        }

        /// <summary>
        /// The reply key is "iqData", not "iData", so this overload reads a differently named field
        /// from the server than the single-array 16-bit calls do.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved")]
        public virtual int Data_Get_12IQInterleaved(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            ushort[] iqData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            int r_8b8ed03afc0947bdb0ee25a70898b695 = 0;
            // When no request is made, iqData is untouched and the result is 0.
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request =  WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                var thisDevice = this.ParentContext as ISupportsMultipleInstances;
                if (thisDevice != null)
                    deviceIndex = thisDevice.DeviceIndex;
                var jsonText = JsonConvert.SerializeObject(
                    new
                    {
                        deviceIndex,
port,
channel,
length
                        
                    },
                    new JsonSerializerSettings
                    {
                        Converters = { new ByteArrayConverter() },
                    });
                request.ContentLength = jsonText.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonText);
                }
                string jsonResult; 
                using (var response = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    jsonResult = response.ReadToEnd();
                }
                JObject results = (JObject)JsonConvert.DeserializeObject(jsonResult);
                r_8b8ed03afc0947bdb0ee25a70898b695 = results["fn_return_value"].ToObject<int>();
                // The same CopyTo rule applies: the returned array must fit in iqData, starting at
                // index 0.
                results["iqData"].ToObject<ushort[]>().CopyTo(iqData, 0);

                
            }
            
            // Log tag 24.
            Logger?.RecordLogEntry(new LogEntry(this, 24, port, channel, iqData, length));
            HandleServerResult(r_8b8ed03afc0947bdb0ee25a70898b695);
            
             return r_8b8ed03afc0947bdb0ee25a70898b695;
        }
        /// <summary>
        /// Converts two short buffers to ushort copies, runs the two-array call, and writes both
        /// back with the same bit-for-bit casts as the interleaved wrapper.
        /// </summary>
        public int Data_Get_12I12Q_labview(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] qData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            var iDataInner = iData.Select<short, ushort>(x => (ushort)x).ToArray();
            var qDataInner = qData.Select<short, ushort>(x => (ushort)x).ToArray();
            // Both clones are filled in place by the full overload before either copy-back loop
            // runs.
            var rValue = this.Data_Get_12I12Q(port, channel, iDataInner, qDataInner, length);
            for (int index = 0; index < iData.Length; index++)
            {
                iData[index] =  (short)iDataInner[index];
            }
            // The Q copy-back is separate, so a shorter qData does not limit how much of iData is
            // restored.
            for (int index = 0; index < qData.Length; index++)
            {
                qData[index] =  (short)qDataInner[index];
            }
            
            return rValue;
        }

/// <summary>
/// Two output arrays share a single length parameter.
/// </summary>
[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12Q")]
        public virtual int Data_Get_12I12Q(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            ushort[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            ushort[] qData)
        {
            // Only qData.Length sets the requested length. With iData of 100 and qData of 80
            // elements, length 80 is sent and iData.Length plays no part in the request.
            return this.Data_Get_12I12Q(port, channel, iData, qData, unchecked((uint)qData.Length));
        }

        /// <summary>
        /// A single length is sent for both arrays. The reply then fills iData and qData
        /// separately, each from its own key.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12Q")]
        public virtual int Data_Get_12I12Q(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            ushort[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            ushort[] qData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            int r_8b8ed03afc0947bdb0ee25a70898b695 = 0;
            // When no request is made, both arrays are left as passed and the result is 0.
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request =  WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_12I12Q");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                var thisDevice = this.ParentContext as ISupportsMultipleInstances;
                if (thisDevice != null)
                    deviceIndex = thisDevice.DeviceIndex;
                var jsonText = JsonConvert.SerializeObject(
                    new
                    {
                        deviceIndex,
port,
channel,
length
                        
                    },
                    new JsonSerializerSettings
                    {
                        Converters = { new ByteArrayConverter() },
                    });
                request.ContentLength = jsonText.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonText);
                }
                string jsonResult; 
                using (var response = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    jsonResult = response.ReadToEnd();
                }
                JObject results = (JObject)JsonConvert.DeserializeObject(jsonResult);
                r_8b8ed03afc0947bdb0ee25a70898b695 = results["fn_return_value"].ToObject<int>();
                // iData is filled first. If this copy throws because the reply array is too long,
                // qData is not touched at all.
                results["iData"].ToObject<ushort[]>().CopyTo(iData, 0);
                results["qData"].ToObject<ushort[]>().CopyTo(qData, 0);

                
            }
            
            // Log tag 25. This log entry takes both arrays as well as the length.
            Logger?.RecordLogEntry(new LogEntry(this, 25, port, channel, iData, qData, length));
            HandleServerResult(r_8b8ed03afc0947bdb0ee25a70898b695);
            
             return r_8b8ed03afc0947bdb0ee25a70898b695;
        }
        /// <summary>
        /// Signed interleaved wrapper: no conversion is needed, so it works on a plain clone of
        /// iqData and copies every element back.
        /// </summary>
        public int Data_Get_12IQInterleavedSigned_labview(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iqData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            // Identity Select: a new short[] with the same values, which the full overload fills
            // in place.
            var iqDataInner = iqData.Select<short, short>(x => x).ToArray();
            var rValue = this.Data_Get_12IQInterleavedSigned(port, channel, iqDataInner, length);
            for (int index = 0; index < iqData.Length; index++)
            {
                iqData[index] = iqDataInner[index];
            }
            
            return rValue;
        }

/// <summary>
/// Same request as the unsigned interleaved call apart from the route. The reply is read from
/// "iqData" as short values.
/// </summary>
[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned")]
        public virtual int Data_Get_12IQInterleavedSigned(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            short[] iqData)
        {
            // The length sent equals iqData.Length, cast to uint without loss.
            return this.Data_Get_12IQInterleavedSigned(port, channel, iqData, unchecked((uint)iqData.Length));
        }

        /// <summary>
        /// The full overload, with length chosen by the caller. The reply array must still fit into
        /// iqData from index 0.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned")]
        public virtual int Data_Get_12IQInterleavedSigned(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iqData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            int r_8b8ed03afc0947bdb0ee25a70898b695 = 0;
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request =  WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                var thisDevice = this.ParentContext as ISupportsMultipleInstances;
                if (thisDevice != null)
                    deviceIndex = thisDevice.DeviceIndex;
                var jsonText = JsonConvert.SerializeObject(
                    new
                    {
                        deviceIndex,
port,
channel,
length
                        
                    },
                    new JsonSerializerSettings
                    {
                        Converters = { new ByteArrayConverter() },
                    });
                request.ContentLength = jsonText.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonText);
                }
                string jsonResult; 
                using (var response = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    jsonResult = response.ReadToEnd();
                }
                JObject results = (JObject)JsonConvert.DeserializeObject(jsonResult);
                r_8b8ed03afc0947bdb0ee25a70898b695 = results["fn_return_value"].ToObject<int>();
                // Parsing as short throws on values outside the short range instead of wrapping
                // them as the unsigned wrapper's casts would.
                results["iqData"].ToObject<short[]>().CopyTo(iqData, 0);

                
            }
            
            // Log tag 26.
            Logger?.RecordLogEntry(new LogEntry(this, 26, port, channel, iqData, length));
            HandleServerResult(r_8b8ed03afc0947bdb0ee25a70898b695);
            
             return r_8b8ed03afc0947bdb0ee25a70898b695;
        }
        /// <summary>
        /// Signed two-array wrapper: clones both buffers without conversion, calls the full
        /// overload, and restores each array over its own length.
        /// </summary>
        public int Data_Get_12I12QSigned_labview(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] qData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            // The two clones are independent, so their lengths follow iData and qData separately.
            var iDataInner = iData.Select<short, short>(x => x).ToArray();
            var qDataInner = qData.Select<short, short>(x => x).ToArray();
            // The full overload fills both clones in place before the copy-back loops run.
            var rValue = this.Data_Get_12I12QSigned(port, channel, iDataInner, qDataInner, length);
            for (int index = 0; index < iData.Length; index++)
            {
                iData[index] = iDataInner[index];
            }
            for (int index = 0; index < qData.Length; index++)
            {
                qData[index] = qDataInner[index];
            }
            
            return rValue;
        }

/// <summary>
/// A signed two-array call in which one length parameter again covers both outputs.
/// </summary>
[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12QSigned")]
        public virtual int Data_Get_12I12QSigned(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            short[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.InOut)]            short[] qData)
        {
            // As in the unsigned two-array call, the requested length comes from qData alone. With
            // qData of 50 elements, length 50 is sent whatever iData's size.
            return this.Data_Get_12I12QSigned(port, channel, iData, qData, unchecked((uint)qData.Length));
        }

        /// <summary>
        /// Same request shape as the other calls. The reply supplies "iData" and "qData" as short
        /// arrays.
        /// </summary>
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12QSigned")]
        public virtual int Data_Get_12I12QSigned(
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_Port_e port, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            common_ChannelNumber_e channel, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] iData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.Out)]            short[] qData, 
[ParameterDirection(ParameterDirectionAttribute.Direction.In)]            uint length)
        {
            int r_8b8ed03afc0947bdb0ee25a70898b695 = 0;
            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request =  WebRequest.Create($"http://{this.IPEndPoint}/raldaren_fpga9001_DataChain_Data_Get_12I12QSigned");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                var thisDevice = this.ParentContext as ISupportsMultipleInstances;
                if (thisDevice != null)
                    deviceIndex = thisDevice.DeviceIndex;
                var jsonText = JsonConvert.SerializeObject(
                    new
                    {
                        deviceIndex,
port,
channel,
length
                        
                    },
                    new JsonSerializerSettings
                    {
                        Converters = { new ByteArrayConverter() },
                    });
                request.ContentLength = jsonText.Length;
                using (var sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(jsonText);
                }
                string jsonResult; 
                using (var response = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    jsonResult = response.ReadToEnd();
                }
                JObject results = (JObject)JsonConvert.DeserializeObject(jsonResult);
                r_8b8ed03afc0947bdb0ee25a70898b695 = results["fn_return_value"].ToObject<int>();
                // If this copy throws, qData keeps whatever it held before the call.
                results["iData"].ToObject<short[]>().CopyTo(iData, 0);
                // qData must be at least as long as the returned Q array.
                results["qData"].ToObject<short[]>().CopyTo(qData, 0);

                
            }
            
            // Log tag 27, recorded with both filled arrays and the requested length.
            Logger?.RecordLogEntry(new LogEntry(this, 27, port, channel, iData, qData, length));
            // Runs after logging, as in every other call here, including when no request was sent
            // and the code is 0.
            HandleServerResult(r_8b8ed03afc0947bdb0ee25a70898b695);
            
             return r_8b8ed03afc0947bdb0ee25a70898b695;
        }
        #endregion
    }
}
