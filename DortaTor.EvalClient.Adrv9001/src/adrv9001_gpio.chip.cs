/*
 * Forwards GPIO commands and queries for one device to a remote server over HTTP. Each public
 * method builds a JSON body from a device index and its arguments, then POSTs it to a path on
 * IPEndPoint that matches the method's OriginalName value. It reads the integer status and any
 * output fields back from the JSON reply, logs the call, and passes the status to
 * HandleServerResult before returning it. All methods read the same inherited settings:
 * IPEndPoint, Timeout_ms, ParentContext and Logger. The class keeps no state of its own between
 * calls.
 */
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Exposes the GPIO calls through two interfaces. Every method is virtual, so a subclass can
    /// replace one call without copying the others. Each method repeats the same request, reply,
    /// log and status sequence, so a change to that sequence has to be made in every method.
    /// </summary>
    [OriginalName("raldaren_adrv9001_gpio")]
    public class adrv9001_gpio : FeatureSet, Iadrv9001_gpio_labview, Iadrv9001_gpio
    {
        /// <summary>
        /// Hands the execution context to FeatureSet and stores nothing else. The endpoint,
        /// timeout, logger and parent context that the methods use all come from that base.
        /// </summary>
        public adrv9001_gpio(ExecutionContextBase executionContext) : base(executionContext) { }

        // Function C expansions
        [OriginalName("raldaren_adrv9001_gpio_GpIntMask_Set")]
        public virtual int GpIntMask_Set([ParameterDirection(ParameterDirectionAttribute.Direction.input)] uint gpIntMask)
        {
            // The status starts at 0 and stays 0 when no request is sent. A caller therefore
            // cannot tell a skipped call from one the server answered with 0.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                // The path segment is the method's attribute name, appended to IPEndPoint's
                // host:port text. Renaming the C# method leaves the URL unchanged, but editing
                // this string breaks the match with the server route.
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_GpIntMask_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // Timeout_ms is nullable. When it is null the request gets Timeout.Infinite (-1)
                // and waits without limit; otherwise the value is in milliseconds. It covers the
                // GetRequestStream and GetResponse calls below.
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                // The device index defaults to 0. It is replaced only when the parent context
                // implements ISupportsMultipleInstances, which lets one server address several
                // devices that share the same endpoint.
                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // With default settings, a device index of 0 and a mask of 5 serialize to
                // {"deviceIndex":0,"gpIntMask":5}. The JSON keys come from the anonymous type's
                // member names, so renaming a member changes what the server receives.
                string postDataServer_gpio_1 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    gpIntMask = gpIntMask,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                // ContentLength has to be set before GetRequestStream is called. It is taken from
                // the string's character count, which matches the byte count the writer produces
                // when the body is plain ASCII.
                request.ContentLength = postDataServer_gpio_1.Length;
                // Disposing the writer flushes the body and closes the request stream. Both must
                // happen before GetResponse, or the server never sees a complete request.
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_1);
                }

                string responseText;
                // GetResponse blocks until the server replies. It throws a WebException on a
                // timeout or an HTTP error status, so in those cases no status is parsed, nothing
                // is logged and HandleServerResult is never reached. Disposing the reader closes
                // the response stream.
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                // The reply must be a JSON object. An array or a bare value makes this cast throw
                // InvalidCastException.
                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                // The status is read from the fn_return_value key. If that key is absent the
                // indexer yields null, and calling ToObject on it throws instead of returning a
                // status.
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 0, new object[] { gpIntMask }));

            // The log entry above is written on both paths, with event index 0; each method in
            // this class uses its own index, running 0 to 15 in declaration order. Only after
            // logging is the status handed to HandleServerResult.
            HandleServerResult(_fn_return_value);
            // The caller gets the raw server status, or 0 when the call was skipped.
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_GpIntMask_Get")]
        public virtual int GpIntMask_Get([ParameterDirection(ParameterDirectionAttribute.Direction.output)] out uint gpIntMask)
        {
            // The out parameter must be assigned on every path. It is set to 0 first, so a skipped
            // call reports a mask of 0.
            gpIntMask = 0;
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_GpIntMask_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // A query sends only the device index. The mask travels in the reply, not the
                // request.
                string postDataServer_gpio_2 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_2.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_2);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
                // The mask is read only after the status. A reply with a status but no gpIntMask
                // key still throws here, even if the status signals failure.
                gpIntMask = json["gpIntMask"].ToObject<uint>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 1, new object[] { gpIntMask }));

            // The log entry (index 1) records the mask as received, or 0 when skipped. Unlike the
            // Set call, it logs a result rather than an argument.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_GpIntStatus_Get")]
        public virtual int GpIntStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.output)] out uint gpIntStatus)
        {
            // The status word defaults to 0 so the out parameter is defined when the endpoint
            // guard skips the request.
            gpIntStatus = 0;
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_GpIntStatus_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // Same body as the mask query: the device index alone, with no argument fields.
                string postDataServer_gpio_3 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_3.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_3);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
                // The interrupt status is taken from the gpIntStatus key and parsed as an unsigned
                // 32-bit value.
                gpIntStatus = json["gpIntStatus"].ToObject<uint>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 2, new object[] { gpIntStatus }));

            // Logged as index 2, with the status word the server returned.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_OutputPinLevel_Set")]
        public virtual int OutputPinLevel_Set([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPin_e pin, [ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPinLevel_e level)
        {
            // Status stays 0 when the endpoint is IPAddress.None, and the pin level is then never
            // sent.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_OutputPinLevel_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // Both enums go into the body next to the device index, under the keys pin and
                // level. How the values are written depends on the enum types and the serializer
                // settings; only ByteArrayConverter is added here.
                string postDataServer_gpio_4 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    pin = pin,
                    level = level,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_4.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_4);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 3, new object[] { pin, level }));

            // Index 3 logs the pin and level the caller asked for, whether or not a request was
            // sent.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_OutputPinLevel_Get")]
        public virtual int OutputPinLevel_Get([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPin_e pin, [ParameterDirection(ParameterDirectionAttribute.Direction.in_out)] ref adrv9001_GpioPinLevel_e gpioOutPinLevel)
        {
            // The level is a ref parameter and is not reset here. On a skipped call the caller's
            // own value comes back unchanged, unlike the out parameters elsewhere, which get fixed
            // defaults.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_OutputPinLevel_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The caller's current level is sent along with the pin, so the server receives it
                // as an input as well as returning a value for it.
                string postDataServer_gpio_5 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    pin = pin,
                    gpioOutPinLevel = gpioOutPinLevel,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_5.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_5);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
                // The reply's gpioOutPinLevel overwrites the caller's variable. A missing key
                // throws before the assignment, which leaves the caller's value as it was.
                gpioOutPinLevel = json["gpioOutPinLevel"].ToObject<adrv9001_GpioPinLevel_e>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 4, new object[] { pin, gpioOutPinLevel }));

            // Index 4 logs the pin and the level after the reply has replaced it.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_InputPinLevel_Get")]
        public virtual int InputPinLevel_Get([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPin_e pin, [ParameterDirection(ParameterDirectionAttribute.Direction.output)] out adrv9001_GpioPinLevel_e gpioInPinLevels)
        {
            // The out level defaults to the LOW member, so a skipped call reports LOW rather than
            // an unset value.
            gpioInPinLevels = adrv9001_GpioPinLevel_e.ADRV9001_GPIO_PIN_LEVEL_LOW;
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_InputPinLevel_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // Only the pin is sent; the level is read back from the gpioInPinLevels key.
                string postDataServer_gpio_6 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    pin = pin,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_6.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_6);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
                // The reply value is converted to the pin-level enum. The key is the plural
                // gpioInPinLevels, and it must match the server's spelling exactly.
                gpioInPinLevels = json["gpioInPinLevels"].ToObject<adrv9001_GpioPinLevel_e>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 5, new object[] { pin, gpioInPinLevels }));

            // Index 5 logs the pin with the level that was read, or LOW when the call was skipped.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_PinDirection_Get")]
        public virtual int PinDirection_Get([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPin_e pin, [ParameterDirection(ParameterDirectionAttribute.Direction.output)] out adrv9001_GpioPinDirection_e direction)
        {
            // The direction defaults to the INPUT member so the out parameter is defined when no
            // request is made.
            direction = adrv9001_GpioPinDirection_e.ADRV9001_GPIO_PIN_DIRECTION_INPUT;
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_PinDirection_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The body holds the device index and pin; the direction comes back under the
                // direction key.
                string postDataServer_gpio_7 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    pin = pin,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_7.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_7);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
                // Converting the direction key to the enum throws if the key is missing, so the
                // default above survives only the skipped-call path.
                direction = json["direction"].ToObject<adrv9001_GpioPinDirection_e>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 6, new object[] { pin, direction }));

            // Index 6 logs the pin and the direction that was obtained.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualInput_Configure")]
        public virtual int ManualInput_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPin_e pin)
        {
            // A configure call with no outputs: its only result is the status, 0 when skipped.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_ManualInput_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // Sends the single pin to configure as a manual input, next to the device index.
                string postDataServer_gpio_8 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    pin = pin,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_8.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_8);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 7, new object[] { pin }));

            // Index 7 records the pin, even when the endpoint guard skipped the request.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualOutput_Configure")]
        public virtual int ManualOutput_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPinCrumbSel_e crumb)
        {
            // This call selects outputs by a crumb value rather than by a single pin, and only a
            // status comes back.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_ManualOutput_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The crumb selector is sent under the key crumb. The server route expects that
                // name, not pin.
                string postDataServer_gpio_9 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    crumb = crumb,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_9.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_9);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 8, new object[] { crumb }));

            // Index 8 logs the crumb selector that was requested.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualAnalogInput_Configure")]
        public virtual int ManualAnalogInput_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioPin_e pin)
        {
            // Takes one pin, like the digital manual-input call, but posts to the analog endpoint.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_ManualAnalogInput_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The body shape is identical to the digital input call. Only the URL path tells
                // the server which kind of configuration is meant.
                string postDataServer_gpio_10 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    pin = pin,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_10.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_10);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 9, new object[] { pin }));

            // Index 9 records the pin for the analog input call.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_ManualAnalogOutput_Configure")]
        public virtual int ManualAnalogOutput_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioAnalogPinNibbleSel_e nibble)
        {
            // Analog outputs are selected by a nibble value, and the result is a status only.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_ManualAnalogOutput_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The selector goes under the key nibble alongside the device index.
                string postDataServer_gpio_11 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    nibble = nibble,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_11.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_11);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 10, new object[] { nibble }));

            // Index 10 logs the nibble that was sent.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_ControlInit_Configure")]
        public virtual int ControlInit_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioCtrlInitCfg_t gpioCtrlInitCfg)
        {
            // Sends a whole configuration structure in one request. The only result is a status.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_ControlInit_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The configuration object is serialized as a nested JSON object under
                // gpioCtrlInitCfg, using the same settings as the other bodies.
                string postDataServer_gpio_12 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    gpioCtrlInitCfg = gpioCtrlInitCfg,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_12.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_12);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 11, new object[] { gpioCtrlInitCfg }));

            // Index 11 logs a reference to the configuration object itself. Changes the caller
            // makes to it after the call can show up in the logged entry.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_Configure")]
        public virtual int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioSignal_e signal, [ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioCfg_t gpioConfig)
        {
            // Applies one configuration to one signal and returns only a status.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The signal and its configuration travel together, the configuration nested as a
                // JSON object under gpioConfig.
                string postDataServer_gpio_13 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    signal = signal,
                    gpioConfig = gpioConfig,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_13.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_13);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 12, new object[] { signal, gpioConfig }));

            // Index 12 logs the signal and configuration object as passed in.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("raldaren_adrv9001_gpio_Inspect")]
        public virtual int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioSignal_e signal, [ParameterDirection(ParameterDirectionAttribute.Direction.output)] adrv9001_GpioCfg_t gpioConfig)
        {
            // gpioConfig is neither out nor ref, so there is no default to assign. The result is
            // written into the instance the caller passed, and a skipped call leaves that instance
            // untouched.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_gpio_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // Only the signal is sent. The configuration the caller passed in is not included
                // in the request.
                string postDataServer_gpio_14 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    signal = signal,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_14.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_14);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
                // The reply's gpioConfig token is turned back into JSON text, and PopulateObject
                // writes its fields into the caller's instance instead of replacing it. Fields
                // absent from the reply keep their previous values. A missing gpioConfig key
                // throws here.
                JsonConvert.PopulateObject(json["gpioConfig"].ToString(), gpioConfig);
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 13, new object[] { signal, gpioConfig }));

            // Index 13 logs the signal and the instance as filled from the reply.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        /// <summary>
        /// Unlike the other methods, this one and the next are named without the
        /// "raldaren_adrv9001_gpio_" prefix, and their endpoint path follows that name.
        /// </summary>
        [OriginalName("adrv9001_GpCaseConfig")]
        public virtual int adrv9001_GpCaseConfig([ParameterDirection(ParameterDirectionAttribute.Direction.input)] byte tx1portEn, [ParameterDirection(ParameterDirectionAttribute.Direction.input)] byte tx2portEn, [ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioOptions_e gpioOptions)
        {
            // Status is 0 when skipped; otherwise it is the value under fn_return_value.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/adrv9001_GpCaseConfig", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // tx1portEn and tx2portEn are single bytes and serialize as JSON numbers, for
                // example {"tx1portEn":1}. The options enum follows them in the body.
                string postDataServer_gpio_15 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    tx1portEn = tx1portEn,
                    tx2portEn = tx2portEn,
                    gpioOptions = gpioOptions,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_15.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_15);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 14, new object[] { tx1portEn, tx2portEn, gpioOptions }));

            // Index 14 logs both port flags and the options value in the order they were passed.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }

        [OriginalName("adrv9001_GpCaseSet")]
        public virtual int adrv9001_GpCaseSet([ParameterDirection(ParameterDirectionAttribute.Direction.input)] adrv9001_GpioOptions_e gpioOptions)
        {
            // Takes only the options value; the device index is added the same way as in every
            // other call.
            int _fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/adrv9001_GpCaseSet", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint deviceIndex = 0;
                ISupportsMultipleInstances supportsMultipleInstances = ParentContext as ISupportsMultipleInstances;
                if (supportsMultipleInstances != null)
                {
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                }

                // The body carries the device index and gpioOptions, the same key name the
                // configure call above uses.
                string postDataServer_gpio_16 = JsonConvert.SerializeObject(
                new
                {
                    deviceIndex = deviceIndex,
                    gpioOptions = gpioOptions,
                }, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
                request.ContentLength = postDataServer_gpio_16.Length;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(postDataServer_gpio_16);
                }

                string responseText;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseText = reader.ReadToEnd();
                }

                JObject json = (JObject)JsonConvert.DeserializeObject(responseText);
                _fn_return_value = json["fn_return_value"].ToObject<int>();
            }
            // Log
            Logger?.RecordLogEntry(new LogEntry(this, 15, new object[] { gpioOptions }));

            // Index 15, the last in the sequence, logs the options value. The status is then
            // handed to HandleServerResult and returned.
            HandleServerResult(_fn_return_value);
            return _fn_return_value;
        }
    }

}
