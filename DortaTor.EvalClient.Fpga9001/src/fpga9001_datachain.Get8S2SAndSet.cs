using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace DortaTor.EvalClient.Fpga9001
{
	public partial class fpga9001_datachain
	{
		#region API wrapper code
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_8S")]
		public virtual Int32 Data_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]Byte[] symbols, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			Int32 __result__ = 0;
			// IPAddress.None marks a client with no server attached. The whole exchange is
			// skipped, the result stays 0, and the symbols array is left as the caller passed it.
			// The call is still logged and its result still goes to HandleServerResult, so callers
			// see a success code with unchanged output.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				//* Create POST request
				var request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_fpga9001_DataChain_Data_Get_8S"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms becomes Timeout.Infinite, so the call can wait on the board
				// for as long as it takes to answer.
				request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
				
				//* Get device instance specifier
				UInt32 __device_instance__ = 0;
				// The instance index is 0 unless the parent context supports multiple instances.
				// It tells the server which board of several to address, so it must be read per
				// call rather than cached.
				if (ParentContext is ISupportsMultipleInstances) __device_instance__ = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
				
				//* Serialize JSON arguments
				var json = JsonConvert.SerializeObject(new
				{
					__devInstance__ = __device_instance__,
					port = port,
					channel = channel,
					length = length
				}, new JsonSerializerSettings() { Converters = new[] { new ByteArrayConverter() } });
				//* Post the serialized arguments
				request.ContentLength = json.Length;
				// Disposing the writer flushes and closes the request stream. This has to happen
				// before GetResponse, or the server would not see the complete JSON body.
				using (var writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(json);
					
				//* Get the HTTP server response
				string responseJson;
				// For an HTTP error status, GetResponse throws a WebException rather than
				// returning. In that case nothing below runs in this method, including the log
				// entry and HandleServerResult.
				using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
					responseJson = reader.ReadToEnd();
					
				//* Deserizlizr JSON server response
				dynamic responseObj = JsonConvert.DeserializeObject(responseJson);
				// fn_return_value is the server's result code, converted from the dynamic JSON
				// value to Int32.
				__result__ = responseObj.fn_return_value;
				// The returned samples are copied into the caller's array from index 0. If the
				// server returns more elements than the array holds, CopyTo throws. If it returns
				// fewer, the trailing elements keep their previous contents. A null symbols array
				// fails here once a server is attached.
				responseObj.symbols.ToObject<Byte[]>().CopyTo(symbols, 0);

			}
			//*Record log entry
			Logger?.RecordLogEntry(new LogEntry(this, 32u, port, channel, symbols, length));
			//* Handle server result
			HandleServerResult(__result__);
			// HandleServerResult runs first, so the code reaches the caller only when that handler
			// returns normally.
			return __result__;
		}
		#endregion

		#region Service provider to service consumer wrapper code
		/// <summary>
		/// Wrapper code for an LabView analog input parameter. (i.e. the service consumer layer is given an Int8[] (sbyte) while the given service provider layer is given a Byte[] (Uint8[]).)
		/// </summary>
		public Int32 GainIndex_Get_8S_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]SByte[] gainChangeBit, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]SByte[] symbols, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			//* Convert the input parameter to the type that the service provider layer understands.
			var gainChangeBit_Byte = gainChangeBit.Select(x => (Byte)x).ToArray();
			// The casts only reinterpret the bits of each element: for example, -1 becomes 255,
			// and 255 cast back becomes -1. The caller's current contents go into the copies, so
			// any elements the server does not overwrite round-trip unchanged.
			var symbols_Byte = symbols.Select(x => (Byte)x).ToArray();
			//* Call the service provider layer.
			var result = GainIndex_Get_8S(channel, gainChangeBit_Byte, symbols_Byte, length);
			//* Enumerate through the returned items, copying them to the output parameters in the manner required by the service consumer layer.
			for (int index = 0; index < gainChangeBit.Length; index++)
				gainChangeBit[index] = (SByte)gainChangeBit_Byte[index];
			// The loops are bounded by the caller's array lengths. The byte copies have the same
			// lengths, so each index is present in both arrays.
			for (int index = 0; index < symbols.Length; index++)
				symbols[index] = (SByte)symbols_Byte[index];
			// The result code is passed through untouched. Any handling of it has already happened
			// inside GainIndex_Get_8S.
			return result;
		}
		#endregion

		#region API wrapper code
		/// <summary>
		/// Wrapper code when the output parameter enclosing the current state of the gain index change bit is not explicitly given with a size. This wrapper code will use the size of the symbols output array for this size value.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_GainIndex_Get_8S")]
		public virtual Int32 GainIndex_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)]Byte[] gainChangeBit, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)]Byte[] symbols)
		{
			// The requested length comes from symbols alone. gainChangeBit must hold at least as
			// many elements as the server returns, or the copy into it throws.
			return GainIndex_Get_8S(channel, gainChangeBit, symbols, (UInt32)symbols.Length);
		}
		/// <summary>
		/// Wrapper code resposible for three things:
		/// 1) Serialize the given arguments into HTTP POST request that's suitable for the server-side system. Send the request to the server-side component.
		/// 2) Receive the server-side HTTP response. Parse the response to extract the result value and all of the output parameters from the server-side invocation.
		/// 3) Apply the output parameter as necessary per the given arguments.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_GainIndex_Get_8S")]
		public virtual Int32 GainIndex_Get_8S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]Byte[] gainChangeBit, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]Byte[] symbols, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			// As in every call here, 0 is the result reported when no server is attached.
			Int32 __result__ = 0;
			// With no server attached, both output arrays are returned unchanged.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				//* Create POST request
				var request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_fpga9001_DataChain_GainIndex_Get_8S"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms means no limit on the wait.
				request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
				
				//* Get device instance specifier
				UInt32 __device_instance__ = 0;
				// The instance index defaults to 0 for a parent context with a single device.
				if (ParentContext is ISupportsMultipleInstances) __device_instance__ = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
				
				//* Serialize JSON arguments
				var json = JsonConvert.SerializeObject(new
				{
					__devInstance__ = __device_instance__,
					channel = channel,
					length = length
				}, new JsonSerializerSettings() { Converters = new[] { new ByteArrayConverter() } });
				//* Post the serialized arguments
				request.ContentLength = json.Length;
				// The request body must be complete and closed before the response is requested.
				using (var writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(json);
					
				//* Get the HTTP server response
				string responseJson;
				using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
					responseJson = reader.ReadToEnd();
					
				//* Deserizlizr JSON server response
				dynamic responseObj = JsonConvert.DeserializeObject(responseJson);
				// The result code is read before the output arrays. A response without
				// gainChangeBit or symbols fails after the code has been read, but before it is
				// logged or handled.
				__result__ = responseObj.fn_return_value;
				// Both outputs are written in place from index 0. Each destination array must be
				// at least as long as the matching array in the response.
				responseObj.gainChangeBit.ToObject<Byte[]>().CopyTo(gainChangeBit, 0);
				responseObj.symbols.ToObject<Byte[]>().CopyTo(symbols, 0);

			}
			//*Record log entry
			Logger?.RecordLogEntry(new LogEntry(this, 33u, channel, gainChangeBit, symbols, length));
			//* Handle server result
			HandleServerResult(__result__);
			// This is the same code that was passed to HandleServerResult.
			return __result__;
		}
		#endregion

		#region Service provider to service consumer wrapper code
		/// <summary>
		/// Wrapper code for an LabView analog input parameter. (i.e. the service consumer layer is given an Int8[] (sbyte) while the given service provider layer is given a Byte[] (Uint8[]).)
		/// </summary>
		public Int32 Data_Get_2S_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]SByte[] symbols, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			//* Convert the input parameter to the type that the service provider layer understands.
			var symbols_Byte = symbols.Select(x => (Byte)x).ToArray();
			//* Call the service provider layer.
			var result = Data_Get_2S(port, channel, symbols_Byte, length);
			//* Enumerate through the returned items, copying them to the output parameters in the manner required by the service consumer layer.
			for (int index = 0; index < symbols.Length; index++)
				symbols[index] = (SByte)symbols_Byte[index];
			// The result is passed through. symbols has already been converted back to signed
			// values with the same bits.
			return result;
		}
		#endregion

		#region API wrapper code
		/// <summary>
		/// Wrapper code when the input parameter enclosing the data is not explicitly given with a size. This wrapper code will use the size of the input parameter for this size value.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_2S")]
		public virtual Int32 Data_Get_2S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)]Byte[] symbols)
		{
			// The requested length equals the array's capacity, so a response of that size fills
			// symbols exactly.
			return Data_Get_2S(port, channel, symbols, (UInt32)symbols.Length);
		}
		/// <summary>
		/// Wrapper code resposible for three things:
		/// 1) Serialize the given arguments into HTTP POST request that's suitable for the server-side system. Send the request to the server-side component.
		/// 2) Receive the server-side HTTP response. Parse the response to extract the result value and all of the output parameters from the server-side invocation.
		/// 3) Apply the output parameter as necessary per the given arguments.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_2S")]
		public virtual Int32 Data_Get_2S([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]Byte[] symbols, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			// The result defaults to 0 when no request is made.
			Int32 __result__ = 0;
			// Without a server, symbols is returned as given and the call is logged with those
			// contents.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				//* Create POST request
				var request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_fpga9001_DataChain_Data_Get_2S"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// An unset Timeout_ms means an infinite wait.
				request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
				
				//* Get device instance specifier
				UInt32 __device_instance__ = 0;
				// The instance index is taken from the parent context only when that context
				// supports multiple instances.
				if (ParentContext is ISupportsMultipleInstances) __device_instance__ = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
				
				//* Serialize JSON arguments
				var json = JsonConvert.SerializeObject(new
				{
					__devInstance__ = __device_instance__,
					port = port,
					channel = channel,
					length = length
				}, new JsonSerializerSettings() { Converters = new[] { new ByteArrayConverter() } });
				//* Post the serialized arguments
				request.ContentLength = json.Length;
				// Closing the writer sends the full body before the response is read.
				using (var writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(json);
					
				//* Get the HTTP server response
				string responseJson;
				// A non-success HTTP status throws from here, before the call is logged.
				using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
					responseJson = reader.ReadToEnd();
					
				//* Deserizlizr JSON server response
				dynamic responseObj = JsonConvert.DeserializeObject(responseJson);
				// The result code is taken from fn_return_value in the server's JSON reply.
				__result__ = responseObj.fn_return_value;
				// The copy starts at index 0, and symbols must be large enough for the server's
				// reply.
				responseObj.symbols.ToObject<Byte[]>().CopyTo(symbols, 0);

			}
			//*Record log entry
			Logger?.RecordLogEntry(new LogEntry(this, 34u, port, channel, symbols, length));
			//* Handle server result
			HandleServerResult(__result__);
			// The handler has already seen this code before it is returned.
			return __result__;
		}
		#endregion

		#region Service provider to service consumer wrapper code
		/// <summary>
		/// Wrapper code for an LabView analog input parameter. (i.e. the service consumer layer is given an Int16[] (Int16[]) while the given service provider layer is given a UInt16[].)
		/// </summary>
		public Int32 Data_Set_16I16Q_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Int16[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Int16[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			//* Convert the input parameter to the type that the service provider layer understands.
			var iData_UInt16 = iData.Select(x => (UInt16)x).ToArray();
			// Negative samples map to their two's-complement bit patterns: for example, -2 becomes
			// 65534. The server receives the same bits a signed array would carry. The length
			// argument is forwarded as given, not taken from either array.
			var qData_UInt16 = qData.Select(x => (UInt16)x).ToArray();
			//* Call the service provider layer.
			return Data_Set_16I16Q(port, channel, iData_UInt16, qData_UInt16, length);;
		}
		#endregion

		#region API wrapper code
		/// <summary>
		/// Wrapper code when the input parameter enclosing the data is not explicitly given with a size. This wrapper code will use the size of the input parameter for this size value.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I16Q")]
		public virtual Int32 Data_Set_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] qData)
		{
			// The length is taken from qData only. iData is sent in full regardless, so arrays of
			// different lengths reach the server as they are.
			return Data_Set_16I16Q(port, channel, iData, qData, (UInt32)qData.Length);
		}
		/// <summary>
		/// Wrapper code resposible for three things:
		/// 1) Serialize the given arguments into HTTP POST request that's suitable for the server-side system. Send the request to the server-side component.
		/// 2) Receive the server-side HTTP response. Parse the response to extract the result value and all of the output parameters from the server-side invocation.
		/// 3) Apply the output parameter as necessary per the given arguments.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I16Q")]
		public virtual Int32 Data_Set_16I16Q([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] qData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			// This transmit call reads back only the result code. The sample arrays are inputs,
			// and the method never modifies them.
			Int32 __result__ = 0;
			// With no server, nothing is sent, yet the call is still logged as if the samples had
			// been loaded.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				//* Create POST request
				var request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_fpga9001_DataChain_Data_Set_16I16Q"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms gives an unlimited wait, which can be long for large sample
				// arrays.
				request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
				
				//* Get device instance specifier
				UInt32 __device_instance__ = 0;
				// The instance index defaults to 0.
				if (ParentContext is ISupportsMultipleInstances) __device_instance__ = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
				
				//* Serialize JSON arguments
				var json = JsonConvert.SerializeObject(new
				{
					__devInstance__ = __device_instance__,
					port = port,
					channel = channel,
					iData = iData,
					qData = qData,
					length = length
				}, new JsonSerializerSettings() { Converters = new[] { new ByteArrayConverter() } });
				//* Post the serialized arguments
				request.ContentLength = json.Length;
				// Both sample arrays go into the body, and the stream must be closed before
				// GetResponse.
				using (var writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(json);
					
				//* Get the HTTP server response
				string responseJson;
				// The response body is read in full even though only the result code is used.
				using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
					responseJson = reader.ReadToEnd();
					
				//* Deserizlizr JSON server response
				dynamic responseObj = JsonConvert.DeserializeObject(responseJson);
				// The response carries no output arrays, and only fn_return_value is read.
				__result__ = responseObj.fn_return_value;
			}
			//*Record log entry
			Logger?.RecordLogEntry(new LogEntry(this, 35u, port, channel, iData, qData, length));
			//* Handle server result
			HandleServerResult(__result__);
			// The code is returned after HandleServerResult has run.
			return __result__;
		}
		#endregion

		#region Service provider to service consumer wrapper code
		/// <summary>
		/// Wrapper code for an LabView analog input parameter. (i.e. the service consumer layer is given an Int16[] (Int16[]) while the given service provider layer is given a UInt16[].)
		/// </summary>
		public Int32 Data_Set_16IQInterleaved_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Int16[] iqData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			//* Convert the input parameter to the type that the service provider layer understands.
			var iqData_UInt16 = iqData.Select(x => (UInt16)x).ToArray();
			//* Call the service provider layer.
			return Data_Set_16IQInterleaved(port, channel, iqData_UInt16, length);;
		}
		#endregion

		#region API wrapper code
		/// <summary>
		/// Wrapper code when the input parameter enclosing the data is not explicitly given with a size. This wrapper code will use the size of the input parameter for this size value.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved")]
		public virtual Int32 Data_Set_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iqData)
		{
			return Data_Set_16IQInterleaved(port, channel, iqData, (UInt32)iqData.Length);
		}
		/// <summary>
		/// Wrapper code resposible for three things:
		/// 1) Serialize the given arguments into HTTP POST request that's suitable for the server-side system. Send the request to the server-side component.
		/// 2) Receive the server-side HTTP response. Parse the response to extract the result value and all of the output parameters from the server-side invocation.
		/// 3) Apply the output parameter as necessary per the given arguments.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved")]
		public virtual Int32 Data_Set_16IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iqData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			// Only the result code comes back, and iqData is never modified.
			Int32 __result__ = 0;
			// Without a server, the samples are logged but not sent.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				//* Create POST request
				var request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// An unset timeout means an infinite wait.
				request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
				
				//* Get device instance specifier
				UInt32 __device_instance__ = 0;
				// The instance index defaults to 0.
				if (ParentContext is ISupportsMultipleInstances) __device_instance__ = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
				
				//* Serialize JSON arguments
				var json = JsonConvert.SerializeObject(new
				{
					__devInstance__ = __device_instance__,
					port = port,
					channel = channel,
					iqData = iqData,
					length = length
				}, new JsonSerializerSettings() { Converters = new[] { new ByteArrayConverter() } });
				//* Post the serialized arguments
				request.ContentLength = json.Length;
				// The full body must be written before the response is requested.
				using (var writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(json);
					
				//* Get the HTTP server response
				string responseJson;
				// A failed HTTP status throws here, and nothing is logged in that case.
				using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
					responseJson = reader.ReadToEnd();
					
				//* Deserizlizr JSON server response
				dynamic responseObj = JsonConvert.DeserializeObject(responseJson);
				// Only fn_return_value is read from the reply.
				__result__ = responseObj.fn_return_value;
			}
			//*Record log entry
			Logger?.RecordLogEntry(new LogEntry(this, 36u, port, channel, iqData, length));
			//* Handle server result
			HandleServerResult(__result__);
			// The code has already been through HandleServerResult.
			return __result__;
		}
		#endregion

		#region Service provider to service consumer wrapper code
		/// <summary>
		/// Wrapper code for an LabView analog input parameter. (i.e. the service consumer layer is given an Int16[] (Int16[]) while the given service provider layer is given a UInt16[].)
		/// </summary>
		public Int32 Data_Set_16I_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Int16[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			//* Convert the input parameter to the type that the service provider layer understands.
			var iData_UInt16 = iData.Select(x => (UInt16)x).ToArray();
			//* Call the service provider layer.
			return Data_Set_16I(port, channel, iData_UInt16, length);;
		}
		#endregion

		#region API wrapper code
		/// <summary>
		/// Wrapper code when the input parameter enclosing the data is not explicitly given with a size. This wrapper code will use the size of the input parameter for this size value.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I")]
		public virtual Int32 Data_Set_16I([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iData)
		{
			// The length is the element count of iData.
			return Data_Set_16I(port, channel, iData, (UInt32)iData.Length);
		}
		/// <summary>
		/// Wrapper code resposible for three things:
		/// 1) Serialize the given arguments into HTTP POST request that's suitable for the server-side system. Send the request to the server-side component.
		/// 2) Receive the server-side HTTP response. Parse the response to extract the result value and all of the output parameters from the server-side invocation.
		/// 3) Apply the output parameter as necessary per the given arguments.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I")]
		public virtual Int32 Data_Set_16I([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			// Only the result comes back, and iData is never modified.
			Int32 __result__ = 0;
			// Without a server, nothing is sent, but the call is still logged.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				//* Create POST request
				var request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, "raldaren_fpga9001_DataChain_Data_Set_16I"));
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms means no timeout.
				request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);
				
				//* Get device instance specifier
				UInt32 __device_instance__ = 0;
				// The instance index defaults to 0.
				if (ParentContext is ISupportsMultipleInstances) __device_instance__ = (ParentContext as ISupportsMultipleInstances).DeviceIndex;
				
				//* Serialize JSON arguments
				var json = JsonConvert.SerializeObject(new
				{
					__devInstance__ = __device_instance__,
					port = port,
					channel = channel,
					iData = iData,
					length = length
				}, new JsonSerializerSettings() { Converters = new[] { new ByteArrayConverter() } });
				//* Post the serialized arguments
				request.ContentLength = json.Length;
				// The request body must be closed before the response is read.
				using (var writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(json);
					
				//* Get the HTTP server response
				string responseJson;
				// A non-success status throws here, before the log entry.
				using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
					responseJson = reader.ReadToEnd();
					
				//* Deserizlizr JSON server response
				dynamic responseObj = JsonConvert.DeserializeObject(responseJson);
				// Only the result code is taken from the reply.
				__result__ = responseObj.fn_return_value;
			}
			//*Record log entry
			Logger?.RecordLogEntry(new LogEntry(this, 37u, port, channel, iData, length));
			//* Handle server result
			HandleServerResult(__result__);
			// The handler has already processed this code.
			return __result__;
		}
		#endregion

		#region Service provider to service consumer wrapper code
		/// <summary>
		/// Wrapper code for an LabView analog input parameter. (i.e. the service consumer layer is given an Int16[] (Int16[]) while the given service provider layer is given a UInt16[].)
		/// </summary>
		public Int32 Data_Set_12IQInterleaved_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Int16[] iqData, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt32 length)
		{
			//* Convert the input parameter to the type that the service provider layer understands.
			var iqData_UInt16 = iqData.Select(x => (UInt16)x).ToArray();
			//* Call the service provider layer.
			return Data_Set_12IQInterleaved(port, channel, iqData_UInt16, length);;
		}
		#endregion

		#region API wrapper code
		/// <summary>
		/// Wrapper code when the input parameter enclosing the data is not explicitly given with a size. This wrapper code will use the size of the input parameter for this size value.
		/// </summary>
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved")]
		public virtual Int32 Data_Set_12IQInterleaved([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]UInt16[] iqData)
		{
			// The length is the element count of iqData.
			return Data_Set_12IQInterleaved(port, channel, iqData, (UInt32)iqData.Length);
		}
		#endregion
	}
}
