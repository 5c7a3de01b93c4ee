/*
 * Forwards each call to a server as a JSON HTTP POST and hands back the integer result from the
 * reply. Each networked method builds a JSON body from a device index and its input arguments, and
 * posts it to a path named after the operation on IPEndPoint. It reads fn_return_value from the
 * reply and copies any output fields back into the caller's objects or arrays. When IPEndPoint's
 * address is IPAddress.None, no request is made and the result stays 0. Every networked method
 * then logs its arguments and passes the result to HandleServerResult before returning it.
 * Overloads without a length or size take it from an array's Length, and the _labview methods pass
 * copies of their arrays to the main overloads.
 */
using System;
using System.Linq;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Holds no fields of its own. Every call reads the endpoint, timeout, parent context and
    /// logger through members of the base class, so changing those between calls redirects later
    /// requests.
    /// </summary>
    [OriginalName("raldaren_adrv9001_dpd")]
    public class adrv9001_dpd : FeatureSet, Iadrv9001_dpd_labview, Iadrv9001_dpd
    {
        /// <summary>
        /// Only hands the execution context to the base class; all per-call settings are read
        /// later, at call time.
        /// </summary>
        public adrv9001_dpd (ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }

        [OriginalName( "raldaren_adrv9001_dpd_Initial_Configure")]
        public virtual int Initial_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_DpdInitCfg_t dpdConfig)
        {
            // Stays 0 unless a reply is parsed, so the skipped-request path below reports 0 to
            // logging, to HandleServerResult and to the caller.
            var returnValue = 0;
                // When the endpoint address is IPAddress.None, the whole HTTP exchange is skipped
                // but the logging and HandleServerResult calls after the block still run.
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_Initial_Configure", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    // A null Timeout_ms becomes Timeout.Infinite (-1), so the request waits
                    // without limit; any other value is taken as milliseconds.
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    // Device 0 is sent unless the parent context implements
                    // ISupportsMultipleInstances, in which case its DeviceIndex is sent instead.
                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // The anonymous type's property names become the JSON keys, giving a body of
                    // the form {"deviceIndex":0,"channel":...,"dpdConfig":{...}};
                    // ByteArrayConverter is registered with the serializer for this body.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel,dpdConfig = dpdConfig }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    // ContentLength has to be set before GetRequestStream is called below, because
                    // WebRequest does not accept it once the stream is open.
                    request.ContentLength = json.Length;

                    // Disposing the writer closes the request stream, which completes the body
                    // before GetResponse is called.
                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    // GetResponse throws a WebException on a timeout or an error HTTP status, so
                    // such a failure leaves the method before logging or HandleServerResult run.
                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    // The reply must be a JSON object. Any other JSON makes the as-cast yield
                    // null, and the indexer on the next line then throws.
                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    // A reply without fn_return_value makes this line throw, because the indexer
                    // returns null for a missing key.
                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                }
            // Index 0 and the arguments are logged whether or not a request was sent.
            Logger?.RecordLogEntry(new LogEntry(this, 0, channel,dpdConfig));
            // Runs before the value is returned, so whatever it does with a nonzero code happens
            // before the caller sees the result.
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Follows the same exchange as Initial_Configure, but dpdConfig is an output, so only
        /// deviceIndex and channel are sent and the reply fills the caller's object.
        /// </summary>
        [OriginalName( "raldaren_adrv9001_dpd_Initial_Inspect")]
        public virtual int Initial_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_DpdInitCfg_t dpdConfig)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_Initial_Inspect", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // dpdConfig is not in the body, so its current contents never reach the
                    // server.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                    // PopulateObject overwrites, in place, only the members present in the reply,
                    // so members the server omits keep the caller's values. A null dpdConfig
                    // argument, or a reply without a dpdConfig key, makes this line throw.
                    Newtonsoft.Json.JsonConvert.PopulateObject(serverResponse["dpdConfig"].ToString(), dpdConfig);
                    
                }
            // With no request sent, the log shows dpdConfig exactly as the caller passed it in.
            Logger?.RecordLogEntry(new LogEntry(this, 1, channel,dpdConfig));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Sends an adrv9001_DpdCfg_t rather than the adrv9001_DpdInitCfg_t of Initial_Configure;
        /// nothing beyond fn_return_value is read back.
        /// </summary>
        [OriginalName( "raldaren_adrv9001_dpd_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_DpdCfg_t dpdConfig)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_Configure", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // The config is serialized whole under the key dpdConfig, as in
                    // Initial_Configure, only with the other type.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel,dpdConfig = dpdConfig }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                }
            // Logged under index 2; each networked method uses its own index from 0 to 9.
            Logger?.RecordLogEntry(new LogEntry(this, 2, channel,dpdConfig));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Reads the adrv9001_DpdCfg_t for a channel into the caller's instance, in the same way
        /// Initial_Inspect fills an adrv9001_DpdInitCfg_t.
        /// </summary>
        [OriginalName( "raldaren_adrv9001_dpd_Inspect")]
        public virtual int Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_DpdCfg_t dpdConfig)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_Inspect", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                    // The caller must pass an existing object. PopulateObject fills it in place
                    // and does not replace the reference, so a new instance would never reach the
                    // caller.
                    Newtonsoft.Json.JsonConvert.PopulateObject(serverResponse["dpdConfig"].ToString(), dpdConfig);
                    
                }
            Logger?.RecordLogEntry(new LogEntry(this, 3, channel,dpdConfig));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Sends the whole coefficients object for a channel and reads back only the status code.
        /// </summary>
        [OriginalName( "raldaren_adrv9001_dpd_coefficients_Set")]
        public virtual int coefficients_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_DpdCoefficients_t coefficients)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_coefficients_Set", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // The coefficients are serialized under the key coefficients, which is the
                    // same key coefficients_Get reads from its reply.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel,coefficients = coefficients }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                }
            Logger?.RecordLogEntry(new LogEntry(this, 4, channel,coefficients));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// coefficients is InputOutput: unlike the other getters, it is sent in the request and
        /// then filled from the reply, so the server receives its current contents.
        /// </summary>
        [OriginalName( "raldaren_adrv9001_dpd_coefficients_Get")]
        public virtual int coefficients_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]adrv9001_DpdCoefficients_t coefficients)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_coefficients_Get", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // The body matches the one coefficients_Set sends; only the URL path tells the
                    // two operations apart.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel,coefficients = coefficients }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                    // Overwrites only the members named in the reply's coefficients object; a
                    // reply without that key makes this line throw.
                    Newtonsoft.Json.JsonConvert.PopulateObject(serverResponse["coefficients"].ToString(), coefficients);
                    
                }
            Logger?.RecordLogEntry(new LogEntry(this, 5, channel,coefficients));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Copies each of the four arrays into a new array of the same length, runs
        /// CaptureData_Read on the copies with the given length, then writes every element back, so
        /// the caller's arrays end up holding the samples.
        /// </summary>
        public int CaptureData_Read_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] iData_tx,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] qData_tx,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] iData_elb,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] qData_elb,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint length,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]bool autoIncrement)
        {
            // The cast is from int to int and changes no value; the result is a separate array of
            // the same length as iData_tx.
            var iData_tx_labview = (from x in iData_tx select (int)(x)).ToArray();
            var qData_tx_labview = (from x in qData_tx select (int)(x)).ToArray();
            var iData_elb_labview = (from x in iData_elb select (int)(x)).ToArray();
            var qData_elb_labview = (from x in qData_elb select (int)(x)).ToArray();

            var result = this.CaptureData_Read(channel,iData_tx_labview, qData_tx_labview, iData_elb_labview, qData_elb_labview, length, autoIncrement);

            // Each loop runs to the caller array's own Length, which equals its copy's length, so
            // no index can run past either array.
            for (var i = 0; i < iData_tx.Length; i++) {
                iData_tx[i] = (int)iData_tx_labview[i];
            };

            for (var i = 0; i < qData_tx.Length; i++) {
                qData_tx[i] = (int)qData_tx_labview[i];
            };

            for (var i = 0; i < iData_elb.Length; i++) {
                iData_elb[i] = (int)iData_elb_labview[i];
            };

            for (var i = 0; i < qData_elb.Length; i++) {
                qData_elb[i] = (int)qData_elb_labview[i];
            };

            return result;
        }

        [OriginalName( "raldaren_adrv9001_dpd_CaptureData_Read")]
        public virtual int CaptureData_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]int[] iData_tx,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]int[] qData_tx,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]int[] iData_elb,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]int[] qData_elb,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]bool autoIncrement)
        {
            // Requests as many samples as qData_elb holds; for example, four 1024-element arrays
            // send length 1024. The other three arrays do not affect the length.
            return CaptureData_Read(channel,iData_tx, qData_tx, iData_elb, qData_elb, (uint)qData_elb.Length, autoIncrement);
        }

        [OriginalName( "raldaren_adrv9001_dpd_CaptureData_Read")]
        public virtual int CaptureData_Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] iData_tx,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] qData_tx,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] iData_elb,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]int[] qData_elb,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint length,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]bool autoIncrement)
        {
            // Stays 0 when no request is made, and in that case the four arrays are left exactly
            // as the caller passed them.
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_CaptureData_Read", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // Only length and autoIncrement go out with the device and channel; the four
                    // sample arrays are outputs and are not sent.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel,length = length,autoIncrement = autoIncrement }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    // The status code is read before the arrays, so a reply without sample arrays
                    // throws only after returnValue is set, and no logging or HandleServerResult
                    // follows.
                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                    // CopyTo writes from index 0. A shorter reply array leaves the tail of the
                    // destination unchanged, while a longer one throws, for example 1024 values
                    // into a 512-element array.
                    serverResponse["iData_tx"].ToObject<int[]>().CopyTo(iData_tx,0);
                    serverResponse["qData_tx"].ToObject<int[]>().CopyTo(qData_tx,0);
                    serverResponse["iData_elb"].ToObject<int[]>().CopyTo(iData_elb,0);
                    serverResponse["qData_elb"].ToObject<int[]>().CopyTo(qData_elb,0);
                    
                }
            // The log receives the arrays after they have been filled, together with length and
            // autoIncrement.
            Logger?.RecordLogEntry(new LogEntry(this, 6, channel,iData_tx,qData_tx,iData_elb,qData_elb,length,autoIncrement));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// The select casts each region to its own type and is materialized by ToArray, so the
        /// callee gets a new array holding the same region references. size is passed through
        /// unchanged instead of being taken from the array.
        /// </summary>
        public int fh_regions_Configure_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint size)
        {
            var dpdFhRegions_labview = from x in dpdFhRegions select (adrv9001_DpdFhRegions_t)(x);

            var result = this.fh_regions_Configure(channel,dpdFhRegions_labview.ToArray(), size);

            return result;
        }

        [OriginalName( "raldaren_adrv9001_dpd_fh_regions_Configure")]
        public virtual int fh_regions_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_DpdFhRegions_t[] dpdFhRegions)
        {
            // size defaults to the array length; for example, 3 regions send size 3. A null array
            // throws here, before any request is made.
            return fh_regions_Configure(channel,dpdFhRegions, (uint)dpdFhRegions.Length);
        }

        [OriginalName( "raldaren_adrv9001_dpd_fh_regions_Configure")]
        public virtual int fh_regions_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint size)
        {
            // Like the other setters, only the status code comes back; the regions array is not
            // modified by this method.
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_fh_regions_Configure", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // Both the regions array and size are sent, and this overload does not check
                    // size against the array's length, so a caller can send the two with different
                    // values.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel,dpdFhRegions = dpdFhRegions, size = size }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                }
            // Logged with the regions and the size exactly as sent.
            Logger?.RecordLogEntry(new LogEntry(this, 7, channel,dpdFhRegions,size));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Copies the region references into a new array, runs fh_regions_Inspect on it, and writes
        /// every slot back. Slots that were null and got new objects during the call reach the
        /// caller's array, while existing objects are shared and are already updated.
        /// </summary>
        public int fh_regions_Inspect_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint size)
        {
            var dpdFhRegions_labview = (from x in dpdFhRegions select (adrv9001_DpdFhRegions_t)(x)).ToArray();

            var result = this.fh_regions_Inspect(channel,dpdFhRegions_labview, size);

            // This copy-back is what moves newly created region objects into the caller's array;
            // objects that were already in place are unchanged by it.
            for (var i = 0; i < dpdFhRegions.Length; i++) {
                dpdFhRegions[i] = (adrv9001_DpdFhRegions_t)dpdFhRegions_labview[i];
            };

            return result;
        }

        [OriginalName( "raldaren_adrv9001_dpd_fh_regions_Inspect")]
        public virtual int fh_regions_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]adrv9001_DpdFhRegions_t[] dpdFhRegions)
        {
            // size is the array's length, so the server is asked for as many regions as the array
            // can hold; for example, an array of 4 sends size 4.
            return fh_regions_Inspect(channel,dpdFhRegions, (uint)dpdFhRegions.Length);
        }

        [OriginalName( "raldaren_adrv9001_dpd_fh_regions_Inspect")]
        public virtual int fh_regions_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_DpdFhRegions_t[] dpdFhRegions,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint size)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_fh_regions_Inspect", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // Only size is sent; the regions are read from the reply.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel, size = size }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                    {int i = 0; foreach(var item in serverResponse["dpdFhRegions"] as Newtonsoft.Json.Linq.JArray)
                    {if(dpdFhRegions[i] == null)
                    {
                        // Reply items are matched to array slots by position, and a null slot gets
                        // a new instance so that PopulateObject has a target. For example, 2 reply
                        // regions going into an array of 4 nulls fill slots 0 and 1 and leave
                        // slots 2 and 3 null.
                        dpdFhRegions[i] = new adrv9001_DpdFhRegions_t();
                    }

                    // i advances once per reply item, after the populate. A reply with more items
                    // than the array has slots throws, and a reply without a dpdFhRegions key
                    // makes the as-cast null and the foreach throw.
                    Newtonsoft.Json.JsonConvert.PopulateObject(item.ToString(), dpdFhRegions[i++]);
                    }}
                    
                }
            // Logged after the slots are filled, so the entry shows the regions as returned
            // together with the size that was requested.
            Logger?.RecordLogEntry(new LogEntry(this, 8, channel,dpdFhRegions,size));
            HandleServerResult(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Reads the channel's status into the caller's object, using the same exchange and
        /// in-place fill as Inspect.
        /// </summary>
        [OriginalName( "raldaren_adrv9001_dpd_channel_Status_Get")]
        public virtual int channel_Status_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,[ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_DpdChannelStatus_t dpdChannelStatus)
        {
            var returnValue = 0;
                if (IPEndPoint.Address.Equals(System.Net.IPAddress.None) == false)
                {
                    var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_dpd_channel_Status_Get", IPEndPoint));
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = this.Timeout_ms ?? System.Threading.Timeout.Infinite;

                    var deviceIndex= 0u;

                    var vehicle = this.ParentContext as ISupportsMultipleInstances;
                    if (vehicle != null)
                    {
                        deviceIndex = vehicle.DeviceIndex;

                    }

                    // Only deviceIndex and channel are sent; dpdChannelStatus is an output and
                    // never leaves the client.
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel = channel }, new Newtonsoft.Json.JsonSerializerSettings {
                        Converters = { new ByteArrayConverter() } }
                    );

                    request.ContentLength = json.Length;

                    using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                    }

                    using (var streamReader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        json = streamReader.ReadToEnd();
                    }

                    var serverResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(json) as Newtonsoft.Json.Linq.JObject;

                    returnValue = serverResponse["fn_return_value"].ToObject<int>();
                    // Fills dpdChannelStatus in place from the reply's dpdChannelStatus object. A
                    // missing key, or a null argument, makes this line throw before logging.
                    Newtonsoft.Json.JsonConvert.PopulateObject(serverResponse["dpdChannelStatus"].ToString(), dpdChannelStatus);
                    
                }
            // Logged under index 9 with the status object, which is unchanged from the caller's
            // input when no request was sent.
            Logger?.RecordLogEntry(new LogEntry(this, 9, channel,dpdChannelStatus));
            HandleServerResult(returnValue);
            return returnValue;
        }
    }
}
