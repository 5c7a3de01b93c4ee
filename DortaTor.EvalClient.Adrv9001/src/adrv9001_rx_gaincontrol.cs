/*
 * Forwards each receive gain-control call on a chip channel to a remote server as an HTTP POST
 * with a JSON body, and turns the server's JSON reply back into a return code and output values.
 * Every method follows the same path: check that an endpoint is set, resolve the device index from
 * the parent context, post the request, read the reply's fn_return_value, record a log entry, then
 * call HandleServerResult with the code. The endpoint, timeout, parent context and logger are all
 * read from inherited members, so every call uses whatever they hold at that moment. When the
 * endpoint address is IPAddress.None, no request is sent; the method returns 0, with outputs left
 * at their defaults, and still logs and hands that 0 to HandleServerResult.
 */
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <summary>
	/// Every method is virtual, so a subclass can replace the transport of a single call while
	/// keeping the signature required by both implemented interfaces.
	/// </summary>
	[OriginalName("raldaren_adrv9001_rx_gaincontrol")]
	public class adrv9001_rx_gaincontrol
		: FeatureSet
		, Iadrv9001_rx_gaincontrol_labview
		, Iadrv9001_rx_gaincontrol
	{
		/// <summary>
		/// Keeps no state of its own; everything a call needs comes through the base type built
		/// from executionContext.
		/// </summary>
		public adrv9001_rx_gaincontrol(ExecutionContextBase executionContext)
			: base(executionContext)
		{
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Mode_Set")]
		public virtual int Mode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_RxGainControlMode_e mode)
		{
			int functionReturn = default;
			// IPAddress.None marks an unset endpoint, so the request is skipped and functionReturn
			// keeps its default of 0.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				// The URL path equals the method's OriginalName value, and IPEndPoint is formatted
				// as address:port inside the URL.
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_Mode_Set");
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms becomes -1, which WebRequest treats as an infinite timeout, so
				// an unresponsive server blocks the caller indefinitely.
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				// A parent context that does not support multiple instances always addresses
				// device 0.
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				// The body is a JSON object with properties named device, channel and mode, which
				// are the names the server reads.
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel, mode = mode }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				// Disposing the writer closes the request stream and finishes the body; this must
				// happen before GetResponse, which sends the request.
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				string responseString;
				// GetResponse throws on a timeout or an error HTTP status, and the exception
				// leaves the method before the log entry and HandleServerResult run.
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				// The reply must be a JSON object with an fn_return_value key; the cast fails on
				// any other top-level value, and a missing key leaves nothing to convert.
				functionReturn = response["fn_return_value"].ToObject<int>();
			}
			// Each method has its own logging ID, from 0 for this one to 8 for PinMode_Inspect, in
			// declaration order.
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 0U, parameters: new object[] { channel, mode }));
			// The code reaches HandleServerResult before it is returned, so any reaction to an
			// error code happens inside this call.
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Mode_Get")]
		public virtual int Mode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_RxGainControlMode_e mode)
		{
			// The out value must be assigned on every path, so a skipped request reports the SPI
			// mode together with a return code of 0.
			mode = adrv9001_RxGainControlMode_e.ADRV9001_RX_GAIN_CONTROL_MODE_SPI;
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_Mode_Get");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				string responseString;
				JObject response;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
				// mode is read whatever fn_return_value holds, so a reply with an error code must
				// still carry a mode key.
				mode = response["mode"].ToObject<adrv9001_RxGainControlMode_e>();
			}
			// The log records the mode as it stands after the reply, or the SPI default when no
			// request was sent.
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 1U, parameters: new object[] { channel, mode }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Configure")]
		public virtual int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_GainControlCfg_t agcCfg)
		{
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_Configure");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				// The whole agcCfg object is serialized as a nested JSON object under the agcCfg
				// property.
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel, agcCfg = agcCfg }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				string responseString;
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
			}
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 2U, parameters: new object[] { channel, agcCfg }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Inspect")]
		public virtual int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_GainControlCfg_t agcCfg)
		{
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_Inspect");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				string responseString;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
				// PopulateObject copies only the members present in the reply's agcCfg into the
				// caller's object; members the reply leaves out keep their earlier values.
				JsonConvert.PopulateObject(response["agcCfg"].ToString(), agcCfg);
			}
			// The logged agcCfg is the caller's instance, already overwritten by the reply; with
			// no endpoint it is logged unchanged.
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 3U, parameters: new object[] { channel, agcCfg }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Set")]
		public virtual int MinMaxGainIndex_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte minGainIndex, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte maxGainIndex)
		{
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Set");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				// For example, minGainIndex 10 and maxGainIndex 20 on device 0 produce a body with
				// device 0, the channel, minGainIndex 10 and maxGainIndex 20.
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel, minGainIndex = minGainIndex, maxGainIndex = maxGainIndex }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				string responseString;
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
			}
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 4U, parameters: new object[] { channel, minGainIndex, maxGainIndex }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Get")]
		public virtual int MinMaxGainIndex_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte minGainIndex, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte maxGainIndex)
		{
			// Both out bytes start at 0, which is what a caller gets when no request is sent.
			minGainIndex = 0;
			maxGainIndex = 0;
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_MinMaxGainIndex_Get");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				string responseString;
				JObject response;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
				// Each index is converted to a byte, so the server must return values from 0 to
				// 255 or the conversion throws.
				minGainIndex = response["minGainIndex"].ToObject<byte>();
				maxGainIndex = response["maxGainIndex"].ToObject<byte>();
			}
			// The logged indices are the values read from the reply, not values the caller
			// supplied.
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 5U, parameters: new object[] { channel, minGainIndex, maxGainIndex }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_Reset")]
		public virtual int Reset([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel)
		{
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				// Reset sends only the device and the channel; the result is the server's code
				// alone.
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_Reset");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				string responseString;
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
			}
			// Reset logs only the channel, under ID 6.
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 6U, parameters: new object[] { channel }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_PinMode_Configure")]
		public virtual int PinMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_RxGainControlPinCfg_t config)
		{
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_PinMode_Configure");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				// The pin configuration is serialized as a nested JSON object under the config
				// property.
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel, config = config }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				string responseString;
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
			}
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 7U, parameters: new object[] { channel, config }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}

		[OriginalName("raldaren_adrv9001_Rx_GainControl_PinMode_Inspect")]
		public virtual int PinMode_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_RxGainControlPinCfg_t config)
		{
			int functionReturn = default;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Rx_GainControl_PinMode_Inspect");
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? -1;
				uint deviceIndex = 0;
				if (ParentContext is ISupportsMultipleInstances instance)
				{
					deviceIndex = instance.DeviceIndex;
				}
				string requestString = JsonConvert.SerializeObject(new { device = deviceIndex, channel = channel }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
				request.ContentLength = requestString.Length;
				string responseString;
				using (var streamWriter = new StreamWriter(request.GetRequestStream()))
				{
					streamWriter.Write(requestString);
				}
				using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					responseString = responseStream.ReadToEnd();
				}
				JObject response = (JObject)JsonConvert.DeserializeObject(responseString);
				functionReturn = response["fn_return_value"].ToObject<int>();
				// Members missing from the reply's config keep whatever the caller's object held
				// before the call.
				JsonConvert.PopulateObject(response["config"].ToString(), config);
			}
			// The populated config is logged under ID 8 after the copy, so the entry reflects what
			// the server returned.
			Logger?.RecordLogEntry(new LogEntry(this, loggingID: 8U, parameters: new object[] { channel, config }));
			HandleServerResult(functionReturn);
			return functionReturn;
		}
	}
}
