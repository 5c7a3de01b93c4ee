/*
 * Sends each of the four device operations to a remote server as a JSON POST and returns the
 * integer status the server reports. Every method follows the same sequence: skip the network when
 * the endpoint address is IPAddress.None, take the device index from the parent context, serialize
 * the arguments, write the body, read the whole reply, pull named fields out of it, then log the
 * call and pass the status to HandleServerResult. Logging and HandleServerResult run whether or
 * not a request was sent, so with no endpoint the methods return status 0 and zeroed outputs.
 */
namespace DortaTor.EvalClient.Adm1293
{
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Holds no state of its own; the endpoint, timeout, logger and parent context it uses are all
    /// inherited members.
    /// </summary>
    [OriginalName("raldaren_adm1293")]
    public class adm1293
        : FeatureSet
            , Iadm1293_labview
            , Iadm1293
    {
        public adm1293(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        /// <summary>
        /// Posts config to the raldaren_adm1293_Configure path and returns the server's status.
        /// </summary>
        [OriginalName("raldaren_adm1293_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adm1293_config_t config)
        {
            // Stays 0 when the request is skipped, and that 0 is what gets logged, handed on and
            // returned.
            int fn_return_value = 0;
            
            // IPAddress.None marks an endpoint with no server; every network step sits inside this
            // block.
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adm1293_Configure", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as no timeout.
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                
                uint deviceIndex = 0;
                // Only a parent that supports multiple instances supplies an index; any other
                // parent means device 0 is sent.
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The body is a JSON object with the members deviceIndex and config, e.g.
                // {"deviceIndex":2,"config":{...}} when the parent's DeviceIndex is 2.
                string serializedParameters = JsonConvert.SerializeObject(new { deviceIndex, config }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                
                // The length has to be set before GetRequestStream is called; it is taken from the
                // serialized string's character count.
                request.ContentLength = serializedParameters.Length;

                // Disposing the writer closes the request stream, which has to happen before
                // GetResponse is called.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(serializedParameters);
                }

                string resultString;
                // GetResponse throws a WebException on a timeout or an error status, so the
                // parsing, logging and HandleServerResult steps do not run in that case.
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    resultString = streamReader.ReadToEnd();
                }

                // The reply must be a JSON object: the cast throws if it is an array or a bare
                // value, and a reply without fn_return_value throws at the next line.
                JObject resultObject = (JObject)JsonConvert.DeserializeObject(resultString);
                fn_return_value = resultObject["fn_return_value"].ToObject<int>();
            }
            // Logged with the Configure id and the config argument; a null Logger skips this step.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)_adm1293_ids.kadm1293_Configure_id, new object[] { config }));

            // The status goes through HandleServerResult before it is returned, including the 0
            // from a skipped request.
            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        /// <summary>
        /// Fetches both measurements in one request, reading them from the reply keys
        /// measuredVoltage_uV and measuredCurrent_uA.
        /// </summary>
        [OriginalName("raldaren_adm1293_Read")]
        public virtual int Read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredVoltage_uV, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredCurrent_uA)
        {
            // The outputs start at 0 so they are defined when the request is skipped.
            measuredVoltage_uV = 0;
            measuredCurrent_uA = 0;
            int fn_return_value = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adm1293_Read", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // Only the device index is sent, e.g. {"deviceIndex":0} for a single-instance
                // parent.
                string serializedParameters = JsonConvert.SerializeObject(new { deviceIndex }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                
                request.ContentLength = serializedParameters.Length;

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(serializedParameters);
                }

                string resultString;
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    resultString = streamReader.ReadToEnd();
                }

                // For a reply
                // {"fn_return_value":0,"measuredVoltage_uV":5000000,"measuredCurrent_uA":120000}
                // the outputs become 5000000 and 120000; all three keys must be present.
                JObject resultObject = (JObject)JsonConvert.DeserializeObject(resultString);
                fn_return_value = resultObject["fn_return_value"].ToObject<int>();
                measuredVoltage_uV = resultObject["measuredVoltage_uV"].ToObject<uint>();
                measuredCurrent_uA = resultObject["measuredCurrent_uA"].ToObject<uint>();
            }
            // The logged values are the outputs, so a skipped request logs two zeros.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)_adm1293_ids.kadm1293_Read_id, new object[] { measuredVoltage_uV, measuredCurrent_uA }));

            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        /// <summary>
        /// Same exchange as Read, but it posts to the VoltageRead path and parses only
        /// measuredVoltage_uV; any other field in the reply is ignored.
        /// </summary>
        [OriginalName("raldaren_adm1293_VoltageRead")]
        public virtual int VoltageRead([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredVoltage_uV)
        {
            measuredVoltage_uV = 0;
            int fn_return_value = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adm1293_VoltageRead", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                string serializedParameters = JsonConvert.SerializeObject(new { deviceIndex }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                
                request.ContentLength = serializedParameters.Length;

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(serializedParameters);
                }

                string resultString;
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    resultString = streamReader.ReadToEnd();
                }

                JObject resultObject = (JObject)JsonConvert.DeserializeObject(resultString);
                fn_return_value = resultObject["fn_return_value"].ToObject<int>();
                measuredVoltage_uV = resultObject["measuredVoltage_uV"].ToObject<uint>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, (uint)_adm1293_ids.kadm1293_VoltageRead_id, new object[] { measuredVoltage_uV }));

            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        /// <summary>
        /// Mirror of VoltageRead for measuredCurrent_uA, posting to the CurrentRead path.
        /// </summary>
        [OriginalName("raldaren_adm1293_CurrentRead")]
        public virtual int CurrentRead([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out uint measuredCurrent_uA)
        {
            measuredCurrent_uA = 0;
            int fn_return_value = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adm1293_CurrentRead", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                string serializedParameters = JsonConvert.SerializeObject(new { deviceIndex }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                
                request.ContentLength = serializedParameters.Length;

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(serializedParameters);
                }

                string resultString;
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    resultString = streamReader.ReadToEnd();
                }

                JObject resultObject = (JObject)JsonConvert.DeserializeObject(resultString);
                fn_return_value = resultObject["fn_return_value"].ToObject<int>();
                measuredCurrent_uA = resultObject["measuredCurrent_uA"].ToObject<uint>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, (uint)_adm1293_ids.kadm1293_CurrentRead_id, new object[] { measuredCurrent_uA }));

            HandleServerResult(fn_return_value);

            return fn_return_value;
        }
    }
}
