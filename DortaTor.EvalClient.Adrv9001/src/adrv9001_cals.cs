/*
 * Client-side proxies for a set of calibration operations: each call is forwarded as an HTTP POST
 * with a JSON body to a remote service, and the JSON reply is mapped back onto out or ref
 * parameters or onto caller-owned objects. Every networked method follows the same path: build the
 * URL from IPEndPoint, add the device index taken from ParentContext to the input values, write
 * the body, read the reply, take fn_return_value and any outputs, log the call, pass the code to
 * HandleServerResult, and return it. When the endpoint address is IPAddress.None, no request is
 * made, outputs keep their defaults, and 0 is logged and returned. Endpoint, timeout, parent
 * context and logger all come from the FeatureSet base, so every method on one instance talks to
 * the same server. Overloads without a length take it from the array, and the _labview variants
 * convert signed arrays to unsigned ones and back around the main call.
 */
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.IO;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{    
    /// <summary>
    /// Holds no fields of its own; each method is a self-contained request/response round trip, so
    /// calls do not depend on one another's order on the client side, and any ordering between
    /// calibrations is left to the server.
    /// </summary>
    [OriginalName("raldaren_adrv9001_cals")]
    public class adrv9001_cals : FeatureSet, Iadrv9001_cals_labview, Iadrv9001_cals
    {
        /// <summary>
        /// Only hands the execution context to the base class, which supplies IPEndPoint,
        /// Timeout_ms, ParentContext and Logger used by every method below.
        /// </summary>
        public adrv9001_cals(ExecutionContextBase executionContext)
            : base(executionContext)
        {        
        }

        /// <summary>
        /// Sends the init-cal selection and a server-side timeout, and returns the server's code
        /// with errorFlag read from the reply. timeout_ms is part of the payload and is separate
        /// from the HTTP timeout set from the Timeout_ms property.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCals_Run")]
        public virtual int InitCals_Run([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9001_InitCals_t initCals,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint timeout_ms,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.Byte errorFlag)
        {
            // An out parameter must be assigned on every path, including the one that skips the
            // network, so it starts at 0 and stays 0 when no request is sent.
            errorFlag = Byte.MinValue;
            // Stays 0 when the request is skipped, so an offline call reports success to
            // HandleServerResult and to the caller.
            int fn_return_value = 0;

            // IPAddress.None serves as the "no server" marker: with that address the whole round
            // trip is skipped, but logging and HandleServerResult below still run.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                // The request path is the same name given in the attribute above; the server
                // dispatches on this path, so renaming either side alone breaks the call.
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCals_Run", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest.Timeout treats as infinite, so
                // the call can block until the server answers; a set value, for example 5000,
                // makes GetResponse throw a WebException after 5 seconds.
                webRequest.Timeout = Timeout_ms ?? -1;
                // Defaults to device 0 when the parent context does not implement
                // ISupportsMultipleInstances, so a single-device setup always addresses index 0.
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // The anonymous object's member names become the JSON keys, so the server sees
                // DeviceIndex, initCals and timeout_ms; renaming a local or parameter here changes
                // the wire format.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, initCals, timeout_ms, }, new[] { new ByteArrayConverter() });
                // The length is taken from the string just serialized, so the body written below
                // must be exactly this text.
                webRequest.ContentLength = json.Length;
                // Disposing the writer flushes its buffered text into the request stream and
                // closes it; the body has to be complete before GetResponse is called further
                // down.
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                // Any exception from GetResponse, such as a timeout or connection failure, leaves
                // the method before logging and HandleServerResult, so a failed transport produces
                // no log entry.
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                // The reply must be a JSON object; anything else fails this cast. Holding it as
                // dynamic lets the indexed JTokens be converted to the target types at runtime.
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                // The JToken is converted to int through the dynamic binder at assignment; a value
                // that does not fit an int fails here rather than being truncated.
                fn_return_value = responseData["fn_return_value"];
                // Converted to a byte the same way, so the server's flag must be a number from 0
                // to 255.
                errorFlag = responseData["errorFlag"];
            }

            // Each method passes its own distinct integer, 0 through 16 in the order the methods
            // appear, followed by its inputs and outputs in parameter order.
            Logger?.RecordLogEntry(new LogEntry(this, 0, initCals, timeout_ms, errorFlag));
            // Runs after logging, so the entry is recorded even if HandleServerResult throws for a
            // nonzero code.
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Asks the server for a default init-cal selection and copies it into the caller's object,
        /// which must already exist because it is filled in place instead of being replaced.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCalsBuildDefault")]
        public virtual int InitCalsBuildDefault([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            adrv9001_InitCals_t initCals)
        {
            int fn_return_value = 0;

            // With the no-server address, initCals is left exactly as the caller passed it.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                // Unlike most methods here, no request body is written, so no DeviceIndex is sent
                // and the same default comes back whichever device the parent context selects.
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCalsBuildDefault", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // PopulateObject sets only the properties present in the returned JSON on the
                // existing instance; properties the reply omits keep the caller's values.
                JsonConvert.PopulateObject(responseData["initCals"].ToString(), initCals);
            }

            // Logs the object after it has been populated, so the entry shows the values returned
            // by the server.
            Logger?.RecordLogEntry(new LogEntry(this, 1, initCals));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Pushes the caller's tracking-cal settings to the server; only the status code comes
        /// back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_Tracking_Set")]
        public virtual int Tracking_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9001_TrackingCals_t trackingCals)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_Tracking_Set", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // Sent with the device index so the settings apply to the device the parent
                // context selects.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, trackingCals, }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                // No outputs are expected, so the code is read with a typed ToObject<int> call
                // instead of through a dynamic object.
                fn_return_value = ((JObject)JsonConvert.DeserializeObject(requestResult))["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 2, trackingCals));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }
        
        /// <summary>
        /// Reads the current tracking-cal settings for the selected device into the caller's
        /// object; nothing but the device index is sent.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_Tracking_Get")]
        public virtual int Tracking_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            adrv9001_TrackingCals_t trackingCals)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_Tracking_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Fills the caller's instance in place, as in InitCalsBuildDefault, so references
                // the caller holds to it see the new values.
                JsonConvert.PopulateObject(responseData["trackingCals"].ToString(), trackingCals);
            }

            Logger?.RecordLogEntry(new LogEntry(this, 3, trackingCals));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Runs a path-delay operation on one channel with a server-side timeout and returns its
        /// error byte through initCalsError.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Run")]
        public virtual int ExternalPathDelay_Run([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint timeout_ms,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.Byte initCalsError)
        {
            // Defaulted before the address check so the out parameter is assigned on the skip path
            // too.
            initCalsError = Byte.MinValue;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_ExternalPathDelay_Run", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // The channel enum goes through the serializer's default enum handling, so the
                // server receives its numeric value unless a converter on the enum type says
                // otherwise.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, channel, timeout_ms, }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Read from its own key in the reply; this method's output name differs from the
                // errorFlag key used by InitCals_Run.
                initCalsError = responseData["initCalsError"];
            }

            // Logs channel, server timeout and the returned error byte in parameter order.
            Logger?.RecordLogEntry(new LogEntry(this, 4, channel, timeout_ms, initCalsError));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Sends only the channel and reads back a single delay value in picoseconds.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalMinusInternalPathDelay_Measure")]
        public virtual int ExternalMinusInternalPathDelay_Measure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.UInt32 externalPathDelay_ps)
        {
            // Starts at 0 so the skip path yields a delay of 0 ps.
            externalPathDelay_ps = UInt32.MinValue;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_ExternalMinusInternalPathDelay_Measure", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, channel }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Converted to UInt32, so the reply must lie between 0 and 4294967295 ps, about
                // 4.29 ms; a negative or larger number fails the conversion.
                externalPathDelay_ps = responseData["externalPathDelay_ps"];
            }

            Logger?.RecordLogEntry(new LogEntry(this, 5, channel, externalPathDelay_ps));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Combines a run and a measurement in one request: sends channel and server timeout, and
        /// receives both the error byte and the measured delay.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Calibrate")]
        public virtual int ExternalPathDelay_Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint timeout_ms,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.Byte initCalsError,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.UInt32 externalPathDelay_ps)
        {
            // Both out parameters are defaulted so the method compiles and returns zeros when no
            // request is made.
            initCalsError = Byte.MinValue;
            externalPathDelay_ps = UInt32.MinValue;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_ExternalPathDelay_Calibrate", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // The payload has the same shape as ExternalPathDelay_Run; only the request path
                // and the reply fields differ.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, channel, timeout_ms, }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                initCalsError = responseData["initCalsError"];
                // Read after initCalsError from the same reply object; both keys must be present
                // for the method to finish and log.
                externalPathDelay_ps = responseData["externalPathDelay_ps"];
            }

            // Both outputs are logged after the inputs, matching the parameter order.
            Logger?.RecordLogEntry(new LogEntry(this, 6, channel, timeout_ms, initCalsError, externalPathDelay_ps));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Writes a caller-supplied delay in picoseconds for one channel; the value is sent as a
        /// uint, so it ranges from 0 to 4294967295.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Set")]
        public virtual int ExternalPathDelay_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint externalPathDelay_ps)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_ExternalPathDelay_Set", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // The JSON key externalPathDelay_ps matches the key the Get and Measure methods
                // read, so a value set here can be read back under the same name.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, channel, externalPathDelay_ps, }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                // Only the status code is returned, read with a typed conversion as in
                // Tracking_Set.
                fn_return_value = ((JObject)JsonConvert.DeserializeObject(requestResult))["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 7, channel, externalPathDelay_ps));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Reads back the stored delay for one channel, the counterpart of ExternalPathDelay_Set.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_ExternalPathDelay_Get")]
        public virtual int ExternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.UInt32 externalPathDelay_ps)
        {
            // Defaulted to 0 ps for the skip path.
            externalPathDelay_ps = UInt32.MinValue;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_ExternalPathDelay_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, channel }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Converted to UInt32 through the dynamic binder, with the same 0 to 4294967295
                // range as the other delay outputs.
                externalPathDelay_ps = responseData["externalPathDelay_ps"];
            }

            // Uses the next index in the sequence, with channel and the delay read back.
            Logger?.RecordLogEntry(new LogEntry(this, 8, channel, externalPathDelay_ps));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        /// <summary>
        /// Adapter for callers that work with signed arrays: it copies the caller's int array into
        /// a uint array, calls the main overload with the caller's length, then copies the results
        /// back over the whole array.
        /// </summary>
        public int InternalPathDelay_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            int[] internalPathDelays_ns,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint length)
        {
            // The cast is unchecked by default, so bits are kept rather than range-checked: -1
            // becomes 4294967295 and 5 stays 5.
            uint[] internalPathDelays_ns_u = internalPathDelays_ns.Select((x) => { return (uint)x; }).ToArray();
            // The explicit length is forwarded unchanged, so the server may be asked for fewer
            // entries than the array holds.
            int retval = InternalPathDelay_Get(port, channel, internalPathDelays_ns_u, length);
            // Copies every element back, not only the first length entries; elements the server
            // did not fill make the round trip unchanged, and a delay of 4294967295 comes back as
            // -1.
            for (int i = 0; i < internalPathDelays_ns.Length; i++)
                internalPathDelays_ns[i] = (int)internalPathDelays_ns_u[i];
            return retval;
        }
        
        /// <summary>
        /// Convenience overload that requests as many entries as the array holds, for example
        /// length 4 for a 4-element array; a null array throws on .Length before any request.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InternalPathDelay_Get")]
        public virtual int InternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
            uint[] internalPathDelays_ns)
        {
            return InternalPathDelay_Get(port, channel, internalPathDelays_ns, (uint)internalPathDelays_ns.Length);
        }
        
        /// <summary>
        /// Main overload: sends port, channel and the requested entry count, then copies the
        /// returned delays into the caller's array from index 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InternalPathDelay_Get")]
        public virtual int InternalPathDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_Port_e port,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            common_ChannelNumber_e channel,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            uint[] internalPathDelays_ns,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint length)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InternalPathDelay_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // Only the count is sent, not the array itself, so the array acts purely as an
                // output buffer here.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, port, channel, length }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // CopyTo throws ArgumentException if the server returns more elements than the
                // destination holds; if it returns fewer, the remaining elements keep their
                // previous values.
                responseData["internalPathDelays_ns"].ToObject<uint[]>().CopyTo(internalPathDelays_ns, 0);
            }

            // The array is logged after filling, so the entry holds the returned delays together
            // with the requested length.
            Logger?.RecordLogEntry(new LogEntry(this, 9, port, channel, internalPathDelays_ns, length));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        /// <summary>
        /// Signed-array adapter for the carrier-frequency query, built the same way as the internal
        /// path-delay one but converting between long and ulong.
        /// </summary>
        public int LastInitCal_CarrierFrequency_Get_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            Int64[] carrierFrequencies_Hz,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint length)
        {
            // Unchecked 64-bit casts keep the bits: 2400000000 stays 2400000000, while -1 would
            // become 18446744073709551615.
            ulong[] carrierFrequencies_Hz_u = carrierFrequencies_Hz.Select((x) => { return (ulong)x; }).ToArray();
            // Passes the caller's length through, so it can be smaller than the array.
            int retval = LastInitCal_CarrierFrequency_Get(carrierFrequencies_Hz_u, length);
            // Copies all elements back; any value above long.MaxValue would come back negative,
            // while real frequencies far below 2^63 round-trip unchanged.
            for (int i = 0; i < carrierFrequencies_Hz.Length; i++)
                carrierFrequencies_Hz[i] = (long)carrierFrequencies_Hz_u[i];
            return retval;
        }

        /// <summary>
        /// Asks for as many frequencies as the array holds; a null array throws on .Length before
        /// any request.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get")]
        public virtual int LastInitCal_CarrierFrequency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
            UInt64[] carrierFrequencies_Hz)
        {
            return LastInitCal_CarrierFrequency_Get(carrierFrequencies_Hz, (uint)carrierFrequencies_Hz.Length);
        }

        /// <summary>
        /// Main overload: sends the requested count and copies the returned frequencies in Hz into
        /// the caller's array from index 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get")]
        public virtual int LastInitCal_CarrierFrequency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            UInt64[] carrierFrequencies_Hz,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint length)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_LastInitCal_CarrierFrequency_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // As with the path delays, only the count is sent; the array is never serialized
                // into the request.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, length }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Throws ArgumentException if the reply has more entries than the array can take;
                // a shorter reply leaves the later elements untouched.
                responseData["carrierFrequencies_Hz"].ToObject<UInt64[]>().CopyTo(carrierFrequencies_Hz, 0);
            }

            // Logs the filled array and the requested length.
            Logger?.RecordLogEntry(new LogEntry(this, 10, carrierFrequencies_Hz, length));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        /// <summary>
        /// Adapter that forwards to the main calibrate overload, passing a new array of the same
        /// elements and the caller's explicit length; errorFlag is passed straight through as out.
        /// </summary>
        public int Dynamic_profiles_calibrate_labview([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9001_InitCals_t initCals,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint timeout_ms,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.Byte errorFlag,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9000_DynamicProfile_t[] dynamicProfile,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint length)
        {
            // Builds a separate array with Select and ToArray, so the array handed on is not the
            // caller's array instance.
            adrv9000_DynamicProfile_t[] dynamicProfile_u = dynamicProfile.Select((x) => { return (adrv9000_DynamicProfile_t)x; }).ToArray();
            return Dynamic_profiles_calibrate(initCals, timeout_ms, out errorFlag, dynamicProfile_u, length);
        }

        [OriginalName("raldaren_adrv9001_cals_Dynamic_profiles_calibrate")]
        public virtual int Dynamic_profiles_calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9001_InitCals_t initCals,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint timeout_ms,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.Byte errorFlag,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9000_DynamicProfile_t[] dynamicProfile)
        {
            // Uses the array's full length as the count; a null array throws here before any
            // request.
            return Dynamic_profiles_calibrate(initCals, timeout_ms, out errorFlag, dynamicProfile, (uint)dynamicProfile.Length);
        }
        
        /// <summary>
        /// Runs the init calibrations together with a list of dynamic profiles; the full profile
        /// array and the count are both sent, so the server can see how many entries the caller
        /// says are valid.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_Dynamic_profiles_calibrate")]
        public virtual int Dynamic_profiles_calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9001_InitCals_t initCals,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint timeout_ms,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            out System.Byte errorFlag,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9000_DynamicProfile_t[] dynamicProfile,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint length)
        {
            // Defaulted so the out parameter is assigned even when no request is sent.
            errorFlag = Byte.MinValue;
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_Dynamic_profiles_calibrate", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // Serializes the whole dynamicProfile array whatever length is; with a 3-element
                // array and length 2, all three profiles are sent along with length 2.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, initCals, timeout_ms, dynamicProfile, length, }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Only the error byte and the status code come back; the profiles are inputs and
                // are not read back.
                errorFlag = responseData["errorFlag"];
            }

            // Logs the inputs and errorFlag in parameter order, under the next index in the
            // sequence.
            Logger?.RecordLogEntry(new LogEntry(this, 11, initCals, timeout_ms, errorFlag, dynamicProfile, length));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Sends two channel masks and fills the caller's warm-boot cal-number structure in place
        /// from the reply.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get")]
        public virtual int InitCals_WarmBoot_UniqueEnabledCals_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            adrv9001_Warmboot_CalNumbers_t calNumbers,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel1,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel2)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCals_WarmBoot_UniqueEnabledCals_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // Both masks are sent as unsigned 32-bit numbers under their own keys, together
                // with the device index.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, maskChannel1, maskChannel2 }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // PopulateObject updates the existing calNumbers instance, so it must not be null,
                // and fields absent from the reply keep their previous values.
                JsonConvert.PopulateObject(responseData["calNumbers"].ToString(), calNumbers);
            }

            // Logs the populated structure followed by the two masks.
            Logger?.RecordLogEntry(new LogEntry(this, 12, calNumbers, maskChannel1, maskChannel2));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Same request shape as the cal-number query, but the reply's savedCals object is copied
        /// into the caller's coefficient structure.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArray_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
            adrv9001_Warmboot_Coeff_t savedCals,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel1,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel2)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, maskChannel1, maskChannel2 }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Fills the existing savedCals in place; the caller keeps ownership of the
                // instance and sees the server's coefficients after the call.
                JsonConvert.PopulateObject(responseData["savedCals"].ToString(), savedCals);
            }

            Logger?.RecordLogEntry(new LogEntry(this, 13, savedCals, maskChannel1, maskChannel2));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Exchanges a single byte by reference: the caller's memStartAddress goes out in the
        /// request and is replaced by the value the server returns.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get")]
        public virtual int InitCals_WarmBoot_Coefficients_UniqueArray_Get([ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
            ref System.Byte memStartAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel1,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel2)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Get", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // The byte is serialized as a JSON number under memStartAddress; the converter
                // list affects only byte arrays by its name, so whether it changes a single byte
                // here is not shown.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, memStartAddress, maskChannel1, maskChannel2 }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // Overwrites the caller's ref byte, so the value the caller passed in is lost
                // after a successful call; on the skip path it is left unchanged.
                memStartAddress = responseData["memStartAddress"];
            }

            // Logs the byte after replacement, together with the masks.
            Logger?.RecordLogEntry(new LogEntry(this, 14, memStartAddress, maskChannel1, maskChannel2));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Uploads the caller's coefficient structure with the two masks; only the status code
        /// comes back and savedCals is not modified.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set")]
        public virtual int InitCals_WarmBoot_Coefficients_MaxArray_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            adrv9001_Warmboot_Coeff_t savedCals,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel1,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel2)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_MaxArray_Set", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // The whole savedCals object is serialized, so its public members become the JSON
                // fields the server receives.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, savedCals, maskChannel1, maskChannel2 }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                // Read with a typed conversion, as the set-style methods do, since nothing else is
                // expected in the reply.
                fn_return_value = ((JObject)JsonConvert.DeserializeObject(requestResult))["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 15, savedCals, maskChannel1, maskChannel2));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }        
        
        /// <summary>
        /// Set counterpart of the unique-array query: the byte is sent and then replaced by the
        /// server's returned memStartAddress, exactly like the Get variant.
        /// </summary>
        [OriginalName("raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set")]
        public virtual int InitCals_WarmBoot_Coefficients_UniqueArray_Set([ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
            ref System.Byte memStartAddress,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel1,
            [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
            uint maskChannel2)
        {
            int fn_return_value = 0;

            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var webRequest = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_cals_InitCals_WarmBoot_Coefficients_UniqueArray_Set", IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }
                // Same payload shape as the unique-array Get, so only the request path tells the
                // server which operation to perform.
                string json = JsonConvert.SerializeObject(new { DeviceIndex = deviceIndex, memStartAddress, maskChannel1, maskChannel2 }, new[] { new ByteArrayConverter() });
                webRequest.ContentLength = json.Length;
                using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // We don't need to check the response for httpStatusCode 200 as that is done when getting the response
                string requestResult;
                using (var streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                {                    
                    requestResult = streamReader.ReadToEnd();
                }
                dynamic responseData = (JObject)JsonConvert.DeserializeObject(requestResult);
                fn_return_value = responseData["fn_return_value"];
                // The ref byte is overwritten from the reply even though this is a set operation,
                // so callers should not count on it keeping the value they passed.
                memStartAddress = responseData["memStartAddress"];
            }

            // Uses the last index in the sequence, 16, with the returned byte and both masks.
            Logger?.RecordLogEntry(new LogEntry(this, 16, memStartAddress, maskChannel1, maskChannel2));
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }
    }    
}
