/*
 * Exposes receive-path operations of one device as methods that each forward the call to a remote
 * server as an HTTP POST with a JSON body, then return the integer status the server reports.
 * Every full method follows the same steps. If the endpoint address is IPAddress.None, all network
 * work is skipped. Otherwise the method builds a URL from the endpoint and the operation name,
 * adds the device index taken from the parent context, sends the inputs, and reads fn_return_value
 * plus any output fields from the reply. After that, whether or not a request was sent, the method
 * records a log entry with a per-method number and its arguments, then passes the status to
 * HandleServerResult. The shorter GainTable overloads and the two _labview variants supply the
 * array length or copy arrays, then delegate to the full gain table methods.
 */
namespace DortaTor.EvalClient.Adrv9001
{
	using System;
	using System.Linq;
	using System.IO;
	using System.Threading;
	using System.Net;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using DortaTor.Peitho;

	/// <summary>
	/// Declares no fields. Every request reads the endpoint, timeout, logger and parent context
	/// from members this class does not declare, and reads them fresh on each call, so changing
	/// them between calls affects the next request. All operations are virtual. The shorter
	/// GainTable overloads reach the full versions through virtual calls, so an override of a full
	/// method also changes what the shorter ones do.
	/// </summary>
	[OriginalName("raldaren_adrv9001_rx")]
	public class adrv9001_rx : FeatureSet, Iadrv9001_rx_labview, Iadrv9001_rx
	{
		/// <summary>
		/// Only hands the execution context to the base class. Nothing else is prepared here, so
		/// the endpoint, timeout and logger used below come entirely from what the base exposes.
		/// </summary>
		public adrv9001_rx(ExecutionContextBase executionContext): 
				base(executionContext)
		{
		}

		/// <summary>
		/// Variant that takes arraySize from the caller as given, instead of deriving it from the
		/// array length, and runs the write on a copy of the array. Both the rows and the count go
		/// to the server unchanged, so the two are not checked against each other here.
		/// </summary>
		public int GainTable_Write_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e gainTableType)
		{		
		    // Select(x => x).ToArray() builds a new array holding the same row references. The
		    // full method gets its own array object, while the row objects stay shared with the
		    // caller. A null gainTableRows makes Select throw ArgumentNullException before any
		    // request is made.
		    adrv9001_RxGainTableRow_t[] gainTableRows1 = gainTableRows.Select(x => x).ToArray();
			// Goes straight to the seven-argument overload so that the caller's arraySize is kept,
			// rather than replaced by the copy's length.
			return GainTable_Write(port, channel, gainIndexOffset, gainTableRows1, arraySize, lnaConfig, gainTableType);
		}

		/// <summary>
		/// Convenience overload that fills in arraySize from the array itself, so callers do not
		/// have to keep a separate count in step with the rows.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Write")]
		public virtual int GainTable_Write([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e gainTableType)
		{
			// Example: a 64-slot array is sent with arraySize 64, and an empty array with 0. A
			// null array throws NullReferenceException at the Length read, before any request is
			// built.
			return GainTable_Write(port, channel, gainIndexOffset, gainTableRows, ((uint)(gainTableRows.Length)), lnaConfig, gainTableType);
		}

		/// <summary>
		/// Full write. Sends port, channel, starting offset, rows, row count, LNA settings and
		/// table type in one request. Nothing is read back except the status code.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Write")]
		public virtual int GainTable_Write([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e gainTableType)
		{
			// Stays 0 when no request is made, so without a server the method returns 0 and
			// HandleServerResult receives 0.
			int retVal = 0;
			// IPAddress.None marks a client with no server. In that case the whole request block
			// is skipped, but the log entry and HandleServerResult below still run.
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				// The URL path is the operation name. IPEndPoint formats as address and port, so
				// the server port becomes part of the URL host.
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_GainTable_Write", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				// Timeout_ms is nullable. Null becomes Timeout.Infinite, so GetRequestStream and
				// GetResponse may wait without limit.
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				// Stays 0 unless the parent context implements ISupportsMultipleInstances. In that
				// case the parent's DeviceIndex is sent, so requests from different instances
				// carry different indices.
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// The anonymous object's member names become the JSON keys, so renaming a
				// parameter here also renames the key the server receives. For example,
				// gainIndexOffset 5 goes out as key gainIndexOffset with value 5, next to
				// deviceIndex and the other inputs.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, port, channel, gainIndexOffset, gainTableRows, arraySize, lnaConfig, gainTableType}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				// Set before GetRequestStream is called below, because the request length has to
				// be fixed before the body stream is opened.
				request.ContentLength = jsonData.Length;

				// Disposing the writer flushes its buffered text into the request stream and
				// closes it. This has to happen before GetResponse is called.
				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				// Blocks until the reply arrives or the timeout passes. An error status or a
				// timeout surfaces as a WebException, and nothing here catches it, so in that case
				// the log entry and HandleServerResult are skipped.
				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				// The whole reply body is read as text before any parsing.
				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				// The reply must be a JSON object. A top-level array or scalar fails the JObject
				// cast on the next line with InvalidCastException.
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// fn_return_value carries the status. If the reply lacks that key, the indexer
				// yields null and the ToObject call throws, so every reply needs it.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			// Logged whether or not a request was sent. The second argument is this method's
			// number: each method in this class passes its own, from 0 to 30 in the order they
			// appear. When Logger is null, nothing is recorded.
			Logger?.RecordLogEntry(new LogEntry(this, 0, port, channel, gainIndexOffset, gainTableRows, arraySize, lnaConfig, gainTableType));
			// Runs after logging, so the entry is written before the status is handed on.
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Variant with an explicit arraySize that runs the read on a copy of the array and then
		/// writes every slot of the copy back into the caller's array.
		/// </summary>
		public int GainTable_Read_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numGainIndicesRead)
		{		
		    // The copy shares row objects with the caller. Rows that already exist are filled in
		    // place through that sharing, but a slot that was null gets a new object only in the
		    // copy.
		    adrv9001_RxGainTableRow_t[] gainTableRows1 = gainTableRows.Select(x => x).ToArray();
			// Goes to the full overload so that the caller's arraySize is sent instead of the
			// array length.
			var retVal = GainTable_Read(channel, gainIndexOffset, gainTableRows1, arraySize, out numGainIndicesRead);
			// The copy-back is what delivers rows created for null slots. Example: with 4 slots
			// where slot 2 is null and a reply of 4 rows, slot 2 of the caller's array ends up
			// holding the row created during the read.
			for (var i = 0; i < gainTableRows.Length; i++)
			    gainTableRows[i] = gainTableRows1[i];
			return retVal;	
		}

		/// <summary>
		/// Overload that uses the array length as arraySize. For example, a 16-slot array is
		/// requested with arraySize 16. A null array throws NullReferenceException at the Length
		/// read.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Read")]
		public virtual int GainTable_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numGainIndicesRead)
		{
			return GainTable_Read(channel, gainIndexOffset, gainTableRows, ((uint)(gainTableRows.Length)), out numGainIndicesRead);
		}

		/// <summary>
		/// Full read. Sends channel, starting offset, the current rows and the slot count. It then
		/// fills the caller's array from the reply's gainTableRows list and sets
		/// numGainIndicesRead.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainTable_Read")]
		public virtual int GainTable_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndexOffset, [ParameterDirection(ParameterDirectionAttribute.Direction.Input | ParameterDirectionAttribute.Direction.Output)] adrv9001_RxGainTableRow_t[] gainTableRows, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint arraySize, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort numGainIndicesRead)
		{
			// numGainIndicesRead stays 0 when no server is configured, and the array is then left
			// as it was.
			numGainIndicesRead = 0;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_GainTable_Read", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// The rows are sent with their current contents too, since the array serves as
				// both input and output.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, gainIndexOffset, gainTableRows, arraySize}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// After the status, the output fields are read. The reply must also contain
				// gainTableRows and numGainIndicesRead.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
				var gainTableRows_jtoken = ((JArray)((JObject)objectResult)["gainTableRows"]);
				// Tracks which array slot the next reply element goes into, starting at slot 0.
				var gainTableRows_index = 0;
				// Rows are matched by position: the n-th reply element fills slot n. The reply
				// must hold no more elements than the array has slots. Slots after the last reply
				// element keep whatever they held.
				foreach(var juice in gainTableRows_jtoken)
				{
					// A null slot gets a fresh row object so that PopulateObject has something to
					// write into.
					if(gainTableRows[gainTableRows_index] == null)
					{
						gainTableRows[gainTableRows_index] = new adrv9001_RxGainTableRow_t();
					}
					// ToString turns the element back into JSON text for PopulateObject.
					// PopulateObject sets only the properties the element contains and leaves the
					// others on the existing row. The index moves on only after the slot is used.
					JsonConvert.PopulateObject(juice.ToString(), gainTableRows[gainTableRows_index++]);
				}
									// The count comes from its own key and is not derived from the
									// rows. A reply with 3 row elements and numGainIndicesRead 3
									// gives 3, but the two values are not compared.
									numGainIndicesRead = ((ushort)(((JObject)objectResult)["numGainIndicesRead"].ToObject<ushort>()));
			}

			// The log gets the rows after they were filled, together with the count.
			Logger?.RecordLogEntry(new LogEntry(this, 1, channel, gainIndexOffset, gainTableRows, arraySize, numGainIndicesRead));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends one gain index for a channel. The byte type already limits it to 0 through 255
		/// before it reaches the server. Only the status comes back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Gain_Set")]
		public virtual int Gain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] byte gainIndex)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Gain_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// The body carries deviceIndex, channel and gainIndex. For example, gainIndex 200
				// goes out as the number 200 under the key gainIndex.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, gainIndex}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			// Records the requested index, not a value read back from the device.
			Logger?.RecordLogEntry(new LogEntry(this, 2, channel, gainIndex));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads the channel's current gain index from the reply key gainIndex. It is the read-side
		/// partner of Gain_Set.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Gain_Get")]
		public virtual int Gain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out byte gainIndex)
		{
			// Returned through gainIndex when no request is made.
			gainIndex = 0;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Gain_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// After the status, the next line converts gainIndex to byte. A reply value
				// outside 0 through 255 makes that conversion throw rather than wrap.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									gainIndex = ((byte)(((JObject)objectResult)["gainIndex"].ToObject<byte>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 3, channel, gainIndex));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads one unsigned value from the reply key rxRssiPower_mdB. A negative number in the
		/// reply cannot convert to uint and throws.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Rssi_Read")]
		public virtual int Rssi_Read([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out uint rxRssiPower_mdB)
		{
			// The result stays 0 when no server is configured.
			rxRssiPower_mdB = 0;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Rssi_Read", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// The next line reads rxRssiPower_mdB, which the reply must contain whenever a
				// request was made.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									rxRssiPower_mdB = ((uint)(((JObject)objectResult)["rxRssiPower_mdB"].ToObject<uint>()));
			}

			// The logged value is whatever rxRssiPower_mdB holds at this point: 0 without a
			// server, otherwise the converted reply value.
			Logger?.RecordLogEntry(new LogEntry(this, 4, channel, rxRssiPower_mdB));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Same shape as Rssi_Read, but it uses the reply key rxDecPower_mdBFS and a ushort target,
		/// so only 0 through 65535 converts.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_DecimatedPower_Get")]
		public virtual int DecimatedPower_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort rxDecPower_mdBFS)
		{
			rxDecPower_mdBFS = 0;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_DecimatedPower_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// The reply field name has to match the out parameter's name exactly, as it is
				// looked up by the literal rxDecPower_mdBFS.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									rxDecPower_mdBFS = ((ushort)(((JObject)objectResult)["rxDecPower_mdBFS"].ToObject<ushort>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 5, channel, rxDecPower_mdBFS));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends a whole rxInterfaceGainConfig object, serialized with Newtonsoft's default rules
		/// plus the registered converter. Only the status comes back, and InterfaceGain_Inspect
		/// reads the same object shape back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Configure")]
		public virtual int InterfaceGain_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// The config object is nested under the key rxInterfaceGainConfig, beside
				// deviceIndex and channel.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, rxInterfaceGainConfig}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 6, channel, rxInterfaceGainConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends a single gain enum value under the key gain. InterfaceGain_Get reads the same key
		/// back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Set")]
		public virtual int InterfaceGain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxInterfaceGain_e gain)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// How gain is written as JSON depends on Newtonsoft's handling of that enum type,
				// since no converter for it is added here.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, gain}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 7, channel, gain));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Returns two results: rxInterfaceGainConfig is filled in place from the reply, and
		/// gainTableType comes back as an out value. The caller has to pass an existing config
		/// object, because only its properties are written.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Inspect")]
		public virtual int InterfaceGain_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e gainTableType)
		{
			// default gives the enum's zero value when no server is present, and in that case the
			// config object is left untouched.
			gainTableType = default(DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e);
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_Inspect", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// Next, the reply's rxInterfaceGainConfig element is written into the caller's
				// object. If the reply lacks that key, the ToString call on the missing token
				// throws.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
					JsonConvert.PopulateObject(((JObject)objectResult)["rxInterfaceGainConfig"].ToString(), rxInterfaceGainConfig);
									// gainTableType is converted from the reply into the profile
									// enum type and becomes the second result.
									gainTableType = ((DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e)(((JObject)objectResult)["gainTableType"].ToObject<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 8, channel, rxInterfaceGainConfig, gainTableType));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads the current interface gain enum from the reply key gain.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Get")]
		public virtual int InterfaceGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_RxInterfaceGain_e gain)
		{
			// Without a server, this reports ADRV9001_RX_INTERFACE_GAIN_18_DB rather than the
			// enum's zero value.
			gain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									gain = ((adrv9001_RxInterfaceGain_e)(((JObject)objectResult)["gain"].ToObject<adrv9001_RxInterfaceGain_e>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 9, channel, gain));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends the value under the key seedGain. It follows the same pattern as
		/// InterfaceGain_Set, with a different operation name and key.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Set")]
		public virtual int InterfaceGain_SeedGain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxInterfaceGain_e seedGain)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, seedGain}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 10, channel, seedGain));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads seedGain back from the reply. It is the read-side partner of
		/// InterfaceGain_SeedGain_Set.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Get")]
		public virtual int InterfaceGain_SeedGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_RxInterfaceGain_e seedGain)
		{
			// Uses the same no-server fallback as InterfaceGain_Get:
			// ADRV9001_RX_INTERFACE_GAIN_18_DB.
			seedGain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									seedGain = ((adrv9001_RxInterfaceGain_e)(((JObject)objectResult)["seedGain"].ToObject<adrv9001_RxInterfaceGain_e>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 11, channel, seedGain));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Read-only here: this class has no matching set method. The value comes from the reply
		/// key endOfFrameGain.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_InterfaceGain_EndOfFrameGain_Get")]
		public virtual int InterfaceGain_EndOfFrameGain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out adrv9001_RxInterfaceGain_e endOfFrameGain)
		{
			// Falls back to ADRV9001_RX_INTERFACE_GAIN_18_DB when no request is made.
			endOfFrameGain = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_InterfaceGain_EndOfFrameGain_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									endOfFrameGain = ((adrv9001_RxInterfaceGain_e)(((JObject)objectResult)["endOfFrameGain"].ToObject<adrv9001_RxInterfaceGain_e>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 12, channel, endOfFrameGain));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends a signed offset in hertz together with the immediate flag. The int type allows
		/// negative offsets, so -1500 goes out as -1500.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_FrequencyCorrection_Set")]
		public virtual int FrequencyCorrection_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] int frequencyOffset_Hz, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool immediate)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_FrequencyCorrection_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// immediate is written as a JSON boolean next to the offset. Both are needed by
				// the single server call.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, frequencyOffset_Hz, immediate}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			// Logs both the offset and the flag, so a later reader can tell the two kinds of
			// requests apart.
			Logger?.RecordLogEntry(new LogEntry(this, 13, channel, frequencyOffset_Hz, immediate));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends enable as a JSON boolean for the given channel. Only the status comes back.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_AdcSwitchEnable_Set")]
		public virtual int AdcSwitchEnable_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] bool enable)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_AdcSwitchEnable_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, enable}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 14, channel, enable));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads enable back from the reply as a bool.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_AdcSwitchEnable_Get")]
		public virtual int AdcSwitchEnable_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out bool enable)
		{
			// Reports false when no server is configured, the same as a disabled state.
			enable = false;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_AdcSwitchEnable_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									enable = ((bool)(((JObject)objectResult)["enable"].ToObject<bool>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 15, channel, enable));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends the switchConfig object for a channel. AdcSwitch_Inspect reads the same shape back
		/// into a caller-supplied instance.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_AdcSwitch_Configure")]
		public virtual int AdcSwitch_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_AdcSwitchCfg_t switchConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_AdcSwitch_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, switchConfig}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 16, channel, switchConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// The result arrives through the caller's switchConfig instance, filled in place from the
		/// reply key switchConfig. Only deviceIndex and channel are sent.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_AdcSwitch_Inspect")]
		public virtual int AdcSwitch_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_AdcSwitchCfg_t switchConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_AdcSwitch_Inspect", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				// Properties missing from the reply keep their earlier values on switchConfig,
				// since PopulateObject writes only the keys present.
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
					JsonConvert.PopulateObject(((JObject)objectResult)["switchConfig"].ToString(), switchConfig);
			}

			// The logged switchConfig is the caller's object after population, or unchanged when
			// no request was made.
			Logger?.RecordLogEntry(new LogEntry(this, 17, channel, switchConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads the channel's ADC type enum from the reply key adcType.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_AdcType_Get")]
		public virtual int AdcType_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_AdcType_e adcType)
		{
			// The enum's zero value is what callers see when no server is configured.
			adcType = default(DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_AdcType_e);
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_AdcType_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									adcType = ((DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_AdcType_e)(((JObject)objectResult)["adcType"].ToObject<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_AdcType_e>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 18, channel, adcType));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends gainIndexPinCfg for a channel. This class has no read-back method for this
		/// setting.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_GainIndex_Gpio_Configure")]
		public virtual int GainIndex_Gpio_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_GainIndexPinCfg_t gainIndexPinCfg)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_GainIndex_Gpio_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, gainIndexPinCfg}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 19, channel, gainIndexPinCfg));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Unlike most methods here, it takes no channel, so the body holds only deviceIndex and
		/// switchConfig.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_PortSwitch_Configure")]
		public virtual int PortSwitch_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxPortSwitchCfg_t switchConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_PortSwitch_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, switchConfig}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			// The log entry likewise has no channel argument: just the number 20 and the config.
			Logger?.RecordLogEntry(new LogEntry(this, 20, switchConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// The request body is only deviceIndex. The result lands in the caller's switchConfig
		/// object, through the same in-place population as the other Inspect methods.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_PortSwitch_Inspect")]
		public virtual int PortSwitch_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_RxPortSwitchCfg_t switchConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_PortSwitch_Inspect", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// deviceIndex is the only input, so two instances with the same index send
				// identical requests.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
					JsonConvert.PopulateObject(((JObject)objectResult)["switchConfig"].ToString(), switchConfig);
			}

			Logger?.RecordLogEntry(new LogEntry(this, 21, switchConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends the same lnaConfig and gainTableType pair that GainTable_Write sends, but without
		/// any gain table rows.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ExternalLna_Configure")]
		public virtual int ExternalLna_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxLnaConfig_t lnaConfig, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e gainTableType)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_ExternalLna_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, lnaConfig, gainTableType}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 22, channel, lnaConfig, gainTableType));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends the delay as a ushort together with gainTableType. The matching getter sends no
		/// table type and returns only the delay.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Set")]
		public virtual int ExternalLna_DigitalGainDelay_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] ushort lnaDigitalGainDelay, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxGainTableType_e gainTableType)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// The keys here are lnaDigitalGainDelay and gainTableType. The getter reads back
				// the first of these.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, lnaDigitalGainDelay, gainTableType}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 23, channel, lnaDigitalGainDelay, gainTableType));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads lnaDigitalGainDelay as a ushort from the reply. A value above 65535 in the reply
		/// fails conversion.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Get")]
		public virtual int ExternalLna_DigitalGainDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out ushort lnaDigitalGainDelay)
		{
			// The result stays 0 when no server is configured.
			lnaDigitalGainDelay = 0;
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									lnaDigitalGainDelay = ((ushort)(((JObject)objectResult)["lnaDigitalGainDelay"].ToObject<ushort>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 24, channel, lnaDigitalGainDelay));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends loidConfig for a channel. Loid_Inspect fills an object of the same type from the
		/// reply.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Loid_Configure")]
		public virtual int Loid_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_RxrfdcLoidCfg_t loidConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Loid_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, loidConfig}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 25, channel, loidConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// The request carries only deviceIndex and channel. loidConfig is populated in place from
		/// the reply key loidConfig, so the caller must pass an existing object.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Loid_Inspect")]
		public virtual int Loid_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_RxrfdcLoidCfg_t loidConfig)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Loid_Inspect", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
					JsonConvert.PopulateObject(((JObject)objectResult)["loidConfig"].ToString(), loidConfig);
			}

			Logger?.RecordLogEntry(new LogEntry(this, 26, channel, loidConfig));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Mixes input and output. rssiInterval goes out, while manualRssiReadStatus is never sent
		/// and is filled from the reply afterwards. The caller must pass an existing instance, even
		/// though it only receives data.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Rssi_Manual_Configure")]
		public virtual int Rssi_Manual_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] uint rssiInterval, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_ManualRssiReadStatus_t manualRssiReadStatus)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Rssi_Manual_Configure", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				// The body holds deviceIndex, channel and rssiInterval, with rssiInterval as an
				// unsigned number.
				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, rssiInterval}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
					JsonConvert.PopulateObject(((JObject)objectResult)["manualRssiReadStatus"].ToString(), manualRssiReadStatus);
			}

			// Logs the interval together with the status object as it stands after the reply was
			// applied.
			Logger?.RecordLogEntry(new LogEntry(this, 27, channel, rssiInterval, manualRssiReadStatus));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends manualRssiReadMode and fills manualRssiReadStatus from the reply, with the same
		/// output handling as Rssi_Manual_Configure.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_Rssi_Manual_Status_Get")]
		public virtual int Rssi_Manual_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] adrv9001_ManualRssiReadMode_e manualRssiReadMode, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] adrv9001_ManualRssiReadStatus_t manualRssiReadStatus)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_Rssi_Manual_Status_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, manualRssiReadMode}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
					JsonConvert.PopulateObject(((JObject)objectResult)["manualRssiReadStatus"].ToString(), manualRssiReadStatus);
			}

			Logger?.RecordLogEntry(new LogEntry(this, 28, channel, manualRssiReadMode, manualRssiReadStatus));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Sends the port to select next for a channel, as the profile enum under the key
		/// nextActivePort.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ActivePortSwitch_Set")]
		public virtual int ActivePortSwitch_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e nextActivePort)
		{
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_ActivePortSwitch_Set", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel, nextActivePort}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
			}

			Logger?.RecordLogEntry(new LogEntry(this, 29, channel, nextActivePort));
			HandleServerResult(retVal);
			return retVal;
		}

		/// <summary>
		/// Reads nextActivePort back from the reply into the profile enum type.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Rx_ActivePortSwitch_Get")]
		public virtual int ActivePortSwitch_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] out DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e nextActivePort)
		{
			// The enum's zero value is returned when no request is made.
			nextActivePort = default(DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e);
			int retVal = 0;
			if (!IPEndPoint.Address.Equals(IPAddress.None))
			{
				var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Rx_ActivePortSwitch_Get", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				request.Timeout = Timeout_ms ?? Timeout.Infinite;
				uint deviceIndex = 0;
				if (this.ParentContext is ISupportsMultipleInstances supports)
				{
					deviceIndex = supports.DeviceIndex;
				}

				var jsonData = JsonConvert.SerializeObject(new {deviceIndex, channel}, new JsonSerializerSettings {
				    Converters = { new ByteArrayConverter() }
				});
				request.ContentLength = jsonData.Length;

				using (var stream = new StreamWriter(request.GetRequestStream()))
				{
					stream.Write(jsonData);
				}

				var response = (HttpWebResponse)request.GetResponse();
				string jsonResponse;

				using (var stream = new StreamReader(response.GetResponseStream()))
				{
					jsonResponse = stream.ReadToEnd();
				}

				
				var objectResult = JsonConvert.DeserializeObject(jsonResponse);
				retVal = ((int)(((JObject)objectResult)["fn_return_value"].ToObject<int>()));
				// Out params
									nextActivePort = ((DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e)(((JObject)objectResult)["nextActivePort"].ToObject<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_RxRfInputSel_e>()));
			}

			// 30 is the highest per-method number in this class and belongs to this getter.
			Logger?.RecordLogEntry(new LogEntry(this, 30, channel, nextActivePort));
			HandleServerResult(retVal);
			return retVal;
		}

	}
}
