using System;
using System.Linq;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
using DortaTor.Peitho;


/// <summary> Interface for adrv9001 BBDC </summary>
public interface Iadrv9001_bbdc_labview : IFeatureSet
{

/// <summary>   Enables or disables rejection of one or more DC loop channels on the specified receive channel </summary>
///
/// <param name="port">                 RX port </param>
///
/// <param name="channel">              RX channel </param>
///
/// <param name="bbdcRejectionStatus">  BBDC rejection status </param>
///
/// <returns>   Returns int error code returned by libadrv9001 </returns>

	[OriginalName("raldaren_adrv9001_bbdc_RejectionEnable_Set")]
	int RejectionEnable_Set([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus);


/// <summary>   Checks the rejection status of the loop that is connected to the target receive channel </summary>
///
/// <param name="port">                 RX port </param>
///
/// <param name="channel">              RX channel </param>
///
/// <param name="bbdcRejectionStatus">  [out] Reference to the BBDC rejection status </param>
///
/// <returns>   Returns int error code returned by libadrv9001 </returns>

	[OriginalName("raldaren_adrv9001_bbdc_RejectionEnable_Get")]
	int RejectionEnable_Get([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Output)] out adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus);


/// <summary>   Loop1 is the loop D and Loop2 is the loop b, Lower frequency loop gains are automatically modified for 20.48 MHz and 122.88 MHz
/// in firmware by INIT </summary>
///
/// <param name="channel">  RX channel </param>
///
/// <param name="loopGain"> The gain value to the BBDC Loop - Range is 1 to 10 </param>
///
/// <returns>   Returns int error code returned by libadrv9001 </returns>

	[OriginalName("raldaren_adrv9010_bbdc_LoopGain_Set")]
	int raldaren_adrv9010_bbdc_LoopGain_Set([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] uint loopGain);


/// <summary>   Reads the gain value setting of target DC offset correction loop </summary>
///
/// <param name="channel">  RX channel </param>
///
/// <param name="loopGain"> The reference to the gain value from BBDC </param>
///
/// <returns>   Returns int error code returned by libadrv9001 </returns>

	[OriginalName("raldaren_adrv9010_bbdc_LoopGain_Get")]
	int raldaren_adrv9010_bbdc_LoopGain_Get([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Output)] out uint loopGain);
}

/// <summary> Interface for adrv9001 BBDC </summary>
public interface Iadrv9001_bbdc : Iadrv9001_bbdc_labview
{
}

/// <summary> adrv9001 BBDC </summary>
[ OriginalName( "raldaren_adrv9001_bbdc" ) ]
public class adrv9001_bbdc : Peitho.FeatureSet
    , Iadrv9001_bbdc_labview, Iadrv9001_bbdc
{
	/// <summary>
	/// Board address, timeout, logger and parent context for every BBDC call come from this
	/// execution context.
	/// </summary>
	public adrv9001_bbdc( Peitho.ExecutionContextBase executionContext ) 
		: base( executionContext )
	{
	}

	/// <summary>   Enables or disables rejection of one or more DC loop channels on the specified receive channel </summary>
	///
	/// <param name="port">                 RX port </param>
	///
	/// <param name="channel">              RX channel </param>
	///
	/// <param name="bbdcRejectionStatus">  BBDC rejection status </param>
	///
	/// <returns>   Returns int error code returned by libadrv9001 </returns>

    [OriginalName("raldaren_adrv9001_bbdc_RejectionEnable_Set")]
    public virtual int RejectionEnable_Set( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] common_Port_e port, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] common_ChannelNumber_e channel, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus )
    {

            int fn_return_value = 0; 

    	// An IPAddress.None endpoint skips the request. Each method then returns 0 and logs its
    	// inputs, with any out value left at its default.
    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_bbdc_RejectionEnable_Set", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        // deviceIndex stays 0 unless the parent context supports multiple instances. With
	        // several boards, the parent decides which board receives the setting.
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        // port, channel and bbdcRejectionStatus become JSON keys of the same names, so the
	        // server must expect exactly these names.
	        var message = new { deviceIndex = deviceIndex, port = port, channel = channel, bbdcRejectionStatus = bbdcRejectionStatus,};		
	        string requestValues = JsonConvert.SerializeObject(message, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
	        webPut.ContentLength = requestValues.Length ;	
	        using (StreamWriter wr = new StreamWriter(webPut.GetRequestStream())) {
	            wr.Write(requestValues);		
	        }
	        string result;
	        using (var sr =new StreamReader(webPut.GetResponse().GetResponseStream()))
	        {
	            result = sr.ReadToEnd();		
	        }

	        // The server must answer with a JSON object holding "fn_return_value". Any other body
	        // makes the cast or the lookup throw.
	        var jsonResults = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(result);
			fn_return_value = jsonResults["fn_return_value"].ToObject<int>();
	    }

            // Log index 0 matches this method's position in the interface, and all three inputs
            // are logged in parameter order.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 0, new object[] { port, channel, bbdcRejectionStatus } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Checks the rejection status of the loop that is connected to the target receive channel </summary>
	///
	/// <param name="port">                 RX port </param>
	///
	/// <param name="channel">              RX channel </param>
	///
	/// <param name="bbdcRejectionStatus">  [out] Reference to the BBDC rejection status </param>
	///
	/// <returns>   Returns int error code returned by libadrv9001 </returns>

    [OriginalName("raldaren_adrv9001_bbdc_RejectionEnable_Get")]
    public virtual int RejectionEnable_Get( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] common_Port_e port, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] common_ChannelNumber_e channel, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Output )] out adrv9001_BbdcRejectionStatus_e bbdcRejectionStatus )
    {

            // Without a request the status is the enum's default value, not a reading from the
            // board.
            int fn_return_value = 0; bbdcRejectionStatus = default(adrv9001_BbdcRejectionStatus_e); 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_bbdc_RejectionEnable_Get", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        var message = new { deviceIndex = deviceIndex, port = port, channel = channel,  };		
	        string requestValues = JsonConvert.SerializeObject(message, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
	        webPut.ContentLength = requestValues.Length ;	
	        using (StreamWriter wr = new StreamWriter(webPut.GetRequestStream())) {
	            wr.Write(requestValues);		
	        }
	        string result;
	        using (var sr =new StreamReader(webPut.GetResponse().GetResponseStream()))
	        {
	            result = sr.ReadToEnd();		
	        }

	        var jsonResults = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(result);
			fn_return_value = jsonResults["fn_return_value"].ToObject<int>();
			// The reply value must convert to a defined representation of the status enum, or the
			// conversion throws.
			bbdcRejectionStatus = jsonResults["bbdcRejectionStatus"].ToObject<adrv9001_BbdcRejectionStatus_e>();
	    }

            // The status logged is the one read back, or the default when nothing was sent.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 1, new object[] { port, channel, bbdcRejectionStatus } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Loop1 is the loop D and Loop2 is the loop b, Lower frequency loop gains are automatically modified for 20.48 MHz and 122.88 MHz
	/// in firmware by INIT </summary>
	///
	/// <param name="channel">  RX channel </param>
	///
	/// <param name="loopGain"> The gain value to the BBDC Loop - Range is 1 to 10 </param>
	///
	/// <returns>   Returns int error code returned by libadrv9001 </returns>

    [OriginalName("raldaren_adrv9010_bbdc_LoopGain_Set")]
    public virtual int raldaren_adrv9010_bbdc_LoopGain_Set( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] common_ChannelNumber_e channel, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] uint loopGain )
    {

            // loopGain is passed through unchecked. The documented 1 to 10 range is enforced, if
            // at all, by the server, and its verdict comes back in the return code.
            int fn_return_value = 0; 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        // This endpoint path and the method name use the raldaren_adrv9010 prefix, unlike the
	        // rejection calls. The path must stay as the server registers it.
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9010_bbdc_LoopGain_Set", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        // For example, loopGain 5 with deviceIndex 0 is sent as "deviceIndex": 0 and
	        // "loopGain": 5 together with the channel.
	        var message = new { deviceIndex = deviceIndex, channel = channel, loopGain = loopGain,};		
	        string requestValues = JsonConvert.SerializeObject(message, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
	        webPut.ContentLength = requestValues.Length ;	
	        using (StreamWriter wr = new StreamWriter(webPut.GetRequestStream())) {
	            wr.Write(requestValues);		
	        }
	        string result;
	        using (var sr =new StreamReader(webPut.GetResponse().GetResponseStream()))
	        {
	            result = sr.ReadToEnd();		
	        }

	        var jsonResults = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(result);
			fn_return_value = jsonResults["fn_return_value"].ToObject<int>();
	    }

            // Index 2 ties this entry to the third interface method, and the gain logged is the
            // requested one.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 2, new object[] { channel, loopGain } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Reads the gain value setting of target DC offset correction loop </summary>
	///
	/// <param name="channel">  RX channel </param>
	///
	/// <param name="loopGain"> The reference to the gain value from BBDC </param>
	///
	/// <returns>   Returns int error code returned by libadrv9001 </returns>

    [OriginalName("raldaren_adrv9010_bbdc_LoopGain_Get")]
    public virtual int raldaren_adrv9010_bbdc_LoopGain_Get( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] common_ChannelNumber_e channel, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Output )] out uint loopGain )
    {

            // loopGain reads 0 when no request is sent, which lies outside the documented 1 to 10
            // range.
            int fn_return_value = 0; loopGain = default(uint); 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9010_bbdc_LoopGain_Get", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        var message = new { deviceIndex = deviceIndex, channel = channel,  };		
	        string requestValues = JsonConvert.SerializeObject(message, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
	        webPut.ContentLength = requestValues.Length ;	
	        using (StreamWriter wr = new StreamWriter(webPut.GetRequestStream())) {
	            wr.Write(requestValues);		
	        }
	        string result;
	        using (var sr =new StreamReader(webPut.GetResponse().GetResponseStream()))
	        {
	            result = sr.ReadToEnd();		
	        }

	        var jsonResults = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(result);
			fn_return_value = jsonResults["fn_return_value"].ToObject<int>();
			// The returned gain must be present and fit a uint, or the conversion throws after the
			// return code is set.
			loopGain = jsonResults["loopGain"].ToObject<uint>();
	    }

            // Index 3 marks the fourth interface method. The value logged is the gain read back.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 3, new object[] { channel, loopGain } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

}
}
