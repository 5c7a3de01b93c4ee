/*
 * Forwards a device's stream operations to a remote server as JSON POST requests over HTTP and
 * returns the integer code the server reports. Each method that talks to the server follows the
 * same sequence: skip the network when the endpoint address is IPAddress.None, otherwise post to a
 * URL named after the operation with the device index and arguments, then read fn_return_value and
 * any output values from the reply. Afterwards every such method records a log entry under its own
 * fixed number and passes the code to HandleServerResult, even when no request was sent. The
 * LabVIEW entry point and the short Image_Write overload only adapt their arguments and delegate.
 */
using DortaTor.Peitho;
using System;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Linq;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Members used here but not declared in this class, such as IPEndPoint, Timeout_ms,
    /// ParentContext, Logger and HandleServerResult, come from FeatureSet, so connection and
    /// logging state is shared with it.
    /// </summary>
    [OriginalName("raldaren_adrv9001_stream")]
    public class adrv9001_stream : FeatureSet, Iadrv9001_stream_labview, Iadrv9001_stream
    {
        // constructor
        public adrv9001_stream(ExecutionContextBase executionContext) : base(executionContext)
        {

        }

        /// <summary>
        /// Accepts signed bytes and forwards an explicit byteCount, so the count need not match the
        /// array length.
        /// </summary>
        public int Image_Write_labview([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint byteOffset, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] sbyte[] binary, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint byteCount, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            // The cast reinterprets each value in the default unchecked context, for example -1
            // becomes 255 and 127 stays 127, keeping the bit pattern the caller sent.
            var convertedData = binary.Select(x => (byte)x).ToArray();
            return this.Image_Write(byteOffset, convertedData, byteCount, spiWriteMode);
        }

        [OriginalName("raldaren_adrv9001_Stream_Image_Write")]
        public virtual int Image_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint byteOffset, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] binary, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            // The byte count comes from the array length, so a 256-byte image sends byteCount 256;
            // a null array throws here before any request is made.
            return this.Image_Write(byteOffset, binary, (uint)(binary.Length), spiWriteMode);
        }

        [OriginalName("raldaren_adrv9001_Stream_Image_Write")]
        public virtual int Image_Write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint byteOffset, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] binary, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint byteCount, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode)
        {
            // Stays 0 when no request is made, so an offline call reports success to
            // HandleServerResult and the caller.
            int result = 0;
            // IPAddress.None marks the absence of a server; in that case the request is skipped
            // but the log entry and HandleServerResult below still run.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                // The endpoint formats as address and port, and the path is the operation's name
                // on the server.
                var uri = string.Format("http://{0}/raldaren_adrv9001_Stream_Image_Write", IPEndPoint);
                var httpWebRequest = WebRequest.Create(uri);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // A null Timeout_ms means the request waits without limit.
                httpWebRequest.Timeout = Timeout_ms ?? Timeout.Infinite;
                uint deviceIndex = 0;
                // A parent context that does not implement ISupportsMultipleInstances leaves
                // deviceIndex at 0, addressing the first device.
                ISupportsMultipleInstances multipleInstance = ParentContext as ISupportsMultipleInstances;
                if (multipleInstance != null)
                {
                    deviceIndex = multipleInstance.DeviceIndex;
                }
                // The property names become the JSON keys the server reads, so renaming any of
                // them changes the request format.
                var dataObject = new
                {
                    deviceIndex = deviceIndex,
                    byteOffset = byteOffset,
                    binary = binary,
                    byteCount = byteCount,
                    spiWriteMode = spiWriteMode
                };

                // set json serializer settings to serialize byte obects as Base64 encoded arrays of values
                var settings = new JsonSerializerSettings();
                settings.Converters.Add(new ByteArrayConverter());

                string jsonString = JsonConvert.SerializeObject(dataObject, settings);

                // HttpWebRequest needs ContentLength set before the request stream is opened.
                httpWebRequest.ContentLength = jsonString.Length;

                // Disposing the writer flushes and closes the request stream, which has to finish
                // before GetResponse is called.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(jsonString);
                }

                var responsBody = "";

                // A timeout or error status makes GetResponse throw a WebException; nothing here
                // catches it, so the log entry and HandleServerResult are skipped in that case.
                using (var respons = httpWebRequest.GetResponse())
                using (var streamReader = new StreamReader(respons.GetResponseStream()))
                {
                    responsBody = streamReader.ReadToEnd();
                }

                // The reply must be a JSON object; other top-level JSON fails this cast, and a
                // reply without fn_return_value throws on the next line.
                JObject jsonResponse = (JObject)JsonConvert.DeserializeObject(responsBody);
                result = jsonResponse["fn_return_value"].ToObject<int>();
            }
            // Entry number 0 identifies this operation in the log, and the argument array keeps
            // the parameter order.
            Logger?.RecordLogEntry(new LogEntry(this, 0, new object[] { byteOffset, binary, byteCount, spiWriteMode }));
            // Receives either the server's code or the offline default of 0.
            HandleServerResult(result);
            return result;
        }

        [OriginalName("raldaren_adrv9001_Stream_Version")]
        public virtual int Version([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] adrv9001_StreamVersion_t streamVersion)
        {
            // As in Image_Write, 0 is returned and logged when no server is set.
            int result = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var uri = string.Format("http://{0}/raldaren_adrv9001_Stream_Version", IPEndPoint);
                var httpWebRequest = WebRequest.Create(uri);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = Timeout_ms ?? Timeout.Infinite;
                uint deviceIndex = 0;
                ISupportsMultipleInstances multipleInstance = ParentContext as ISupportsMultipleInstances;
                if (multipleInstance != null)
                {
                    deviceIndex = multipleInstance.DeviceIndex;
                }
                // No input besides the device index is needed to query the version.
                var dataObject = new
                {
                    deviceIndex = deviceIndex
                };

                // set json serializer settings to serialize byte obects as Base64 encoded arrays of values
                var settings = new JsonSerializerSettings();
                settings.Converters.Add(new ByteArrayConverter());

                string jsonString = JsonConvert.SerializeObject(dataObject, settings);

                httpWebRequest.ContentLength = jsonString.Length;

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(jsonString);
                }

                var responsBody = "";

                using (var respons = httpWebRequest.GetResponse())
                using (var streamReader = new StreamReader(respons.GetResponseStream()))
                {
                    responsBody = streamReader.ReadToEnd();
                }

                JObject jsonResponse = (JObject)JsonConvert.DeserializeObject(responsBody);
                result = jsonResponse["fn_return_value"].ToObject<int>();
                // PopulateObject copies the streamVersion member of the reply onto the object
                // passed in, so the caller reads the result from the argument it supplied; when
                // offline that object is left unchanged.
                JsonConvert.PopulateObject(jsonResponse["streamVersion"].ToString(), streamVersion);
            }
            // Entry number 1 logs the version object after it has been filled.
            Logger?.RecordLogEntry(new LogEntry(this, 1, new object[] { streamVersion }));
            HandleServerResult(result);
            return result;
        }

        [OriginalName("raldaren_adrv9001_Stream_Gpio_Debug_Set")]
        public virtual int Gpio_Debug_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] bool streamToGpioDebug)
        {
            // Offline calls return 0 without changing the device setting.
            int result = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var uri = string.Format("http://{0}/raldaren_adrv9001_Stream_Gpio_Debug_Set", IPEndPoint);
                var httpWebRequest = WebRequest.Create(uri);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = Timeout_ms ?? Timeout.Infinite;
                uint deviceIndex = 0;
                ISupportsMultipleInstances multipleInstance = ParentContext as ISupportsMultipleInstances;
                if (multipleInstance != null)
                {
                    deviceIndex = multipleInstance.DeviceIndex;
                }
                // The flag is sent as a JSON boolean under the key streamToGpioDebug.
                var dataObject = new
                {
                    deviceIndex = deviceIndex,
                    streamToGpioDebug = streamToGpioDebug
                };

                // set json serializer settings to serialize byte obects as Base64 encoded arrays of values
                var settings = new JsonSerializerSettings();
                settings.Converters.Add(new ByteArrayConverter());

                string jsonString = JsonConvert.SerializeObject(dataObject, settings);

                httpWebRequest.ContentLength = jsonString.Length;

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(jsonString);
                }

                var responsBody = "";

                using (var respons = httpWebRequest.GetResponse())
                using (var streamReader = new StreamReader(respons.GetResponseStream()))
                {
                    responsBody = streamReader.ReadToEnd();
                }

                JObject jsonResponse = (JObject)JsonConvert.DeserializeObject(responsBody);
                result = jsonResponse["fn_return_value"].ToObject<int>();
            }
            // Entry number 2 logs the requested flag.
            Logger?.RecordLogEntry(new LogEntry(this, 2, new object[] { streamToGpioDebug }));
            HandleServerResult(result);
            return result;
        }

        [OriginalName("raldaren_adrv9001_Stream_Gpio_Debug_Get")]
        public virtual int Gpio_Debug_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out bool streamToGpioDebug)
        {
            // An out parameter must be set on every path, so false is what the caller sees when no
            // server is set.
            streamToGpioDebug = false;
            int result = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var uri = string.Format("http://{0}/raldaren_adrv9001_Stream_Gpio_Debug_Get", IPEndPoint);
                var httpWebRequest = WebRequest.Create(uri);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = Timeout_ms ?? Timeout.Infinite;
                uint deviceIndex = 0;
                ISupportsMultipleInstances multipleInstance = ParentContext as ISupportsMultipleInstances;
                if (multipleInstance != null)
                {
                    deviceIndex = multipleInstance.DeviceIndex;
                }
                // Only the device index is sent, since the flag is read back rather than written.
                var dataObject = new
                {
                    deviceIndex = deviceIndex
                };

                // set json serializer settings to serialize byte obects as Base64 encoded arrays of values
                var settings = new JsonSerializerSettings();
                settings.Converters.Add(new ByteArrayConverter());

                string jsonString = JsonConvert.SerializeObject(dataObject, settings);

                httpWebRequest.ContentLength = jsonString.Length;

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(jsonString);
                }

                var responsBody = "";

                using (var respons = httpWebRequest.GetResponse())
                using (var streamReader = new StreamReader(respons.GetResponseStream()))
                {
                    responsBody = streamReader.ReadToEnd();
                }

                JObject jsonResponse = (JObject)JsonConvert.DeserializeObject(responsBody);
                result = jsonResponse["fn_return_value"].ToObject<int>();
                // The flag is read from the reply key with the same name as the parameter; a
                // missing key throws here.
                streamToGpioDebug = jsonResponse["streamToGpioDebug"].ToObject<bool>();
            }
            // Entry number 3 logs the value received, or false when offline.
            Logger?.RecordLogEntry(new LogEntry(this, 3, new object[] { streamToGpioDebug }));
            HandleServerResult(result);
            return result;
        }
    }
}
