/*
 * Client-side stubs that forward GPIO operations on the device to a remote server as JSON over
 * HTTP POST, one call per method. Each remote method follows the same sequence. It skips the
 * network step when the endpoint address is IPAddress.None, posts a body holding deviceIndex plus
 * its inputs to a URL named after its OriginalName, and reads fn_return_value and any outputs from
 * the JSON reply. It then logs the call with its own method number and passes the code to
 * HandleServerResult. Array overloads and the _labview variants only derive lengths or copy
 * arrays, then delegate to the five- or two-argument remote method.
 */
using DortaTor.Peitho;
using System;
using System.Linq;
using System.Net;

namespace DortaTor.EvalClient.Fpga9001
{
    /// <summary>
    /// Declares no fields of its own. IPEndPoint, Timeout_ms, ParentContext, Logger and
    /// HandleServerResult are all inherited, so every call reads the connection settings current at
    /// that moment rather than a copy taken at construction.
    /// </summary>
    [OriginalName("raldaren_fpga9001_gpio")]
    public class fpga9001_gpio : FeatureSet, Ifpga9001_gpio_labview, Ifpga9001_gpio
    {
        /// <summary>
        /// Only hands the execution context to the base class; all per-call state is built inside
        /// each method.
        /// </summary>
        public fpga9001_gpio(ExecutionContextBase executionContext)
            : base(executionContext)
        { }

        /// <summary>
        /// Sends the requested operation mode and returns the server's status code; there is no
        /// output other than that code.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_OperationMode_Set")]
        public virtual int OperationMode_Set(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_OperationModes_e operationMode
        )		
		{
            // Stays 0 if the guard below skips the request, so a client with no real address
            // reports 0 to the logger, to HandleServerResult and to the caller.
            int fn_return_value = 0;

            // When the endpoint address equals IPAddress.None, no request is made, but logging and
            // HandleServerResult below still run.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_OperationMode_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms maps to Timeout.Infinite (-1), so the call waits indefinitely;
                // a value of 5000 becomes a 5000 ms limit. The int cast applies only when a value
                // is present.
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                // Defaults to device 0; only a parent context implementing
                // ISupportsMultipleInstances can select another instance.
                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The anonymous type's property names become the JSON keys, so renaming a local
                // here changes the wire format the server must accept.
                var outputObject = new
                {
                    deviceIndex,
                    operationMode
                };

                // A fresh settings object is created per call; ByteArrayConverter is the only
                // converter added.
                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                // Must be set before GetRequestStream is called, because the stream is opened for
                // a body of this declared length.
                request.ContentLength = body.Length;
                // Disposing the writer flushes and closes the request stream, which completes the
                // body before GetResponse is called.
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                // Blocks until the server answers or the timeout expires. A timeout or non-success
                // HTTP status surfaces as a WebException, so nothing after this line runs and no
                // log entry is written.
                var client = request.GetResponse();
                string responseBody = string.Empty;
                // The whole reply is read into memory as one string before parsing.
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                // Without a target type this returns a JToken; the cast below therefore requires
                // the reply to be a JSON object, and a bare value or array throws
                // InvalidCastException.
                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);

                // If the reply has no fn_return_value key, the indexer returns null and ToObject
                // throws, so this key is required in every reply.
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();
            }

            // The second LogEntry argument identifies the method (0 here, 1 to 12 for the others).
            // The entry is skipped when Logger is null.
            Logger?.RecordLogEntry(new LogEntry(this, 0, new object[]{operationMode}));

            // Runs on every path that reaches it, including the skipped-request path where the
            // code is still 0.
            HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Reads the current operation mode; the mode comes back through the out parameter and the
        /// status code is the return value.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_OperationMode_Get")]
        public virtual int OperationMode_Get(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
		out fpga9001_OperationModes_e operationMode
        )		
		{
            // The out parameter must be assigned on every path, so when no request is sent the
            // caller sees NORMAL with code 0.
            operationMode = fpga9001_OperationModes_e.FPGA9001_OPERATION_MODE_NORMAL;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_OperationMode_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // Only the device index is sent, because this call has no inputs.
                var outputObject = new
                {
                    deviceIndex
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                // The status code is read first, so a reply missing operationMode still throws
                // after the code has been parsed but before it is returned.
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // Converts the JSON value to the enum type; the reply must carry an operationMode
                // key or this throws.
                operationMode = ((Newtonsoft.Json.Linq.JObject)results)["operationMode"].ToObject<fpga9001_OperationModes_e>();
            }

            // Logs the value read back, or the NORMAL default when no request was made.
            Logger?.RecordLogEntry(new LogEntry(this, 1, new object[]{operationMode}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Reads one GPIO group; the group goes out in the body and the value comes back as a
        /// 16-bit word.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_Read")]
        public virtual int Read(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioGroup_e group, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
		out ushort rdData
        )		
		{
            // The default when no request is sent, so a skipped call returns rdData 0 with status
            // 0.
            rdData = 0;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_Read", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The JSON body has two keys, deviceIndex and group.
                var outputObject = new
                {
                    deviceIndex,
                    group
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // The reply value must fit a ushort (0 to 65535); a value such as 70000 makes the
                // conversion throw.
                rdData = ((Newtonsoft.Json.Linq.JObject)results)["rdData"].ToObject<ushort>();
            }

            // Records the input group together with the data read, so each log entry pairs the
            // request with its result.
            Logger?.RecordLogEntry(new LogEntry(this, 2, new object[]{group, rdData}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Accepts signed indices and caller-supplied lengths, converts the indices, then
        /// delegates; it does no logging or network work itself.
        /// </summary>
        public int HopIndex_GainIndex_Configure_labview(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_DmaTrigger_e trigger, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		Int32[] index,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32 indexLength,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPin_e[] gpioPin,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32 gpioPinLength
        )		
		{
            // Each element is reinterpreted as unsigned. In the default unchecked context, -1
            // becomes 4294967295 and 7 stays 7.
            uint[] communicatedValue1 = index.Select(x => (uint)x).ToArray();
            // The element type is unchanged, so this produces a new array with the same contents
            // rather than a converted one.
            var communicatedValue2 = gpioPin.Select(x => (fpga9001_GpioPin_e)x).ToArray();

            // The caller's indexLength and gpioPinLength pass through untouched and are not
            // compared with the arrays' real sizes.
            return HopIndex_GainIndex_Configure(
                    trigger, 
                    communicatedValue1, 
                    indexLength, 
                    communicatedValue2, 
                    gpioPinLength
                    );

        }

        /// <summary>
        /// Convenience overload that takes the lengths from the arrays themselves, so a 4-element
        /// index array sends indexLength 4. A null array throws here before any request is built.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure")]
        public virtual int HopIndex_GainIndex_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_DmaTrigger_e trigger, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32[] index, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPin_e[] gpioPin
        )		
		{
            // Delegates to the five-argument overload, which is the only one that performs the
            // request and logging.
            return HopIndex_GainIndex_Configure(trigger, index, (uint)index.Length, gpioPin, (uint)gpioPin.Length);
        }
        /// <summary>
        /// Sends the trigger, the index list and the GPIO pin list together with their counts in
        /// one request.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure")]
        public virtual int HopIndex_GainIndex_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_DmaTrigger_e trigger, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32[] index, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32 indexLength, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPin_e[] gpioPin, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32 gpioPinLength
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_HopIndex_GainIndex_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // Both arrays are serialized as JSON arrays and the lengths are sent as separate
                // keys exactly as given, so the server receives whatever count the caller passed
                // even if it differs from the array size.
                var outputObject = new
                {
                    deviceIndex,
                    trigger,
                    index,
                    indexLength,
                    gpioPin,
                    gpioPinLength
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
                
                // Configuration only: the reply is read for its status code and any other keys are
                // ignored.
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();
            }

            // Method number 3 is logged once per configure call, whichever overload or the labview
            // wrapper started it.
            Logger?.RecordLogEntry(new LogEntry(this, 3, new object[]{trigger, index, indexLength, gpioPin, gpioPinLength}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }


        /// <summary>
        /// Pushes one pin configuration object to the server; the object is sent and not updated
        /// from the reply.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_Configure")]
        public virtual int pin_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPinCfg_t gpioPinConfig
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_pin_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The whole configuration object is serialized under the gpioPinConfig key, so
                // each of its serializable members goes to the server.
                var outputObject = new
                {
                    deviceIndex,
                    gpioPinConfig
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                // Only the status code is taken from the reply.
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();
                
		}

            // Logs the configuration object as sent, under method number 4.
            Logger?.RecordLogEntry(new LogEntry(this, 4, new object[]{gpioPinConfig}));

            HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Sends the pin configuration and then overwrites it from the reply, so the same object
        /// serves as request and result.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_Inspect")]
        public virtual int pin_Inspect(
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] 
		fpga9001_GpioPinCfg_t gpioPinConfig
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_pin_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The current contents of gpioPinConfig form the query; the server sees the
                // caller's values, which presumably select the pin to inspect.
                var outputObject = new
                {
                    deviceIndex,
                    gpioPinConfig
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject( outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // The reply's gpioPinConfig token is turned back into JSON text and copied onto
                // the passed object. Members present in the reply overwrite the object, and
                // members absent from it keep their previous values. A reply without this key
                // makes ToString fail on null.
                Newtonsoft.Json.JsonConvert.PopulateObject(
                    ((Newtonsoft.Json.Linq.JObject)results)["gpioPinConfig"].ToString(),
                    gpioPinConfig);

            }

            // Logs the object after it has been filled, under method number 5; on a skipped
            // request it logs the unchanged input.
            Logger?.RecordLogEntry(new LogEntry(this, 5, new object[]{gpioPinConfig}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }
        /// <summary>
        /// LabVIEW-facing entry that copies the configuration array and forwards it with the
        /// caller's length.
        /// </summary>
        public int pin_SourceMode_Configure_labview(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPinCfg_t[] gpioPinConfig,
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32 length
        )		
		{
            // The cast is to the same type, so this makes a shallow copy of the array; the
            // elements themselves are shared with the caller.
            var communicatedValue1 = gpioPinConfig.Select(x => (fpga9001_GpioPinCfg_t)x).ToArray();

            // The given length is forwarded as is, not recomputed from the array.
            return pin_SourceMode_Configure(communicatedValue1, length);
        }

        /// <summary>
        /// Overload that sends the array's own element count as the length.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Configure")]
        public virtual int pin_SourceMode_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPinCfg_t[] gpioPinConfig
        )		
		{
            // A null array throws at .Length before any network activity.
            return pin_SourceMode_Configure(gpioPinConfig, (uint)gpioPinConfig.Length);
        }
        /// <summary>
        /// Sends an array of pin configurations with its length in a single request.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Configure")]
        public virtual int pin_SourceMode_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioPinCfg_t[] gpioPinConfig, 
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		UInt32 length
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_pin_SourceMode_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The array is serialized as a JSON array of configuration objects; the length is
                // sent alongside as its own key.
                var outputObject = new
                {
                    deviceIndex,
                    gpioPinConfig,
                    length
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();
            }

            // Logs the array and length as sent, under method number 6.
            Logger?.RecordLogEntry(new LogEntry(this, 6, new object[]{gpioPinConfig, length}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Although it takes a configuration object, only deviceIndex is sent. The object serves
        /// purely as a target that the reply fills.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_pin_SourceMode_Inspect")]
        public virtual int pin_SourceMode_Inspect(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
		fpga9001_GpioPinCfg_t gpioPinConfig
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_pin_SourceMode_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The request body has a single key, so the passed object's contents do not
                // influence the query.
                var outputObject = new
                {
                    deviceIndex
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // Copies the reply's gpioPinConfig onto the caller's object; keys missing from the
                // reply leave the matching members as they were.
                Newtonsoft.Json.JsonConvert.PopulateObject(
                    ((Newtonsoft.Json.Linq.JObject)results)["gpioPinConfig"].ToString(),
                    gpioPinConfig);

            }

            // Logs the filled object under method number 7.
            Logger?.RecordLogEntry(new LogEntry(this, 7, new object[]{gpioPinConfig}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Sends one gain-index configuration object; the reply contributes only the status code.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_GainIndex_Configure")]
        public virtual int GainIndex_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioGainIndexCfg_t gainIndexConfig
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_GainIndex_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The configuration is serialized under the gainIndexConfig key alongside
                // deviceIndex.
                var outputObject = new
                {
                    deviceIndex,
                    gainIndexConfig
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();
            }

            // Logs the configuration as sent, under method number 8.
            Logger?.RecordLogEntry(new LogEntry(this, 8, new object[]{gainIndexConfig}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Reads the current gain index from the server into an unsigned out parameter.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_GainIndex_Get")]
        public virtual int GainIndex_Get(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
		out UInt32 gainIndex
        )		
		{
            // The default when no request is made, so a skipped call yields gain index 0.
            gainIndex = 0;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_GainIndex_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                var outputObject = new
                {
                    deviceIndex
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // The reply's gainIndex must be a non-negative number that fits in 32 bits; a
                // negative value makes the conversion throw.
                gainIndex = ((Newtonsoft.Json.Linq.JObject)results)["gainIndex"].ToObject<UInt32>();
            }

            // Logs the index read back under method number 9.
            Logger?.RecordLogEntry(new LogEntry(this, 9, new object[]{gainIndex}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Sends a trigger configuration and then overwrites it with the server's copy from the
        /// reply, so after the call the object holds what the server reports.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_TriggerSource_Configure")]
        public virtual int TriggerSource_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)] 
		fpga9001_GpioTriggerCfg_t triggerCfg
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_TriggerSource_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The current triggerCfg contents go out under the triggerCfg key.
                var outputObject = new
                {
                    deviceIndex,
                    triggerCfg
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // The reply must include triggerCfg; its members are copied onto the caller's
                // object in place.
                Newtonsoft.Json.JsonConvert.PopulateObject(
                    ((Newtonsoft.Json.Linq.JObject)results)["triggerCfg"].ToString(),
                    triggerCfg);

            }

            // Logs the updated trigger configuration under method number 10.
            Logger?.RecordLogEntry(new LogEntry(this, 10, new object[]{triggerCfg}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }


        /// <summary>
        /// Sends one SMA pin configuration; the object is not updated from the reply.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_smapin_Configure")]
        public virtual int smapin_Configure(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Input)] 
		fpga9001_GpioSmaCfg_t smaConfig
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_smapin_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The body carries deviceIndex and the configuration under the smaConfig key.
                var outputObject = new
                {
                    deviceIndex,
                    smaConfig
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();
                
		}

            // Logs the configuration as sent, under method number 11.
            Logger?.RecordLogEntry(new LogEntry(this, 11, new object[]{smaConfig}));

            HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }

        /// <summary>
        /// Queries the SMA pin configuration with a body of only deviceIndex and fills the passed
        /// object from the reply.
        /// </summary>
        [OriginalName("raldaren_fpga9001_gpio_smapin_Inspect")]
        public virtual int smapin_Inspect(
        [ParameterDirection(ParameterDirectionAttribute.Direction.Output)] 
		fpga9001_GpioSmaCfg_t smaConfig
        )		
		{
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = (System.Net.WebRequest)System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_gpio_smapin_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (this.Timeout_ms == null ? System.Threading.Timeout.Infinite : (int)this.Timeout_ms);

                var deviceIndex = (uint)0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The passed smaConfig is not sent; only the device index selects what is read.
                var outputObject = new
                {
                    deviceIndex
                };

                string body = Newtonsoft.Json.JsonConvert.SerializeObject(outputObject, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    Converters = { new ByteArrayConverter() }
                });
                request.ContentLength = body.Length;
                using (var writer = new System.IO.StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }

                var client = request.GetResponse();
                string responseBody = string.Empty;
                using (var reader = new System.IO.StreamReader(client.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                var results = Newtonsoft.Json.JsonConvert.DeserializeObject(responseBody);
				
                fn_return_value = ((Newtonsoft.Json.Linq.JObject)results)["fn_return_value"].ToObject<int>();

                // Copies the reply's smaConfig onto the caller's object; absent members keep their
                // earlier values.
                Newtonsoft.Json.JsonConvert.PopulateObject(
                    ((Newtonsoft.Json.Linq.JObject)results)["smaConfig"].ToString(),
                    smaConfig);

            }

            // Logs the filled object under method number 12, the last of the numbered entries.
            Logger?.RecordLogEntry(new LogEntry(this, 12, new object[]{smaConfig}));

			HandleServerResult(fn_return_value);
			
            return fn_return_value;
        }
    }
}
