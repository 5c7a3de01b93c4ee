/*
 * Wraps each call on this class as an HTTP POST to a remote server, which carries the call out and
 * returns an integer status. Every method follows the same sequence. It skips the network when the
 * endpoint address is IPAddress.None, picks a device index, and serializes its inputs to JSON. It
 * then posts them to a path named after the call and reads fn_return_value from the reply. Inspect
 * and Get calls also copy their result fields back into the caller's objects. Each method ends by
 * logging its arguments and passing the status to HandleServerResult, so the request, logging and
 * result handling always run in that order.
 */
using System;
using DortaTor.Peitho;
using System.Threading;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// The attribute's string is the same name each method below uses as its URL path segment, and
    /// the log entries number the methods 0 to 9 in the order they appear here.
    /// </summary>
    [OriginalNameAttribute("raldaren_adrv9001_ssi")]
    public class adrv9001_ssi : FeatureSet, Iadrv9001_ssi_labview, Iadrv9001_ssi
    {
        /// <summary>
        /// Keeps no state of its own; IPEndPoint, Timeout_ms, ParentContext and Logger all come
        /// from the base class built on the given execution context.
        /// </summary>
        public adrv9001_ssi(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
        /// <summary>
        /// Only sends data and reads back a status, with nothing filled in on the caller's side;
        /// log entry index 0.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Rx_TestMode_Configure")]
        public virtual int Rx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiDataFormat_e dataFormat, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxSsiTestModeCfg_t ssiTestModeConfig)
        {
            // Stays 0 when the request is skipped, so a client with no endpoint reports 0 to
            // HandleServerResult and to the caller.
            int @return = 0;
            // An address of IPAddress.None turns every method into a local no-op that still logs
            // and still calls HandleServerResult.
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Rx_TestMode_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // HttpWebRequest.Timeout is in milliseconds, and Timeout.Infinite is -1 for no
                // limit. With Timeout_ms of 5000, a server that does not answer within five
                // seconds makes the request throw a WebException instead of returning.
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                // With a multi-instance parent, its DeviceIndex selects the target device, for
                // example 2 gives "deviceIndex":2 in the JSON; any other parent sends 0.
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                // The anonymous object's property names become the JSON keys, so renaming a
                // parameter here changes what the server receives. Enums go out as numbers because
                // only the byte-array converter is added.
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel,
                    ssiType,
                    dataFormat,
                    ssiTestModeConfig
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                // The length is taken from the string's character count and has to be set before
                // GetRequestStream is called, because HttpWebRequest rejects a ContentLength
                // change once the body stream is open.
                request.ContentLength = serializedData.Length;
                string data;
                // Disposing the writer closes the request stream and finishes the body, which must
                // happen before GetResponse is called.
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                // GetResponse throws a WebException for error statuses and network failures, so in
                // those cases nothing below runs: no log entry and no HandleServerResult.
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                // The reply must be a JSON object; if it is an array or a bare value, the cast
                // throws.
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                // If the reply has no fn_return_value key, SelectToken returns null and this call
                // throws.
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
            }
            // The inputs are logged whether or not a request was sent; 0 is this method's index in
            // the logger.
            Logger?.RecordLogEntry(new LogEntry(this, 0, new object[]{
            channel,
            ssiType,
            dataFormat,
            ssiTestModeConfig
        }));
            // Runs for both the server's status and the local 0 of a skipped request, and the same
            // value is then returned to the caller.
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Same flow as Rx_TestMode_Configure with the transmit-side test mode type, posted to its
        /// own path and logged under index 1.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Tx_TestMode_Configure")]
        public virtual int Tx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiDataFormat_e dataFormat, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxSsiTestModeCfg_t ssiTestModeConfig)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Tx_TestMode_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel,
                    ssiType,
                    dataFormat,
                    ssiTestModeConfig
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
            }
            // Index 1 ties this log entry to Tx_TestMode_Configure.
            Logger?.RecordLogEntry(new LogEntry(this, 1, new object[]{
            channel,
            ssiType,
            dataFormat,
            ssiTestModeConfig
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Sends the full test mode configuration along with channel, SSI type and format, and
        /// expects a ssiTestModeStatus member in the reply. ssiTestModeStatus is not ref or out, so
        /// results reach the caller only through that object's own members, and it must not be null
        /// when a request is made.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Tx_TestMode_Status_Inspect")]
        public virtual int Tx_TestMode_Status_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiDataFormat_e dataFormat, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_TxSsiTestModeCfg_t ssiTestModeConfig, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_TxSsiTestModeStatus_t ssiTestModeStatus)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Tx_TestMode_Status_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel,
                    ssiType,
                    dataFormat,
                    ssiTestModeConfig
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
                // PopulateObject writes the reply's ssiTestModeStatus properties onto the passed
                // object rather than creating a new one. Members missing from the reply keep their
                // old values, and a reply without this key makes the call throw.
                JsonConvert.PopulateObject(((json.SelectToken("ssiTestModeStatus")).ToString()), (ssiTestModeStatus));
            }
            // The status object is logged after it has been filled, so the entry holds the
            // server's values, or the caller's untouched object when the request was skipped.
            Logger?.RecordLogEntry(new LogEntry(this, 2, new object[]{
            channel,
            ssiType,
            dataFormat,
            ssiTestModeConfig,
            ssiTestModeStatus
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Posts channel, SSI type and the loopback flag and reads back only the status; log index
        /// 3.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Loopback_Set")]
        public virtual int Loopback_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]bool loopbackEnable)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Loopback_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                // loopbackEnable is serialized as a JSON boolean, true or false.
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel,
                    ssiType,
                    loopbackEnable
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 3, new object[]{
            channel,
            ssiType,
            loopbackEnable
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Sends the calibration settings for one channel and SSI type and gets back only a status;
        /// log index 4.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Delay_Configure")]
        public virtual int Delay_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiCalibrationCfg_t ssiCalibration)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Delay_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel,
                    ssiType,
                    ssiCalibration
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 4, new object[]{
            channel,
            ssiType,
            ssiCalibration
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Reads delay settings into the caller's ssiCalibration object; unlike Delay_Configure, no
        /// channel is sent, only the device index and SSI type.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Delay_Inspect")]
        public virtual int Delay_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_SsiCalibrationCfg_t ssiCalibration)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Delay_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                // The output object is left out of the request, so the server sees nothing of the
                // caller's current calibration values.
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    ssiType
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
                // The reply's ssiCalibration member is merged into the passed object, so a caller
                // can reuse one object for Delay_Configure and then inspect it again.
                JsonConvert.PopulateObject(((json.SelectToken("ssiCalibration")).ToString()), (ssiCalibration));
            }
            Logger?.RecordLogEntry(new LogEntry(this, 5, new object[]{
            ssiType,
            ssiCalibration
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Sets the power-down mode for one port and channel pair; the three inputs are sent and
        /// logged in the order port, channel, mode, under index 6.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_PowerDown_Set")]
        public virtual int PowerDown_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiPowerDown_e powerDownMode)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_PowerDown_Set", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    port,
                    channel,
                    powerDownMode
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 6, new object[]{
            port,
            channel,
            powerDownMode
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// The only method here with an out parameter; it returns the mode as an enum value instead
        /// of filling an object.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_PowerDown_Get")]
        public virtual int PowerDown_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_SsiPowerDown_e powerDownMode)
        {
            // C# requires the out value to be assigned on every path, so the mode defaults to
            // disabled, which is what a caller gets when the request is skipped.
            powerDownMode = adrv9001_SsiPowerDown_e.ADRV9001_SSI_POWER_DOWN_DISABLED;
            int @return = 0;
            // Unlike the other methods, this test has no extra parentheses, but it behaves the
            // same way.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_PowerDown_Get", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    port,
                    channel
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
                // The mode arrives as a JSON value converted to the enum. A number outside the
                // enum's defined values still converts, and a missing key throws.
                powerDownMode = (json.SelectToken("powerDownMode")).ToObject<adrv9001_SsiPowerDown_e>();
            }
            // The logged mode is the server's value after a request, or the disabled default when
            // none was sent.
            Logger?.RecordLogEntry(new LogEntry(this, 7, new object[]{
            port,
            channel,
            powerDownMode
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Sends the gain-select settings for one channel and reads back only a status; log index
        /// 8.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Rx_GainSelect_Configure")]
        public virtual int Rx_GainSelect_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_SsiRxGainSelectCfg_t ssiRxGainSelectCfg)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Rx_GainSelect_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel,
                    ssiRxGainSelectCfg
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 8, new object[]{
            channel,
            ssiRxGainSelectCfg
        }));
            HandleServerResult(@return);
            return @return;
        }
        /// <summary>
        /// Mirrors Rx_GainSelect_Configure: only the device index and channel are sent, and the
        /// settings come back into the caller's ssiRxGainSelectCfg object, which must not be null
        /// when a request is made.
        /// </summary>
        [OriginalNameAttribute("raldaren_adrv9001_Ssi_Rx_GainSelect_Inspect")]
        public virtual int Rx_GainSelect_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_SsiRxGainSelectCfg_t ssiRxGainSelectCfg)
        {
            int @return = 0;
            if ((!IPEndPoint.Address.Equals(IPAddress.None)))
            {
                var request = WebRequest.Create(String.Format("http://{0}/raldaren_adrv9001_Ssi_Rx_GainSelect_Inspect", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = (Timeout_ms ?? System.Threading.Timeout.Infinite);
                uint deviceIndex = 0;
                ISupportsMultipleInstances parentMultipleDeviceInstances = ParentContext as ISupportsMultipleInstances;
                if (parentMultipleDeviceInstances != null)
                {
                    deviceIndex = parentMultipleDeviceInstances.DeviceIndex;
                }
                string serializedData = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    deviceIndex,
                    channel
                }, new Newtonsoft.Json.JsonSerializerSettings {
    Converters = { new DortaTor.Peitho.ByteArrayConverter() }
});
                request.ContentLength = serializedData.Length;
                string data;
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(serializedData);
                }
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    data = reader.ReadToEnd();
                }
                JObject json = (JObject)JsonConvert.DeserializeObject(data);
                @return = (json.SelectToken("fn_return_value")).ToObject<int>();
                // The reply's ssiRxGainSelectCfg properties overwrite matching members of the
                // passed object, and members absent from the reply keep whatever the caller set.
                JsonConvert.PopulateObject(((json.SelectToken("ssiRxGainSelectCfg")).ToString()), (ssiRxGainSelectCfg));
            }
            // Index 9, the last in this class, is logged with the channel and the settings object
            // as filled in above.
            Logger?.RecordLogEntry(new LogEntry(this, 9, new object[]{
            channel,
            ssiRxGainSelectCfg
        }));
            HandleServerResult(@return);
            return @return;
        }
    }
}
