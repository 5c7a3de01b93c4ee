using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
using DortaTor.Peitho;


/// <summary> Interface for adrv9001 AuxADC </summary>
public interface Iadrv9001_auxadc_labview : IFeatureSet
{

/// <summary>   Sets the enable status as enabled or disabled </summary>
///
/// <param name="auxAdc">   ID of ADRV9001 AuxADC </param>
///
/// <param name="enable">   true or falseADRV9001_AUXADC_0_1. Status to enable or disable </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxAdc_Configure")]
	int Configure([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxAdc_e auxAdc, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] bool enable);


/// <summary>   Inspects the enable status of instance </summary>
///
/// <param name="auxAdc">   ADRV9001 AuxADC ID </param>
///
/// <param name="enabled">  Out parameter to Inspect status (enabled or disabled) </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxAdc_Inspect")]
	int Inspect([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxAdc_e auxAdc, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Output)] out bool enabled);


/// <summary>   Gets the current output of the specified AuxADC channel in millivolts </summary>
///
/// <param name="auxAdc">       ADRV9001 AuxADC ID </param>
///
/// <param name="auxAdc_mV">    [out] AuxADC voltage in millivolts </param>
///
/// <returns>   Returns an error code. </returns>

	[OriginalName("raldaren_adrv9001_AuxAdc_Voltage_Get")]
	int Voltage_Get([ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Input)] adrv9001_AuxAdc_e auxAdc, [ParameterDirection(Peitho.ParameterDirectionAttribute.Direction.Output)] out ushort auxAdc_mV);
}

/// <summary> Interface for adrv9001 AuxADC </summary>
public interface Iadrv9001_auxadc : Iadrv9001_auxadc_labview
{
}

/// <summary> adrv9001 AuxADC </summary>
[ OriginalName( "raldaren_adrv9001_auxadc" ) ]
public class adrv9001_auxadc : Peitho.FeatureSet
    , Iadrv9001_auxadc_labview, Iadrv9001_auxadc
{
	/// <summary>
	/// Every call reads the board address and timeout from the execution context passed here, so
	/// one instance serves whichever board that context points at.
	/// </summary>
	public adrv9001_auxadc( Peitho.ExecutionContextBase executionContext ) 
		: base( executionContext )
	{
	}

	/// <summary>   Sets the enable status as enabled or disabled </summary>
	///
	/// <param name="auxAdc">   ID of ADRV9001 AuxADC </param>
	///
	/// <param name="enable">   true or falseADRV9001_AUXADC_0_1. Status to enable or disable </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxAdc_Configure")]
    public virtual int Configure( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxAdc_e auxAdc, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] bool enable )
    {

            int fn_return_value = 0; 

    	// When the endpoint address is IPAddress.None, no request is sent, the method returns 0
    	// and the logger and HandleServerResult still run, so callers see success without reaching
    	// hardware.
    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxAdc_Configure", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        // A null Timeout_ms means the request waits without limit for the board server to
	        // answer.
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        // Only a parent context that supports multiple instances changes the board index.
	        // Otherwise index 0 is sent, so code that drives several boards needs such a parent.
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        // The property names become the JSON keys, so they must match what the server expects.
	        // Renaming a parameter here changes the request.
	        var message = new { deviceIndex = deviceIndex, auxAdc = auxAdc, enable = enable,};		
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

	        // The reply must be a JSON object with an "fn_return_value" entry. A missing key or a
	        // non-object body makes the conversion below throw instead of returning a code.
	        var jsonResults = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(result);
			fn_return_value = jsonResults["fn_return_value"].ToObject<int>();
	    }

            // The second LogEntry argument is this method's position in the interface (0 here), so
            // reordering or inserting methods shifts the meaning of existing log records.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 0, new object[] { auxAdc, enable } ));
            // This runs after logging, so the call is recorded even when the handler reacts to a
            // nonzero code.
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Inspects the enable status of instance </summary>
	///
	/// <param name="auxAdc">   ADRV9001 AuxADC ID </param>
	///
	/// <param name="enabled">  Out parameter to Inspect status (enabled or disabled) </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxAdc_Inspect")]
    public virtual int Inspect( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxAdc_e auxAdc, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Output )] out bool enabled )
    {

            // The out value starts at false, so a skipped request reports the channel as disabled.
            int fn_return_value = 0; enabled = default(bool); 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxAdc_Inspect", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        var message = new { deviceIndex = deviceIndex, auxAdc = auxAdc,  };		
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
			// The server must include "enabled" in the reply, or reading it throws after the
			// return code has been read.
			enabled = jsonResults["enabled"].ToObject<bool>();
	    }

            // The logged value is the reported state after the call, or false when no request was
            // made.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 1, new object[] { auxAdc, enabled } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

	/// <summary>   Gets the current output of the specified AuxADC channel in millivolts </summary>
	///
	/// <param name="auxAdc">       ADRV9001 AuxADC ID </param>
	///
	/// <param name="auxAdc_mV">    [out] AuxADC voltage in millivolts </param>
	///
	/// <returns>   Returns an error code. </returns>

    [OriginalName("raldaren_adrv9001_AuxAdc_Voltage_Get")]
    public virtual int Voltage_Get( [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Input )] adrv9001_AuxAdc_e auxAdc, [ParameterDirection( Peitho.ParameterDirectionAttribute.Direction.Output )] out ushort auxAdc_mV )
    {

            // The reading stays 0 mV when no request is sent, which cannot be told apart from a
            // real 0 mV reading by the value alone.
            int fn_return_value = 0; auxAdc_mV = default(ushort); 

    	if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
    	{
	        System.Net.WebRequest webPut = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_AuxAdc_Voltage_Get", this.IPEndPoint));		
	        webPut.ContentType = "application/json";		
	        webPut.Method = "POST";
	        webPut.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;
	        var deviceIndex = default(uint);
	        var msi = this.ParentContext as ISupportsMultipleInstances;
	        if (msi != null) deviceIndex = msi.DeviceIndex;
	        var message = new { deviceIndex = deviceIndex, auxAdc = auxAdc,  };		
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
			// The reading must fit a ushort (0 to 65535 mV). A value outside that range, or a
			// missing key, fails the conversion here.
			auxAdc_mV = jsonResults["auxAdc_mV"].ToObject<ushort>();
	    }

            // Index 2 marks this as the third interface method, and the logged value is the
            // reading received, or 0 when none was.
            Logger?.RecordLogEntry(new Peitho.LogEntry( this, 2, new object[] { auxAdc, auxAdc_mV } ));
            HandleServerResult( fn_return_value );

    	return fn_return_value;
    }

}
}
