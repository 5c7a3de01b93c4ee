/*
 * Forwards requests for captured sample data to a remote server as HTTP POSTs with JSON bodies,
 * and copies the arrays the server returns into buffers the caller supplies. Each operation comes
 * in three layers: a _labview wrapper that works in signed element types, an overload without a
 * length that derives it from one array, and the core method that does the network exchange. The
 * core methods send only DeviceIndex, port, channel and length; every sample value comes back in
 * the response. They share the instance's IPEndPoint, Timeout_ms, ParentContext and Logger. When
 * the endpoint address is IPAddress.None, no request is made and status 0 is logged, handled and
 * returned.
 */
using DortaTor.Peitho;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// fpga9001_datachain
    /// </summary>
	public partial class fpga9001_datachain : DortaTor.Peitho.FeatureSet, Ifpga9001_datachain_labview, Ifpga9001_datachain
	{
		/// <summary>
		/// fpga9001_DataChain_Data_Get_15I15Q_GainChange
		/// </summary>
		/// <param name="port">common_Port_e</param>
		/// <param name="channel">common_ChannelNumber_e</param>
		/// <param name="iData">unsigned short</param>
		/// <param name="qData">unsigned short</param>
		/// <param name="gainChangeData">unsigned char</param>
		/// <param name="length">unsigned int</param>
		/// <returns>fpga9001_Bf_E</returns>
		public int Data_Get_15I15Q_GainChange_labview([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] qData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  uint length)
		{
			// Work copies in the unsigned types the core method takes; the casts keep the bit
			// pattern, so -1 becomes 65535 here and turns back into -1 in the copy-back loops. The
			// copies have the same lengths as the caller's arrays, and the loops below rely on
			// that.
			var iDataUnsigned = iData.Select(x => (ushort) x).ToArray();
			var qDataUnsigned = qData.Select(x => (ushort) x).ToArray();
			var gainChangeDataUnsigned = gainChangeData.Select(x => (byte) x).ToArray();
			// The core method fills the copies from the server response, so the caller's arrays
			// change only through the loops that follow; if the call throws, they keep their old
			// contents.
			var result = this.Data_Get_15I15Q_GainChange(port, channel, iDataUnsigned, qDataUnsigned, gainChangeDataUnsigned, length);
			// Copying into the existing arrays, rather than replacing them, is what lets the
			// caller see the results, because only the contents of the passed arrays are shared
			// with the caller.
			for (int i = 0; i < iData.Length; i++) iData[i] = (short)iDataUnsigned[i];
			for (int i = 0; i < qData.Length; i++) qData[i] = (short)qDataUnsigned[i];
			// Gain change bytes are reinterpreted the same way: a byte of 200 reaches the caller
			// as sbyte -56, and values up to 127 are unchanged.
			for (int i = 0; i < gainChangeData.Length; i++) gainChangeData[i] = (sbyte)gainChangeDataUnsigned[i];
			return result;
		}
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange")]
        public virtual int Data_Get_15I15Q_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] ushort[] iData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] ushort[] qData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData)
        {
            // The length sent to the server comes from gainChangeData alone, so a 4096-element
            // gainChangeData requests 4096u. iData and qData are not measured and must hold at
            // least as many elements as the server returns, or the copy in the core method throws.
            return Data_Get_15I15Q_GainChange(
                port,
                channel,
                iData,
                qData,
                gainChangeData,
                (uint)gainChangeData.Length
                );
        }
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange")]
		public virtual int Data_Get_15I15Q_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] ushort[] iData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] ushort[] qData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] uint length)
		{
			// Stays 0 when no request is made, so an endpoint set to IPAddress.None reports status
			// 0 and leaves every output array untouched.
			int fn_return_value = (int)0;
			// The network exchange is skipped only for IPAddress.None; logging and
			// HandleServerResult below still run in that case.
			if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
			{
				// The URL is the endpoint's text form followed by the operation name, which is the
				// same string as the OriginalName attribute. Changing one without the other
				// changes which server route is called.
				System.Net.WebRequest request = System.Net.WebRequest.Create(string.Format("http://{0}/{1}", (object)this.IPEndPoint, (object)"raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms means wait indefinitely; 5000 gives up after five seconds, and
				// the WebException that results leaves the method before the log entry is written.
				request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
				// Stays 0 when ParentContext does not implement ISupportsMultipleInstances, so a
				// single-instance setup addresses index 0.
				uint DeviceIndex = 0U;

				{
					var v = this.ParentContext as DortaTor.Peitho.ISupportsMultipleInstances;
					if (v != null)
					{
						DeviceIndex = v.DeviceIndex;
					}
				}
				// Only these four scalar values are serialized. The output arrays are not sent:
				// the server decides their contents, and the request carries only the port,
				// channel, device index and how many samples to fetch.
				var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(new{DeviceIndex = DeviceIndex, port = port, channel = channel, length = length}, new Newtonsoft.Json.JsonSerializerSettings()
				{
					Converters =
					{
						new DortaTor.Peitho.ByteArrayConverter(),
					},
				});
				// ContentLength is set before the request stream is opened and is taken from the
				// character count of the JSON text.
				request.ContentLength = jsonRequest.Length;

				// Disposing the writer flushes the JSON and closes the request stream, which has
				// to happen before GetResponse below sends the request.
				using(System.IO.StreamWriter requestWriter = new System.IO.StreamWriter(request.GetRequestStream()))
				{
					requestWriter.Write(jsonRequest);
				}
				string responseData;
				// GetResponse throws a WebException on a timeout or an HTTP error status. Nothing
				// here catches it, so the caller gets the exception, and neither the log entry nor
				// HandleServerResult runs.
				using (System.IO.StreamReader responseReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream())) 
				{
					responseData = responseReader.ReadToEnd();
				}
				// The cast requires the response body to be a JSON object; a top-level array or
				// scalar fails with an InvalidCastException.
				var responseObject = (Newtonsoft.Json.Linq.JObject) Newtonsoft.Json.JsonConvert.DeserializeObject(responseData);
				// The server's status code becomes this method's return value and is also passed
				// to HandleServerResult.
				fn_return_value = responseObject["fn_return_value"].ToObject<int>();

				// Each output is read by its parameter name. CopyTo writes from index 0, so a
				// returned array longer than the caller's buffer throws ArgumentException, and a
				// shorter one leaves the remaining elements as they were; for example, 1000 values
				// copied into a 1024-element iData fill indices 0 to 999.
				var convertOut_iData = responseObject["iData"].ToObject<ushort[]>();
				convertOut_iData.CopyTo(iData, 0);
				var convertOut_qData = responseObject["qData"].ToObject<ushort[]>();
				convertOut_qData.CopyTo(qData, 0);
				// gainChangeData follows the same rule, read as byte values.
				var convertOut_gainChangeData = responseObject["gainChangeData"].ToObject<byte[]>();
				convertOut_gainChangeData.CopyTo(gainChangeData, 0);
			}

		    // The entry is built after the outputs are filled, so it refers to arrays that already
		    // hold the server's data. This operation passes 28u as its identifier, and each
		    // operation in this class passes its own.
		    Logger?.RecordLogEntry(new LogEntry(this, 28u, new object[] {port,channel,iData,qData,gainChangeData,length}));
			// Runs on every path that completes, including the skipped-request path with status 0,
			// before the status is returned.
			this.HandleServerResult(fn_return_value);

			return fn_return_value;
		}
		/// <summary>
		/// fpga9001_DataChain_Data_Get_15I15QSigned_GainChange
		/// </summary>
		/// <param name="port">common_Port_e</param>
		/// <param name="channel">common_ChannelNumber_e</param>
		/// <param name="iData">short</param>
		/// <param name="qData">short</param>
		/// <param name="gainChangeData">unsigned char</param>
		/// <param name="length">unsigned int</param>
		/// <returns>fpga9001_Bf_E</returns>
		public int Data_Get_15I15QSigned_GainChange_labview([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] qData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  uint length)
		{
			// For the signed variant the Select is a plain copy that keeps every value, because
			// the core method already takes short arrays. Only gainChangeData needs the
			// sbyte-to-byte reinterpretation.
			var iDataSigned = iData.Select(x => (short) x).ToArray();
			var qDataSigned = qData.Select(x => (short) x).ToArray();
			var gainChangeDataUnsigned = gainChangeData.Select(x => (byte) x).ToArray();
			// Same flow as the unsigned wrapper: the core call fills the copies, and the caller's
			// arrays change only in the loops below.
			var result = this.Data_Get_15I15QSigned_GainChange(port, channel, iDataSigned, qDataSigned, gainChangeDataUnsigned, length);
			// No cast is needed because both sides are short; a server value of -300 reaches the
			// caller as -300.
			for (int i = 0; i < iData.Length; i++) iData[i] = iDataSigned[i];
			for (int i = 0; i < qData.Length; i++) qData[i] = qDataSigned[i];
			for (int i = 0; i < gainChangeData.Length; i++) gainChangeData[i] = (sbyte)gainChangeDataUnsigned[i];
			return result;
		}
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange")]
        public virtual int Data_Get_15I15QSigned_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] qData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData)
        {
            // As in the unsigned overload, length comes from gainChangeData.Length, and iData and
            // qData must hold at least as many elements as the server returns.
            return Data_Get_15I15QSigned_GainChange(
                port,
                channel,
                iData,
                qData,
                gainChangeData,
                (uint)gainChangeData.Length
                );
        }
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange")]
		public virtual int Data_Get_15I15QSigned_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] qData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] uint length)
		{
			int fn_return_value = (int)0;
			// Same endpoint rule as the unsigned method: with IPAddress.None nothing is sent, and
			// 0 is logged, handled and returned.
			if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
			{
				// This method differs from the unsigned one only in the route name, the element
				// type read back for iData and qData, and the log identifier.
				System.Net.WebRequest request = System.Net.WebRequest.Create(string.Format("http://{0}/{1}", (object)this.IPEndPoint, (object)"raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange"));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
				uint DeviceIndex = 0U;

				{
					var v = this.ParentContext as DortaTor.Peitho.ISupportsMultipleInstances;
					if (v != null)
					{
						DeviceIndex = v.DeviceIndex;
					}
				}
				// As before, only DeviceIndex, port, channel and length travel to the server.
				var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(new{DeviceIndex = DeviceIndex, port = port, channel = channel, length = length}, new Newtonsoft.Json.JsonSerializerSettings()
				{
					Converters =
					{
						new DortaTor.Peitho.ByteArrayConverter(),
					},
				});
				request.ContentLength = jsonRequest.Length;

				using(System.IO.StreamWriter requestWriter = new System.IO.StreamWriter(request.GetRequestStream()))
				{
					requestWriter.Write(jsonRequest);
				}
				string responseData;
				using (System.IO.StreamReader responseReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream())) 
				{
					responseData = responseReader.ReadToEnd();
				}
				var responseObject = (Newtonsoft.Json.Linq.JObject) Newtonsoft.Json.JsonConvert.DeserializeObject(responseData);
				fn_return_value = responseObject["fn_return_value"].ToObject<int>();

				// Reading the values as short means every JSON number must fit in -32768 to 32767.
				// A value such as 40000 fails to convert and throws, whereas the unsigned method
				// accepts 0 to 65535.
				var convertOut_iData = responseObject["iData"].ToObject<short[]>();
				convertOut_iData.CopyTo(iData, 0);
				var convertOut_qData = responseObject["qData"].ToObject<short[]>();
				convertOut_qData.CopyTo(qData, 0);
				var convertOut_gainChangeData = responseObject["gainChangeData"].ToObject<byte[]>();
				convertOut_gainChangeData.CopyTo(gainChangeData, 0);
			}

		    // 29u is this operation's log identifier; the logged arrays already hold the converted
		    // server data.
		    Logger?.RecordLogEntry(new LogEntry(this, 29u, new object[] {port,channel,iData,qData,gainChangeData,length}));
			this.HandleServerResult(fn_return_value);

			return fn_return_value;
		}
		/// <summary>
		/// fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange
		/// </summary>
		/// <param name="port">common_Port_e</param>
		/// <param name="channel">common_ChannelNumber_e</param>
		/// <param name="iqData">unsigned short</param>
		/// <param name="gainChangeData">unsigned char</param>
		/// <param name="length">unsigned int</param>
		/// <returns>fpga9001_Bf_E</returns>
		public int Data_Get_15IQInterleaved_GainChange_labview([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iqData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  uint length)
		{
			// The interleaved variants use a single iqData buffer, so only one sample array is
			// converted; -2 becomes 65534 here and turns back into -2 afterwards.
			var iqDataUnsigned = iqData.Select(x => (ushort) x).ToArray();
			var gainChangeDataUnsigned = gainChangeData.Select(x => (byte) x).ToArray();
			// The length the caller passes is forwarded unchanged to the core method, which sends
			// it to the server.
			var result = this.Data_Get_15IQInterleaved_GainChange(port, channel, iqDataUnsigned, gainChangeDataUnsigned, length);
			// Restores the caller's signed view of the returned 16-bit patterns, element by
			// element over the full array length.
			for (int i = 0; i < iqData.Length; i++) iqData[i] = (short)iqDataUnsigned[i];
			for (int i = 0; i < gainChangeData.Length; i++) gainChangeData[i] = (sbyte)gainChangeDataUnsigned[i];
			return result;
		}
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange")]
        public virtual int Data_Get_15IQInterleaved_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] ushort[] iqData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData)
        {
            // The length again comes from gainChangeData, and iqData is not measured. With a
            // 512-element gainChangeData the server is asked for 512, and iqData must be large
            // enough for whatever the server returns under "iqData".
            return Data_Get_15IQInterleaved_GainChange(
                port,
                channel,
                iqData,
                gainChangeData,
                (uint)gainChangeData.Length
                );
        }
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange")]
		public virtual int Data_Get_15IQInterleaved_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] ushort[] iqData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] uint length)
		{
			int fn_return_value = (int)0;
			// Same rule for IPAddress.None as the methods above.
			if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
			{
				System.Net.WebRequest request = System.Net.WebRequest.Create(string.Format("http://{0}/{1}", (object)this.IPEndPoint, (object)"raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange"));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
				uint DeviceIndex = 0U;

				{
					var v = this.ParentContext as DortaTor.Peitho.ISupportsMultipleInstances;
					if (v != null)
					{
						DeviceIndex = v.DeviceIndex;
					}
				}
				// The request body has the same four fields as the non-interleaved methods, so
				// only the route name tells the server which form of data to return.
				var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(new{DeviceIndex = DeviceIndex, port = port, channel = channel, length = length}, new Newtonsoft.Json.JsonSerializerSettings()
				{
					Converters =
					{
						new DortaTor.Peitho.ByteArrayConverter(),
					},
				});
				request.ContentLength = jsonRequest.Length;

				using(System.IO.StreamWriter requestWriter = new System.IO.StreamWriter(request.GetRequestStream()))
				{
					requestWriter.Write(jsonRequest);
				}
				string responseData;
				using (System.IO.StreamReader responseReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream())) 
				{
					responseData = responseReader.ReadToEnd();
				}
				var responseObject = (Newtonsoft.Json.Linq.JObject) Newtonsoft.Json.JsonConvert.DeserializeObject(responseData);
				fn_return_value = responseObject["fn_return_value"].ToObject<int>();

				// The single iqData array is copied from index 0 under the same length rule as the
				// other outputs.
				var convertOut_iqData = responseObject["iqData"].ToObject<ushort[]>();
				convertOut_iqData.CopyTo(iqData, 0);
				var convertOut_gainChangeData = responseObject["gainChangeData"].ToObject<byte[]>();
				convertOut_gainChangeData.CopyTo(gainChangeData, 0);
			}

		    Logger?.RecordLogEntry(new LogEntry(this, 30u, new object[] {port,channel,iqData,gainChangeData,length}));
			this.HandleServerResult(fn_return_value);

			return fn_return_value;
		}
		/// <summary>
		/// fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange
		/// </summary>
		/// <param name="port">common_Port_e</param>
		/// <param name="channel">common_ChannelNumber_e</param>
		/// <param name="iqData">short</param>
		/// <param name="gainChangeData">unsigned char</param>
		/// <param name="length">unsigned int</param>
		/// <returns>fpga9001_Bf_E</returns>
		public int Data_Get_15IQInterleavedSigned_GainChange_labview([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iqData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] sbyte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  uint length)
		{
			// A plain copy, since the core method takes short values; only the gain change bytes
			// are reinterpreted.
			var iqDataSigned = iqData.Select(x => (short) x).ToArray();
			var gainChangeDataUnsigned = gainChangeData.Select(x => (byte) x).ToArray();
			// The caller's length goes to the server unchanged; the array sizes play no part in
			// it.
			var result = this.Data_Get_15IQInterleavedSigned_GainChange(port, channel, iqDataSigned, gainChangeDataUnsigned, length);
			// No cast is needed, so a returned -1 stays -1.
			for (int i = 0; i < iqData.Length; i++) iqData[i] = iqDataSigned[i];
			for (int i = 0; i < gainChangeData.Length; i++) gainChangeData[i] = (sbyte)gainChangeDataUnsigned[i];
			return result;
		}
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange")]
        public virtual int Data_Get_15IQInterleavedSigned_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iqData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData)
        {
            // The length comes from gainChangeData.Length; iqData must hold at least as many
            // elements as the server returns under "iqData".
            return Data_Get_15IQInterleavedSigned_GainChange(
                port,
                channel,
                iqData,
                gainChangeData,
                (uint)gainChangeData.Length
                );
        }
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange")]
		public virtual int Data_Get_15IQInterleavedSigned_GainChange([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] short[] iqData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] gainChangeData, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] uint length)
		{
			int fn_return_value = (int)0;
			// Same rule for IPAddress.None: nothing is sent, and status 0 flows through logging
			// and HandleServerResult.
			if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
			{
				// Differs from the unsigned interleaved method only in the route name, the short
				// element type read back and the log identifier.
				System.Net.WebRequest request = System.Net.WebRequest.Create(string.Format("http://{0}/{1}", (object)this.IPEndPoint, (object)"raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange"));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
				uint DeviceIndex = 0U;

				{
					var v = this.ParentContext as DortaTor.Peitho.ISupportsMultipleInstances;
					if (v != null)
					{
						DeviceIndex = v.DeviceIndex;
					}
				}
				var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(new{DeviceIndex = DeviceIndex, port = port, channel = channel, length = length}, new Newtonsoft.Json.JsonSerializerSettings()
				{
					Converters =
					{
						new DortaTor.Peitho.ByteArrayConverter(),
					},
				});
				request.ContentLength = jsonRequest.Length;

				using(System.IO.StreamWriter requestWriter = new System.IO.StreamWriter(request.GetRequestStream()))
				{
					requestWriter.Write(jsonRequest);
				}
				string responseData;
				using (System.IO.StreamReader responseReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream())) 
				{
					responseData = responseReader.ReadToEnd();
				}
				var responseObject = (Newtonsoft.Json.Linq.JObject) Newtonsoft.Json.JsonConvert.DeserializeObject(responseData);
				fn_return_value = responseObject["fn_return_value"].ToObject<int>();

				// As in the other signed method, each returned number must fit in the short range
				// or the conversion throws before anything is copied into iqData.
				var convertOut_iqData = responseObject["iqData"].ToObject<short[]>();
				convertOut_iqData.CopyTo(iqData, 0);
				var convertOut_gainChangeData = responseObject["gainChangeData"].ToObject<byte[]>();
				convertOut_gainChangeData.CopyTo(gainChangeData, 0);
			}

		    // 31u is this operation's log identifier.
		    Logger?.RecordLogEntry(new LogEntry(this, 31u, new object[] {port,channel,iqData,gainChangeData,length}));
			this.HandleServerResult(fn_return_value);

			return fn_return_value;
		}
		/// <summary>
		/// fpga9001_DataChain_Data_Get_8S
		/// </summary>
		/// <param name="port">common_Port_e</param>
		/// <param name="channel">common_ChannelNumber_e</param>
		/// <param name="symbols">signed char</param>
		/// <param name="length">unsigned int</param>
		/// <returns>fpga9001_Bf_E</returns>
		public int Data_Get_8S_labview([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] sbyte[] symbols, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)]  uint length)
		{
			// Symbols are reinterpreted as bytes: -1 becomes 255 and turns back into -1 after the
			// call. This operation has no gainChangeData.
			var symbolsUnsigned = symbols.Select(x => (byte) x).ToArray();
			// Forwards to the four-argument Data_Get_8S overload with the byte copy and the
			// caller's length.
			var result = this.Data_Get_8S(port, channel, symbolsUnsigned, length);
			// Copies each returned byte back as sbyte; for example, 128 reaches the caller as
			// -128.
			for (int i = 0; i < symbols.Length; i++) symbols[i] = (sbyte)symbolsUnsigned[i];
			return result;
		}
        [OriginalName("raldaren_fpga9001_DataChain_Data_Get_8S")]
        public virtual int Data_Get_8S([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_Port_e port, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Input | DortaTor.Peitho.ParameterDirectionAttribute.Direction.Output)] byte[] symbols)
        {
            // The length is the symbols array's own length, so 256 symbols request 256u. With only
            // one output array, the length sent matches the buffer that receives the data.
            return Data_Get_8S(
                port,
                channel,
                symbols,
                (uint)symbols.Length
                );
        }
	}
}
