using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
using DortaTor.Peitho;


/// <summary> Interface for adrv9001 AuxDAC </summary>
public interface Iadrv9001_auxdac_labview : IFeatureSet
{

/// <summary>   Sets the enable status as enabled or disabled </summary>
///
/// <param name="auxDac">   ID of ADRV9001 AuxDAC </param>
///
/// <param name="enable">   true or falseADRV9001_AUXDAC_0_1. Status to enable or disable </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxDac_Configure")]
	int Configure([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxDac_e auxDac, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] bool enable);


/// <summary>   Inspects the enable status of instance </summary>
///
/// <param name="auxDac">   ADRV9001 AuxDAC ID </param>
///
/// <param name="enabled">  Out parameter to Inspect status (enabled or disabled) </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxDac_Inspect")]
	int Inspect([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxDac_e auxDac, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Output)] out bool enabled);


/// <summary>   Writes an updated 12-bit code to the specified AuxDAC </summary>
///
/// <param name="auxDac">   ADRV9001 AuxDAC ID </param>
///
/// <param name="code">     12-bit code to be written to the specified AuxDAC </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxDac_Code_Set")]
	int Code_Set([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxDac_e auxDac, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] ushort code);


/// <summary>   Reads the code value for the specified AuxDAC in decimal </summary>
///
/// <param name="auxDac">   ADRV9001 AuxDAC ID </param>
///
/// <param name="code">     [out] Pointer to the retrieved 12-bit code </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxDac_Code_Get")]
	int Code_Get([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxDac_e auxDac, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Output)] out ushort code);
}

/// <summary> Interface for adrv9001 AuxDAC </summary>
public interface Iadrv9001_auxdac : Iadrv9001_auxdac_labview
{
}

/// <summary> adrv9001 AuxDAC </summary>
[ OriginalName( "raldaren_adrv9001_auxdac" ) ]
public class adrv9001_auxdac : Peitho.FeatureSet
    , Iadrv9001_auxdac_labview, Iadrv9001_auxdac
{
	/// <summary>
	/// The board address, timeout, logger and parent context used by every method come from this
	/// execution context.
	/// </summary>
	public adrv9001_auxdac( Peitho.ExecutionContextBase executionContext ) 
		: base( executionContext )
	{
	}

	/// <summary>   Sets the enable status as enabled or disabled </summary>
	///
	/// <param name="auxDac">   ID of ADRV9001 AuxDAC </param>
	///
	/// <param name="enable">   true or falseADRV9001_AUXDAC_0_1. Status to enable or disable </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxDac_Configure")]
    public virtual int Configure( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxDac_e auxDac, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] bool enable )
    {

            int fn_return_value = 0; 

    	// With an IPAddress.None endpoint nothing goes over the wire. The method still logs and
    	// returns 0, as if the board had accepted the setting.
    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxDac_Configure", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        // A null Timeout_ms leaves the request without a time limit.
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        // Without a parent that supports multiple instances, deviceIndex stays 0, so every
	        // request addresses the first board.
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        // The JSON keys come from these property names and must stay as the server expects
	        // them.
	        var message = new { deviceIndex = deviceIndex, auxDac = auxDac, enable = enable,};		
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

	        // The reply must be a JSON object holding "fn_return_value". Otherwise the lines below
	        // throw instead of returning an error code.
	        var jsonResults = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(result);
			fn_return_value = jsonResults["fn_return_value"].ToObject<int>();
	    }

            // Log index 0 is tied to Configure's position in the interface. Keep the indices in
            // step with method order.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 0, new object[] { auxDac, enable } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Inspects the enable status of instance </summary>
	///
	/// <param name="auxDac">   ADRV9001 AuxDAC ID </param>
	///
	/// <param name="enabled">  Out parameter to Inspect status (enabled or disabled) </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxDac_Inspect")]
    public virtual int Inspect( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxDac_e auxDac, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Output )] out bool enabled )
    {

            // false is reported when no request is made, so a disconnected client reads every
            // AuxDAC as disabled.
            int fn_return_value = 0; enabled = default(bool); 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxDac_Inspect", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        var message = new { deviceIndex = deviceIndex, auxDac = auxDac,  };		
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
			enabled = jsonResults["enabled"].ToObject<bool>();
	    }

            // The reported state is logged under index 1, after the server reply has been applied.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 1, new object[] { auxDac, enabled } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Writes an updated 12-bit code to the specified AuxDAC </summary>
	///
	/// <param name="auxDac">   ADRV9001 AuxDAC ID </param>
	///
	/// <param name="code">     12-bit code to be written to the specified AuxDAC </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxDac_Code_Set")]
    public virtual int Code_Set( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxDac_e auxDac, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] ushort code )
    {

            // The code is sent as given. Nothing on the client limits it to 12 bits, so any ushort
            // up to 65535 reaches the server, which decides whether it is valid.
            int fn_return_value = 0; 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxDac_Code_Set", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        // For example, code 2048 with deviceIndex 0 is sent with "deviceIndex": 0 and "code":
	        // 2048 beside the AuxDAC id.
	        var message = new { deviceIndex = deviceIndex, auxDac = auxDac, code = code,};		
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

            // The logged value is the requested code, not a read-back value.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 2, new object[] { auxDac, code } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Reads the code value for the specified AuxDAC in decimal </summary>
	///
	/// <param name="auxDac">   ADRV9001 AuxDAC ID </param>
	///
	/// <param name="code">     [out] Pointer to the retrieved 12-bit code </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxDac_Code_Get")]
    public virtual int Code_Get( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxDac_e auxDac, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Output )] out ushort code )
    {

            // code stays 0 when the request is skipped, the same as a real zero setting.
            int fn_return_value = 0; code = default(ushort); 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxDac_Code_Get", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        var message = new { deviceIndex = deviceIndex, auxDac = auxDac,  };		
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
			// The server's "code" entry must fit a ushort, or the conversion throws after the
			// return code has already been read.
			code = jsonResults["code"].ToObject<ushort>();
	    }

            // Index 3 follows Code_Get's place as the fourth interface method.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 3, new object[] { auxDac, code } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

}
}
