/*
 * Wraps device operations as remote calls: each public method sends one HTTP POST to an address
 * built from the inherited IPEndPoint and returns the integer the server reports. Every call
 * follows the same path: read the device index from the parent context, serialize the index and
 * inputs to JSON, write the body, read the whole reply, and take "fn_return_value" from it. Output
 * parameters are filled from named fields of the same reply. The result is then logged through the
 * inherited Logger and passed to HandleServerResult before it is returned. When the endpoint
 * address is IPAddress.None, no request is sent and the methods return 0 with outputs left at
 * their defaults.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.CommonApi;
using System;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Holds no fields of its own; IPEndPoint, Timeout_ms, ParentContext and Logger are inherited
    /// members read afresh on every call, so changing them between calls redirects later requests.
    /// Each method's URL path is the same string as its attribute argument, and each log entry gets
    /// a distinct number from 0 to 13 in declaration order.
    /// </summary>
    [OriginalName("raldaren_adrv9001")]
    public class adrv9001 : FeatureSet, Iadrv9001_labview,Iadrv9001
    {
        /// <summary>
        /// Only passes the context to FeatureSet; there is nothing to set up here, so a new
        /// instance can be used at once.
        /// </summary>
        public adrv9001(ExecutionContextBase executionContext) : base(executionContext)
        {


        }
        #region FeatureSet

        #endregion


        #region Driver

    
        /// <summary>
        /// Sends spiSettings with the device index to the HwOpen endpoint; nothing is read back
        /// into spiSettings, so the caller's object is unchanged after the call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_HwOpen")]
        public virtual int HwOpen([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_SpiSettings_t spiSettings)
        {
            // Stays 0 when the address guard below skips the request, so a client with no usable
            // address reports 0 from every method.
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_HwOpen");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite timeout, so
                // the call can block until the server answers.
                rq.Timeout = Timeout_ms ?? -1;

                // Index 0 is used unless the parent context supports multiple instances, in which
                // case its DeviceIndex selects the device on the server.
                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                // Property names of this anonymous object become the JSON keys, so renaming a
                // parameter changes the key the server receives.
                var __params = new  { index = __index, spiSettings = spiSettings };


                // Every method serializes with the same settings, including the
                // ByteArrayConverter, so byte array members of the input structures go through
                // that converter.
                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                // The length must be set before GetRequestStream is called; for HwClose with index
                // 0 the body is {"index":0}, giving 11.
                rq.ContentLength = str.Length;
                // Disposing the writer flushes the text and closes the request stream, which has
                // to happen before GetResponse is called below.
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                // GetResponse throws a WebException for a failed connection, a timeout or an error
                // status; nothing in this class catches it, so the exception reaches the caller
                // and no log entry is written.
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                // The reply must be a JSON object; the cast fails for an array or a bare value.
                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                // The integer status is taken from the reply's "fn_return_value" field and becomes
                // the method's return value.
                __return_value = (int)response["fn_return_value"];

            }
            // The log entry is written after the request, so it carries the inputs exactly as
            // sent; 0 is this method's entry number.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 0, spiSettings));
            // The status is passed to HandleServerResult before it is returned, so whatever that
            // method does with a nonzero result happens before the caller sees the value.
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Identical in shape to HwOpen; only the endpoint path and log entry number 1 differ, so
        /// both methods need the same change when the request pattern changes.
        /// </summary>
        [OriginalName("raldaren_adrv9001_HwOpenNoReset")]
        public virtual int HwOpenNoReset([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_SpiSettings_t spiSettings)
        {
            // Default result for the skipped-request case, as in every method here.
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_HwOpenNoReset");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index, spiSettings = spiSettings };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                // Only the status is read; any other fields in the reply are ignored.
                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 1, spiSettings));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Takes no inputs; the body carries only the device index, so the server can tell which
        /// device to close only from that index.
        /// </summary>
        [OriginalName("raldaren_adrv9001_HwClose")]
        public virtual int HwClose()
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_HwClose");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                // With no multiple-instance parent this serializes to {"index":0}.
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            // Logged with no arguments besides the entry number 2, since there are neither inputs
            // nor outputs.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 2));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Same index-only request as HwClose, sent to the HwReset path and logged as entry 3.
        /// </summary>
        [OriginalName("raldaren_adrv9001_HwReset")]
        public virtual int HwReset()
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_HwReset");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 3));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Sends two inputs, the init structure and the clock divisor enum, in one body alongside
        /// the index.
        /// </summary>
        [OriginalName("raldaren_adrv9001_InitAnalog")]
        public virtual int InitAnalog([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_Init_t init, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_DeviceClockDivisor_e adrv9001DeviceClockOutDivisor)
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_InitAnalog");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;
                // The index lookup is the same as in the other methods, so every call for one
                // device instance sends the same index.
                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                // Produces the keys "index", "init" and "adrv9001DeviceClockOutDivisor"; the
                // server reads fields by these names.
                var __params = new  { index = __index, init = init, adrv9001DeviceClockOutDivisor = adrv9001DeviceClockOutDivisor };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            // Both inputs are recorded in the order they were declared, after the entry number 4.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 4, init, adrv9001DeviceClockOutDivisor));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Index-only request to the Shutdown path, logged as entry 5.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Shutdown")]
        public virtual int Shutdown()
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Shutdown");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                // The reply is parsed even though only the status field is used.
                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 5));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Like HwOpen, but the settings go under the key "spi", matching this method's parameter
        /// name rather than "spiSettings".
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Configure")]
        public virtual int spi_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_SpiSettings_t spi)
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_spi_Configure");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;
                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index, spi = spi };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            // Entry 6 records the settings object as passed in; this method does not change it.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 6, spi));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// The parameter is marked as output but is a caller-supplied object: the caller must pass
        /// a non-null instance, and the method overwrites its members in place.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Inspect")]
        public virtual int spi_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.output)]adrv9001_SpiSettings_t spi)
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_spi_Inspect");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                // Nothing from spi is sent; only the index goes to the server.
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];
                // The reply's "spi" object is converted back to text and its fields are copied
                // onto the caller's instance, so members absent from the reply keep their earlier
                // values.
                Newtonsoft.Json.JsonConvert.PopulateObject((((JObject)response["spi"]).ToString()), spi);
            }
            // Logged after population, so entry 7 records the settings as returned by the server.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 7, spi));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Index-only request with no outputs; the status is the only result.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Verify")]
        public virtual int spi_Verify()
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_spi_Verify");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            // Entry 8 takes no arguments.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 8));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Works like spi_Inspect: apiVersion must be a non-null instance that is filled from the
        /// reply's "apiVersion" field.
        /// </summary>
        [OriginalName("raldaren_adrv9001_ApiVersion_Get")]
        public virtual int ApiVersion_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.output)]common_ApiVersion_t apiVersion)
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_ApiVersion_Get");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                // The request carries no version data, only the index.
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];
                // Populating in place means the caller sees the values through its own reference;
                // the object is not replaced.
                Newtonsoft.Json.JsonConvert.PopulateObject((((JObject)response["apiVersion"]).ToString()), apiVersion);
            }
            // Entry 9 records apiVersion after it has been filled.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 9, apiVersion));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Same fill-in-place pattern, reading the reply's "siliconVersion" field into the caller's
        /// object.
        /// </summary>
        [OriginalName("raldaren_adrv9001_SiliconVersion_Get")]
        public virtual int SiliconVersion_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.output)]adrv9001_SiliconVersion_t siliconVersion)
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_SiliconVersion_Get");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];
                // With the address guard skipped, this line never runs and siliconVersion keeps
                // whatever the caller had in it.
                Newtonsoft.Json.JsonConvert.PopulateObject((((JObject)response["siliconVersion"]).ToString()), siliconVersion);
            }
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 10, siliconVersion));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Sends the init structure under the key "init" like InitAnalog, but without the clock
        /// divisor; only the status comes back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Profiles_Verify")]
        public virtual int Profiles_Verify([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_Init_t init)
        {
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Profiles_Verify");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index, init = init };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];

            }
            // Entry 11 records the init object as sent.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 11, init));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Unlike the structure outputs above, temperature_C is a true out value and is assigned
        /// here rather than populated.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Temperature_Get")]
        public virtual int Temperature_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.input)]adrv9001_TempReadMode_e tempReadMode, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.output)]out short temperature_C)
        {
            // The out parameter must be assigned on every path, so it starts at 0, which is what
            // callers see when no request is made.
            temperature_C = default(short);
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_Temperature_Get");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                // The read mode goes to the server under the key "tempReadMode".
                var __params = new  { index = __index, tempReadMode = tempReadMode };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];
                // The reply's "temperature_C" token is converted to a short; the value replaces
                // the 0 set above.
                temperature_C = (short)response["temperature_C"];
            }
            // Entry 12 records both the requested mode and the temperature received, or 0 if no
            // request was sent.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 12, tempReadMode, temperature_C));
            HandleServerResult(__return_value);
            return __return_value;
        }


        /// <summary>
        /// Returns the part number through an out enum, read from the reply's "partNumber" field.
        /// </summary>
        [OriginalName("raldaren_adrv9001_PartNumber_Get")]
        public virtual int PartNumber_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.output)]out adrv9001_PartNumber_e partNumber)
        {
            // The out value must be assigned before any return; this enum member is what callers
            // get when the address guard skips the request.
            partNumber = adrv9001_PartNumber_e.ADRV9001_PART_NUMBER_ADRV9002;
            int __return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest rq = WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_PartNumber_Get");
                rq.ContentType = "application/json";
                rq.Method = "POST";
                rq.Timeout = Timeout_ms ?? -1;

                uint __index = 0;
                if (ParentContext is ISupportsMultipleInstances inst)
                {
                    __index = inst.DeviceIndex;
                }
                var __params = new  { index = __index };


                string str = Newtonsoft.Json.JsonConvert.SerializeObject(__params, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });

                rq.ContentLength = str.Length;
                using (var dataStream = new StreamWriter(rq.GetRequestStream()))
                {
                    dataStream.Write(str);
                }
                string returnValue;
                using (var reader = new StreamReader(rq.GetResponse().GetResponseStream()))
                {
                    returnValue = reader.ReadToEnd();

                }


                var response = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(returnValue);
                __return_value = (int)response["fn_return_value"];
                // ToObject converts the JSON token to the enum type, replacing the default set at
                // the start of the method.
                partNumber = response["partNumber"].ToObject<adrv9001_PartNumber_e>();
            }
            // Entry 13 records the part number that is returned, whether it came from the server
            // or from the default.
            Logger?.RecordLogEntry(new Peitho.LogEntry(this, 13, partNumber));
            HandleServerResult(__return_value);
            return __return_value;
        }


        #endregion


    }
}
