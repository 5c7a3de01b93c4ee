/*
 * Fetches sample data for a port and channel from a remote server, using one JSON-over-HTTP POST
 * endpoint per data layout, and copies the returned arrays into buffers the caller supplies. Every
 * layout except 16I has three entry points, and 16I has only the _labview one. The _labview method
 * copies signed caller arrays into the element type the core method uses and copies the results
 * back. A shorter overload takes the sample count from an array length. The core method sends only
 * port, channel, length and a device index, fills the arrays from the reply, logs its arguments
 * and passes the server's return code to HandleServerResult before returning it.
 */
using System;
using DortaTor.Peitho;
using System.Net;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using DortaTor.EvalClient.Fpga9001;

#pragma warning disable //disable all warnings
namespace DortaTor.EvalClient.Fpga9001
{
public partial class fpga9001_datachain:FeatureSet,Ifpga9001_datachain_labview,Ifpga9001_datachain{
    /// <summary>
    /// Works on copies of the caller's arrays so that the byte-typed core method can fill them,
    /// then writes the results back. If the core call throws, the caller's arrays are left as they
    /// were. The caller must allocate arrays large enough for the reply.
    /// </summary>
    public int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] iqData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] sbyte[] gainIndexData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
    {
            // Plain element copy with no conversion, because the core method also takes int[].
            int[] final_interleavedData = iqData.Select(x => x).ToArray();
            // Each sbyte is reinterpreted as a byte in the default unchecked context, so -1
            // becomes 255. The cast back after the call turns 255 into -1 again, so the round trip
            // loses nothing.
            byte[] gainChangeData_uint8 = gainChangeData.Select(x => (byte)x).ToArray();
            byte[] gainIndexData_uint8 = gainIndexData.Select(x => (byte)x).ToArray();
            // length is passed through unchanged to be sent to the server; it is not compared with
            // any array size here.
            int fn_return_value = Data_Get_22I22QInterleavedSigned_GainChange_GainIndex(port, channel, final_interleavedData, gainChangeData_uint8, gainIndexData_uint8, length);
            // Copy-back goes element by element because the temporary arrays are separate objects
            // and the results must land in the arrays the caller holds.
            for (int i = 0; i < iqData.Length; i++) iqData[i] = final_interleavedData[i];
            // A byte above 127 wraps to a negative sbyte, so 200 becomes -56.
            for (int i = 0; i < gainChangeData.Length; i++) gainChangeData[i] = (sbyte)gainChangeData_uint8[i];
            for (int i = 0; i < gainIndexData.Length; i++) gainIndexData[i] = (sbyte)gainIndexData_uint8[i];
            return fn_return_value;
        }
    /// <summary>
    /// The count sent to the server comes from gainIndexData's length, not iqData's. iqData and
    /// gainChangeData must therefore hold whatever the server returns for that count.
    /// </summary>
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex")]
    public virtual int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] int[] iqData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainChangeData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] byte[] gainIndexData) 
        { return Data_Get_22I22QInterleavedSigned_GainChange_GainIndex(port,channel,iqData,gainChangeData,gainIndexData,(uint)gainIndexData.Length); }
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex")]
    public virtual int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] int[] iqData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] byte[] gainIndexData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
     {
        // Stays 0 when no request is made, so an endpoint set to IPAddress.None yields 0 and
        // leaves the arrays untouched.
        int fn_return_value = 0;
        // When the address is IPAddress.None the whole network exchange is skipped, but the
        // logging and result handling below still run.
        if (!this.IPEndPoint.Address.Equals(IPAddress.None))
        {
            // The path segment is the same string as the OriginalName attribute on this method.
            WebRequest request = WebRequest.Create(String.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex", this.IPEndPoint));
            request.ContentType = "application/json";
            request.Method = "POST";
            // A null Timeout_ms lets the request wait with no time limit.
            request.Timeout = this.Timeout_ms ?? Timeout.Infinite;
            uint device_index = 0;
            // device_index stays 0 unless the parent context implements
            // ISupportsMultipleInstances, in which case that context's DeviceIndex is sent.
            if (this.ParentContext is ISupportsMultipleInstances) device_index = (this.ParentContext as ISupportsMultipleInstances).DeviceIndex;

            // The body carries only scalar parameters. None of the output arrays are sent, because
            // they are filled from the reply.
            var jsonMessage = JsonConvert.SerializeObject(new
            {
                device_index = device_index,
                 port = port,
                 channel = channel,
                 length = length,
            }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // Set from the JSON string's character count before the request stream is opened.
            request.ContentLength = jsonMessage.Length;
            // Disposing the writer flushes and closes the request stream, which completes the body
            // before GetResponse is called.
            using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(jsonMessage);
            }
            string responseFromServer;
            // GetResponse throws a WebException on timeouts, transport failures and error status
            // codes. In those cases nothing is logged and HandleServerResult is not reached.
            var webResponse = request.GetResponse();
            using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream()))
            {
                responseFromServer = streamReader.ReadToEnd();
            }
            // The reply must be a JSON object; any other JSON value makes this cast throw.
            JObject response = (JObject)JsonConvert.DeserializeObject(responseFromServer);
            // A missing key makes the indexer return null, so the ToObject call on it throws.
            fn_return_value = response["fn_return_value"].ToObject<int>();
            // CopyTo writes from index 0. A reply longer than the destination throws, and a
            // shorter one leaves the tail of the caller's array holding its earlier contents.
            response["iqData"].ToObject<int[]>().CopyTo(iqData, 0);
            // Both gain arrays follow the same CopyTo rule, each checked against its own reply
            // array.
            response["gainChangeData"].ToObject<byte[]>().CopyTo(gainChangeData, 0);
            response["gainIndexData"].ToObject<byte[]>().CopyTo(gainIndexData, 0);
        }
         // Logged after the exchange, so the entry holds the filled arrays. Each core method
         // passes its own constant, 17 here.
         Logger?.RecordLogEntry(new LogEntry(this, 17, new object[] {port, channel, iqData, gainChangeData, gainIndexData, length }));
        // The code is handed on before it is returned, including the 0 produced when no request
        // was made.
        HandleServerResult(fn_return_value);
        return fn_return_value;
     }
    /// <summary>
    /// Bridges signed short arrays to the unsigned core method. The short and ushort casts
    /// reinterpret bits in each direction, so -2 goes out as 65534 and comes back as -2.
    /// </summary>
    public int Data_Get_16I16Q_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] qData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
    {
            // Copies are taken so the core method fills ushort arrays and never writes to the
            // caller's arrays directly.
            ushort[] iData_uint16 = iData.Select(x => (ushort)x).ToArray();
            ushort[] qData_uint16 = qData.Select(x => (ushort)x).ToArray();
            // The core call fills the converted copies; the caller's arrays change only in the
            // loops below.
            int fn_return_value = Data_Get_16I16Q(port, channel, iData_uint16, qData_uint16, length);
            // Server values above 32767 come back negative, so 40000 becomes -25536.
            for (int i = 0; i < iData.Length; i++) iData[i] = (short)iData_uint16[i];
            for (int i = 0; i < qData.Length; i++) qData[i] = (short)qData_uint16[i];
            return fn_return_value;
        }
    /// <summary>
    /// The count comes from qData's length, so iData must hold whatever the server returns for that
    /// count.
    /// </summary>
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16Q")]
    public virtual int Data_Get_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] qData) 
        { return Data_Get_16I16Q(port,channel,iData,qData,(uint)qData.Length); }
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16Q")]
    public virtual int Data_Get_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] qData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
     {
        // Remains 0 if the endpoint is IPAddress.None, with both arrays left unchanged.
        int fn_return_value = 0;
        if (!this.IPEndPoint.Address.Equals(IPAddress.None))
        {
            // Same request sequence as the other core methods; only the path segment, the reply
            // keys and the log constant differ.
            WebRequest request = WebRequest.Create(String.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Get_16I16Q", this.IPEndPoint));
            request.ContentType = "application/json";
            request.Method = "POST";
            // A null Timeout_ms means no time limit for the request.
            request.Timeout = this.Timeout_ms ?? Timeout.Infinite;
            uint device_index = 0;
            // Device index falls back to 0 when the parent context does not implement
            // ISupportsMultipleInstances.
            if (this.ParentContext is ISupportsMultipleInstances) device_index = (this.ParentContext as ISupportsMultipleInstances).DeviceIndex;

            var jsonMessage = JsonConvert.SerializeObject(new
            {
                device_index = device_index,
                 port = port,
                 channel = channel,
                 length = length,
            }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // Must be set before GetRequestStream opens the body stream.
            request.ContentLength = jsonMessage.Length;
            using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(jsonMessage);
            }
            string responseFromServer;
            // Transport and HTTP status failures throw here, so the logging and HandleServerResult
            // below are skipped.
            var webResponse = request.GetResponse();
            using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream()))
            {
                responseFromServer = streamReader.ReadToEnd();
            }
            JObject response = (JObject)JsonConvert.DeserializeObject(responseFromServer);
            // Taken from the reply before the arrays, so the code is known even if a later copy
            // throws.
            fn_return_value = response["fn_return_value"].ToObject<int>();
            // Each array is copied from index 0. A destination shorter than its reply array makes
            // CopyTo throw, and a longer one keeps its old tail.
            response["iData"].ToObject<ushort[]>().CopyTo(iData, 0);
            response["qData"].ToObject<ushort[]>().CopyTo(qData, 0);
        }
         // Log constant 18. The entry is written whether or not a request was made.
         Logger?.RecordLogEntry(new LogEntry(this, 18, new object[] {port, channel, iData, qData, length }));
        HandleServerResult(fn_return_value);
        return fn_return_value;
     }
    /// <summary>
    /// No type conversion is needed here, because the copies have the same type as the caller's
    /// arrays. The wrapper only keeps the caller's arrays unchanged until the core call returns
    /// normally.
    /// </summary>
    public int Data_Get_16I16QSigned_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] qData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
    {
            // Select(x => x) makes a same-typed copy; the values are not converted.
            short[] iData_uint16 = iData.Select(x => x).ToArray();
            short[] qData_uint16 = qData.Select(x => x).ToArray();
            // Fills the copies; a throw here leaves iData and qData untouched.
            int fn_return_value = Data_Get_16I16QSigned(port, channel, iData_uint16, qData_uint16, length);
            for (int i = 0; i < iData.Length; i++) iData[i] = iData_uint16[i];
            for (int i = 0; i < qData.Length; i++) qData[i] = qData_uint16[i];
            return fn_return_value;
        }
    /// <summary>
    /// Length defaults to qData's length; iData must fit whatever the server returns for that
    /// count.
    /// </summary>
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16QSigned")]
    public virtual int Data_Get_16I16QSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] short[] iData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] short[] qData) 
        { return Data_Get_16I16QSigned(port,channel,iData,qData,(uint)qData.Length); }
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16QSigned")]
    public virtual int Data_Get_16I16QSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] qData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
     {
        // Left at 0 when the request is skipped for IPAddress.None.
        int fn_return_value = 0;
        if (!this.IPEndPoint.Address.Equals(IPAddress.None))
        {
            WebRequest request = WebRequest.Create(String.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Get_16I16QSigned", this.IPEndPoint));
            request.ContentType = "application/json";
            request.Method = "POST";
            // Without Timeout_ms the request may block indefinitely.
            request.Timeout = this.Timeout_ms ?? Timeout.Infinite;
            uint device_index = 0;
            if (this.ParentContext is ISupportsMultipleInstances) device_index = (this.ParentContext as ISupportsMultipleInstances).DeviceIndex;

            var jsonMessage = JsonConvert.SerializeObject(new
            {
                device_index = device_index,
                 port = port,
                 channel = channel,
                 length = length,
            }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // Character count of the JSON, assigned before the request stream is requested.
            request.ContentLength = jsonMessage.Length;
            using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // The using block closes the stream so the body is complete before GetResponse.
                streamWriter.Write(jsonMessage);
            }
            string responseFromServer;
            var webResponse = request.GetResponse();
            using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream()))
            {
                responseFromServer = streamReader.ReadToEnd();
            }
            // The reply must be a JSON object carrying fn_return_value, iData and qData.
            JObject response = (JObject)JsonConvert.DeserializeObject(responseFromServer);
            fn_return_value = response["fn_return_value"].ToObject<int>();
            // Reply values are read as short, unlike the unsigned variant above. CopyTo starts at
            // index 0 and throws if the reply is longer than the array.
            response["iData"].ToObject<short[]>().CopyTo(iData, 0);
            response["qData"].ToObject<short[]>().CopyTo(qData, 0);
        }
         // Log constant 19, recorded after the arrays are filled.
         Logger?.RecordLogEntry(new LogEntry(this, 19, new object[] {port, channel, iData, qData, length }));
        // Receives 0 when no server endpoint is set.
        HandleServerResult(fn_return_value);
        return fn_return_value;
     }
    /// <summary>
    /// The same bit-reinterpreting round trip as the separate-array wrapper, over a single buffer.
    /// </summary>
    public int Data_Get_16IQInterleaved_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iqData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
    {
            // Each short is reinterpreted as ushort, so -1 becomes 65535 and returns as -1 after
            // the call.
            ushort[] iqData_uint16 = iqData.Select(x => (ushort)x).ToArray();
            int fn_return_value = Data_Get_16IQInterleaved(port, channel, iqData_uint16, length);
            // Copies back only as many elements as the caller's buffer holds, which matches the
            // length of the temporary copy.
            for (int i = 0; i < iqData.Length; i++) iqData[i] = (short)iqData_uint16[i];
            return fn_return_value;
        }
    /// <summary>
    /// The count sent is the whole buffer length, iqData.Length.
    /// </summary>
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved")]
    public virtual int Data_Get_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] ushort[] iqData) 
        { return Data_Get_16IQInterleaved(port,channel,iqData,(uint)iqData.Length); }
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved")]
    public virtual int Data_Get_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] ushort[] iqData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
     {
        // Stays 0 and leaves iqData unchanged when the endpoint address is IPAddress.None.
        int fn_return_value = 0;
        if (!this.IPEndPoint.Address.Equals(IPAddress.None))
        {
            WebRequest request = WebRequest.Create(String.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved", this.IPEndPoint));
            request.ContentType = "application/json";
            request.Method = "POST";
            // Timeout falls back to Timeout.Infinite when Timeout_ms is null.
            request.Timeout = this.Timeout_ms ?? Timeout.Infinite;
            uint device_index = 0;
            // DeviceIndex is read only from a parent context that implements
            // ISupportsMultipleInstances.
            if (this.ParentContext is ISupportsMultipleInstances) device_index = (this.ParentContext as ISupportsMultipleInstances).DeviceIndex;

            var jsonMessage = JsonConvert.SerializeObject(new
            {
                device_index = device_index,
                 port = port,
                 channel = channel,
                 length = length,
            }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // Assigned before the body stream is opened; the value is the JSON string length.
            request.ContentLength = jsonMessage.Length;
            using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(jsonMessage);
            }
            string responseFromServer;
            // Throws on timeout or HTTP error before any array is touched.
            var webResponse = request.GetResponse();
            using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream()))
            {
                responseFromServer = streamReader.ReadToEnd();
            }
            JObject response = (JObject)JsonConvert.DeserializeObject(responseFromServer);
            fn_return_value = response["fn_return_value"].ToObject<int>();
            // Single reply array copied from index 0; it throws if it is longer than iqData.
            response["iqData"].ToObject<ushort[]>().CopyTo(iqData, 0);
        }
         // Log constant 20.
         Logger?.RecordLogEntry(new LogEntry(this, 20, new object[] {port, channel, iqData, length }));
        HandleServerResult(fn_return_value);
        return fn_return_value;
     }
    /// <summary>
    /// Signed copy of the interleaved buffer; no conversion, but the caller's buffer changes only
    /// after the core call succeeds.
    /// </summary>
    public int Data_Get_16IQInterleavedSigned_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iqData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
    {
            // Same-typed copy made with Select(x => x).
            short[] iqData_uint16 = iqData.Select(x => x).ToArray();
            int fn_return_value = Data_Get_16IQInterleavedSigned(port, channel, iqData_uint16, length);
            for (int i = 0; i < iqData.Length; i++) iqData[i] = iqData_uint16[i];
            return fn_return_value;
        }
    /// <summary>
    /// Length is taken from iqData itself.
    /// </summary>
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned")]
    public virtual int Data_Get_16IQInterleavedSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] short[] iqData) 
        { return Data_Get_16IQInterleavedSigned(port,channel,iqData,(uint)iqData.Length); }
    [OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned")]
    public virtual int Data_Get_16IQInterleavedSigned([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iqData, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
     {
        // Remains 0 when no request is sent.
        int fn_return_value = 0;
        if (!this.IPEndPoint.Address.Equals(IPAddress.None))
        {
            WebRequest request = WebRequest.Create(String.Format("http://{0}/raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned", this.IPEndPoint));
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Timeout = this.Timeout_ms ?? Timeout.Infinite;
            uint device_index = 0;
            // Device index is 0 unless the parent context supports multiple instances.
            if (this.ParentContext is ISupportsMultipleInstances) device_index = (this.ParentContext as ISupportsMultipleInstances).DeviceIndex;

            var jsonMessage = JsonConvert.SerializeObject(new
            {
                device_index = device_index,
                 port = port,
                 channel = channel,
                 length = length,
            }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // Uses the JSON character count and is set before the request stream is opened.
            request.ContentLength = jsonMessage.Length;
            using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(jsonMessage);
            }
            string responseFromServer;
            // Transport, timeout and HTTP status failures throw here and skip the logging below.
            var webResponse = request.GetResponse();
            using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream()))
            {
                responseFromServer = streamReader.ReadToEnd();
            }
            JObject response = (JObject)JsonConvert.DeserializeObject(responseFromServer);
            fn_return_value = response["fn_return_value"].ToObject<int>();
            // Read as short values and copied from index 0 into iqData; a longer reply throws.
            response["iqData"].ToObject<short[]>().CopyTo(iqData, 0);
        }
         // Log constant 21, written after iqData holds the reply.
         Logger?.RecordLogEntry(new LogEntry(this, 21, new object[] {port, channel, iqData, length }));
        // Reached with 0 when the endpoint is IPAddress.None.
        HandleServerResult(fn_return_value);
        return fn_return_value;
     }
    public int Data_Get_16I_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] short[] iData,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint length)
    {
            // Reinterprets each short as ushort, so -3 becomes 65533.
            ushort[] iData_uint16 = iData.Select(x => (ushort)x).ToArray();
            // Data_Get_16I fills the ushort copy; the caller's array is written only by the loop
            // below.
            int fn_return_value = Data_Get_16I(port, channel, iData_uint16, length);
            // The cast back restores negative values, so 65533 returns as -3.
            for (int i = 0; i < iData.Length; i++) iData[i] = (short)iData_uint16[i];
            return fn_return_value;
        }
}
}
#pragma warning restore
