/*
 * Forwards power-saving and monitor-mode calls for one device to a remote server as JSON over HTTP
 * and returns the server's integer status. Every public method follows the same path: it skips the
 * network when the endpoint address is IPAddress.None; otherwise it POSTs a JSON body holding
 * deviceIndex plus its In arguments to a route named after the method, parses the reply as a
 * JObject and reads fn_return_value and any Out fields from it. Each method then records a
 * LogEntry tagged with its own index, 0 to 15 in declaration order, and passes the status to
 * HandleServerResult before returning it. The class declares no fields, so endpoint, timeout,
 * parent context and logger are all inherited, and calls share no state here beyond those members.
 */
using DortaTor.Peitho;
using System;

namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Class to expose power saving and monitor mode configurations.
    /// </summary>
    [OriginalName("raldaren_adrv9001_powersavingandmonitormode")]
    public class adrv9001_powersavingandmonitormode : DortaTor.Peitho.FeatureSet, Iadrv9001_powersavingandmonitormode_labview, Iadrv9001_powersavingandmonitormode
    {
        /// <summary>
        /// All configuration lives in the FeatureSet base built from this context; the IPEndPoint,
        /// Timeout_ms, ParentContext and Logger members that every method below relies on are
        /// inherited, not declared here.
        /// </summary>
        public adrv9001_powersavingandmonitormode(DortaTor.Peitho.ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }
        #region Methods 




        /// <summary>
        /// **
        ///     This API is used to configure channel specific power saving modes.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Configure")]
        public virtual int ChannelPowerSaving_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // common_ChannelNumber_e channel
            DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t* powerSavingCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t powerSavingCfg            )
        {
            // retVal starts at 0 and stays 0 when the endpoint check below fails, so with no
            // server set the method sends nothing, yet still logs and hands 0 to
            // HandleServerResult as if the server had answered 0.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms maps to Timeout.Infinite (-1), so the call can block
                // indefinitely; a value such as 3000 makes GetRequestStream or GetResponse give up
                // after about 3 seconds with a WebException.
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                // deviceIndex defaults to 0 and changes only when the parent context implements
                // ISupportsMultipleInstances; a parent with DeviceIndex 2 makes the body start
                // with "deviceIndex":2, so several devices can share one server.
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // The anonymous object's property names become the JSON keys, giving
                // {"deviceIndex":…,"channel":…,"powerSavingCfg":{…}}; renaming a local or
                // parameter therefore changes the key sent. ByteArrayConverter is registered so
                // any byte arrays it handles are written in its format rather than the
                // serializer's default.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel, powerSavingCfg }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                // ContentLength has to be set before GetRequestStream is called; HttpWebRequest
                // rejects a change to it once the body stream is open.
                request.ContentLength = request__.Length;
                // Disposing the writer flushes and closes the request stream, which must happen
                // before GetResponse below, or the request would be sent with its body unfinished.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                // GetResponse throws a WebException on timeout, connection failure or a
                // non-success HTTP status; in those cases nothing after it runs, so no log entry
                // is written and HandleServerResult is not called.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                // The cast requires the reply's top level to be a JSON object; an array or bare
                // value fails here with InvalidCastException.
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // A reply without fn_return_value yields a null token from the indexer and
                // ToObject then throws, so every reply must carry this key even when the call has
                // no Out values.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // The entry is written after the round trip with index 0 and the arguments as passed;
            // Logger is optional, and when it is null the entry is never built.
            Logger?.RecordLogEntry(new LogEntry(this, 0, channel, powerSavingCfg));
            // The server's code passes through HandleServerResult and is then returned unchanged,
            // so callers see the same number the server sent, or 0 when no server is set.
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This function inspects the configured channel power saving mode
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Inspect")]
        public virtual int ChannelPowerSaving_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // common_ChannelNumber_e channel
            DortaTor.EvalClient.Adrv9001.common_ChannelNumber_e channel, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t* powerSavingCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t powerSavingCfg            )
        {
            // As in ChannelPowerSaving_Configure, this stays 0 on the no-server path, and
            // powerSavingCfg is then left exactly as the caller passed it.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Inspect");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Only deviceIndex and channel go out; powerSavingCfg is marked Out, so its
                // current contents are not sent.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, channel }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // The status is read before the Out object, so a reply lacking powerSavingCfg
                // throws only after retVal is set, but that value is never returned because the
                // exception leaves the method.
                retVal = response__["fn_return_value"].ToObject<int>();
                // The reply's powerSavingCfg token is turned back into text and PopulateObject
                // writes its fields into the passed object instead of creating a new one; the
                // parameter is neither ref nor out, so results reach the caller only through that
                // object.
                Newtonsoft.Json.JsonConvert.PopulateObject(response__["powerSavingCfg"].ToString(), powerSavingCfg);
            }
            // Logged after PopulateObject, so the entry shows the server's values, with index 1
            // for this method.
            Logger?.RecordLogEntry(new LogEntry(this, 1, channel, powerSavingCfg));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API configures System level Monitor Mode.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Configure")]
        public virtual int SystemPowerSavingAndMonitorMode_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t* monitorModeCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t monitorModeCfg            )
        {
            // The same no-server rule applies: 0 is returned without contacting anything.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is {"deviceIndex":…,"monitorModeCfg":{…}}; unlike the channel methods, no
                // channel is sent.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, monitorModeCfg }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // Only the status is read; any other fields in the reply are ignored.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 2 tags entries from this method.
            Logger?.RecordLogEntry(new LogEntry(this, 2, monitorModeCfg));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This function inspects the configured system level Monitor Mode.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Inspect")]
        public virtual int SystemPowerSavingAndMonitorMode_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t* monitorModeCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t monitorModeCfg            )
        {
            // monitorModeCfg is left untouched when no server is set, since only the branch below
            // fills it.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Inspect");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Only deviceIndex is sent; the Out object's contents do not go to the server.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                retVal = response__["fn_return_value"].ToObject<int>();
                // Fills the caller's monitorModeCfg in place from the reply's monitorModeCfg key;
                // a reply without that key throws after the status has been read.
                Newtonsoft.Json.JsonConvert.PopulateObject(response__["monitorModeCfg"].ToString(), monitorModeCfg);
            }
            // Index 3; the entry records the object after it has been filled.
            Logger?.RecordLogEntry(new LogEntry(this, 3, monitorModeCfg));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This function sets the system level power saving mode of the device
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Set")]
        public virtual int SystemPowerSavingMode_Set(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode            )
        {
            // 0 is returned when no server is set, so the mode is not applied anywhere in that
            // case.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Set");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // mode is written by the serializer's enum handling, which by default emits the
                // numeric value unless a string converter applies to the enum type.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, mode }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // The reply carries only a status for this call; nothing is read back about the
                // mode.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 4, logged with the mode as requested rather than any value confirmed by the
            // server.
            Logger?.RecordLogEntry(new LogEntry(this, 4, mode));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This function gets the system level power saving mode of the device
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Get")]
        public virtual int SystemPowerSavingMode_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e* mode
            out DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode            )
        {
            // An out parameter must be assigned on every path, so mode is set to the enum's
            // default first; with no server set, that zero value is what the caller receives.
            mode = default;
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Get");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Only deviceIndex is sent; mode is read from the reply.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                retVal = response__["fn_return_value"].ToObject<int>();
                // ToObject converts the reply's mode token to the enum type, accepting the numeric
                // or name forms the serializer supports; a missing key throws after the status is
                // read.
                mode = response__["mode"].ToObject<DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e>();
            }
            // Index 5, logged with the server's mode or the default when skipped.
            Logger?.RecordLogEntry(new LogEntry(this, 5, mode));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API is used to configure the Monitor Mode pattern.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Pattern_Configure")]
        public virtual int MonitorMode_Pattern_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t* monitorModePattern
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t monitorModePattern            )
        {
            // On the no-server path the pattern is not sent and 0 is returned.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Pattern_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is {"deviceIndex":…,"monitorModePattern":{…}};
                // MonitorMode_RxDmrPd_Calibrate sends the same pattern type under the same key.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, monitorModePattern }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // Only the status is taken from the reply.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 6 tags pattern configuration entries.
            Logger?.RecordLogEntry(new LogEntry(this, 6, monitorModePattern));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API is used to config the monitor mode vector.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Configure")]
        public virtual int MonitorMode_Vector_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t* monitorModeVector
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector            )
        {
            // With no server set, the vector is not sent and 0 is returned.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is {"deviceIndex":…,"monitorModeVector":{…}}, the same key that
                // MonitorMode_Vector_Inspect reads back.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, monitorModeVector }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // Only the status is read; the vector is not echoed back.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 7 tags vector configuration entries.
            Logger?.RecordLogEntry(new LogEntry(this, 7, monitorModeVector));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API inspects the configured values that are written in monitor mode vectors.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Inspect")]
        public virtual int MonitorMode_Vector_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t* monitorModeVector
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector            )
        {
            // monitorModeVector keeps whatever the caller passed if no server is set.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Inspect");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Only deviceIndex is sent; the passed vector object serves only as the target.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                retVal = response__["fn_return_value"].ToObject<int>();
                // PopulateObject writes the reply's monitorModeVector fields into the caller's
                // object; members absent from the reply keep their previous values.
                Newtonsoft.Json.JsonConvert.PopulateObject(response__["monitorModeVector"].ToString(), monitorModeVector);
            }
            // Index 8, logged after the object is filled.
            Logger?.RecordLogEntry(new LogEntry(this, 8, monitorModeVector));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API is used to configure the Rssi setting for the device in Monitor-Mode.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Configure")]
        public virtual int MonitorMode_Rssi_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t* monitorModeRssiCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg            )
        {
            // No server means 0 is returned and the RSSI settings are not sent.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is {"deviceIndex":…,"monitorModeRssiCfg":{…}}, matching the key
                // MonitorMode_Rssi_Inspect reads.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, monitorModeRssiCfg }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // The status is the only value used from the reply.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 9 tags RSSI configuration entries.
            Logger?.RecordLogEntry(new LogEntry(this, 9, monitorModeRssiCfg));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API inspects the configured values of rssi monitor mode.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Inspect")]
        public virtual int MonitorMode_Rssi_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t* monitorModeRssiCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg            )
        {
            // monitorModeRssiCfg is left unchanged when no server is set.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Inspect");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Only deviceIndex is sent for this read.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                retVal = response__["fn_return_value"].ToObject<int>();
                // The reply's monitorModeRssiCfg is copied field by field into the passed object;
                // members absent from the reply keep their earlier values, and a missing key
                // throws.
                Newtonsoft.Json.JsonConvert.PopulateObject(response__["monitorModeRssiCfg"].ToString(), monitorModeRssiCfg);
            }
            // Index 10, logged with the filled object.
            Logger?.RecordLogEntry(new LogEntry(this, 10, monitorModeRssiCfg));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API prepares channels for Rx Dmr Power Detect.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Prepare")]
        public virtual int MonitorMode_RxDmrPd_Prepare(
            
            )
        {
            // The method takes no arguments, so the only input that reaches the server is
            // deviceIndex.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Prepare");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is just {"deviceIndex":…}.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // Only the status comes back from this call.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 11; the entry carries no argument values since the method has none.
            Logger?.RecordLogEntry(new LogEntry(this, 11));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API runs Rx Dmr Power Detect with the given timeout.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Run")]
        public virtual int MonitorMode_RxDmrPd_Run(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // uint32_t timeout_ms
            uint timeout_ms, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // uint8_t initCalsError
            out byte initCalsError            )
        {initCalsError = 0;
            // initCalsError was already zeroed at the opening brace, because an out parameter must
            // be assigned on every path; with no server set, the caller gets 0 for both the status
            // and the error.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Run");
                request.ContentType = "application/json";
                request.Method = "POST";
                // This HTTP timeout is separate from the timeout_ms sent in the body; if
                // Timeout_ms is shorter than the time the server takes to answer, GetResponse
                // gives up first with a WebException.
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is {"deviceIndex":…,"timeout_ms":…}; timeout_ms is only passed through to
                // the server and is not used locally.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, timeout_ms }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // The status and initCalsError are separate values; a zero status does not by
                // itself show that initCalsError is zero.
                retVal = response__["fn_return_value"].ToObject<int>();
                // initCalsError is read as a byte from the reply's initCalsError key, which must
                // be present or the call throws.
                initCalsError = response__["initCalsError"].ToObject<System.Byte>();
            }
            // Index 12, logged with the timeout sent and the error received.
            Logger?.RecordLogEntry(new LogEntry(this, 12, timeout_ms, initCalsError));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API runs Rx Dmr Power Detect calibration with the given pattern and vector settings.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Calibrate")]
        public virtual int MonitorMode_RxDmrPd_Calibrate(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t* monitorModePattern
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t monitorModePattern, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t* monitorModeVector
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // uint32_t timeout_ms
            uint timeout_ms, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // uint8_t initCalsError
            out byte initCalsError, 
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // uint32_t pathDelay
            out uint pathDelay            )
        {initCalsError = 0;
            // Both out values are zeroed up front so that each path leaves them assigned; with no
            // server set the caller sees 0 for both.
            pathDelay = 0;
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Calibrate");
                request.ContentType = "application/json";
                request.Method = "POST";
                // As with MonitorMode_RxDmrPd_Run, this HTTP limit is independent of the
                // timeout_ms in the body.
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body holds deviceIndex, monitorModePattern, monitorModeVector and timeout_ms
                // under those keys, the same shapes sent by MonitorMode_Pattern_Configure and
                // MonitorMode_Vector_Configure.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, monitorModePattern, monitorModeVector, timeout_ms }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                retVal = response__["fn_return_value"].ToObject<int>();
                // initCalsError is read before pathDelay; if the reply lacks either key, the
                // method throws and neither reaches the caller.
                initCalsError = response__["initCalsError"].ToObject<System.Byte>();
                // pathDelay is read as an unsigned 32-bit value; MonitorMode_RxDmrPd_Get reads the
                // same key from its own reply.
                pathDelay = response__["pathDelay"].ToObject<System.UInt32>();
            }
            // Index 13; the entry holds all five arguments, including both Out values after they
            // were read.
            Logger?.RecordLogEntry(new LogEntry(this, 13, monitorModePattern, monitorModeVector, timeout_ms, initCalsError, pathDelay));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This gets the path delay
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Get")]
        public virtual int MonitorMode_RxDmrPd_Get(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] // uint32_t* pathDelay
            out uint pathDelay            )
        {pathDelay = 0;
            // pathDelay was zeroed at the opening brace so the no-server path still assigns it;
            // that path returns 0 for both status and delay.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Get");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Only deviceIndex is sent; the delay is read back from the reply.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                retVal = response__["fn_return_value"].ToObject<int>();
                // The delay comes from the reply's pathDelay key; a missing key throws after the
                // status is read.
                pathDelay = response__["pathDelay"].ToObject<System.UInt32>();
            }
            // Index 14, logged with the delay received.
            Logger?.RecordLogEntry(new LogEntry(this, 14, pathDelay));
            HandleServerResult(retVal);
            return retVal;
        }
    

        /// <summary>
        /// **
        ///     This API configures Dmr Search Settings
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_DmrSearch_Configure")]
        public virtual int MonitorMode_DmrSearch_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] // adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t* dmrSearchCfg
            DortaTor.EvalClient.Adrv9001.adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t dmrSearchCfg            )
        {
            // With no server set, the search settings are not sent and 0 is returned.
            var retVal = 0;
            if(!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                var request = System.Net.WebRequest.Create($"http://{IPEndPoint}/raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_DmrSearch_Configure");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
                uint deviceIndex = 0;
                if(ParentContext is DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstances)
                    deviceIndex = supportsMultipleInstances.DeviceIndex;
                // Body is {"deviceIndex":…,"dmrSearchCfg":{…}}.
                string request__ = Newtonsoft.Json.JsonConvert.SerializeObject(new { deviceIndex, dmrSearchCfg }, new Newtonsoft.Json.JsonSerializerSettings() { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                request.ContentLength = request__.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(request.GetRequestStream()))
                    writer.Write(request__);
                string response____;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    response____ = reader.ReadToEnd();
                var response__ = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(response____);
                // Only the status is read from the reply.
                retVal = response__["fn_return_value"].ToObject<int>();
            }
            // Index 15, the highest index used in this class, tags DMR search configuration
            // entries.
            Logger?.RecordLogEntry(new LogEntry(this, 15, dmrSearchCfg));
            HandleServerResult(retVal);
            return retVal;

        }
    #endregion

}
}
