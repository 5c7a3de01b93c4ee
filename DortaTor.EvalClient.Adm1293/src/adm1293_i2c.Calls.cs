/*
 * Client for the i2c write and read calls, sent to the server as JSON POSTs in the same pattern as
 * the adm1293 client: skip the network when the endpoint address is IPAddress.None, attach the
 * parent's device index, post, parse the status and outputs, log, then hand the status to
 * HandleServerResult. Each shorter overload fills its byte counts from array lengths and calls the
 * full overload, so only the full overloads touch the network.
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
    
    [OriginalName("raldaren_adm1293_i2c")]
    public partial class adm1293_i2c
        : FeatureSet
            , Iadm1293_i2c_labview
            , Iadm1293_i2c
    {
        public adm1293_i2c(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_adm1293_i2c_write")]
        public virtual int write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData)
        {
            // The count is wrData.Length, so a null array throws here before anything is sent.
            return write(wrData, (uint)wrData.Length);
        }

        [OriginalName("raldaren_adm1293_i2c_write")]
        public virtual int write([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes)
        {
            // Stays 0 when no endpoint is set, and that 0 is logged, handed on and returned.
            int fn_return_value = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adm1293_i2c_write", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // The whole wrData array is serialized together with numWrBytes; this method does
                // not trim the array to the count.
                string serializedParameters = JsonConvert.SerializeObject(new { deviceIndex, wrData, numWrBytes }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                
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
            }
            // The log records the call's inputs and runs even when no request was made.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)_adm1293_i2c_ids.kadm1293_i2c_write_id, new object[] { wrData, numWrBytes }));

            HandleServerResult(fn_return_value);

            return fn_return_value;
        }

        [OriginalName("raldaren_adm1293_i2c_read")]
        public virtual int read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InOut)] byte[] rdData)
        {
            // Both counts come from the array lengths, e.g. a 1-byte wrData and a 2-byte rdData
            // give numWrBytes 1 and numRdBytes 2.
            return read(wrData, (uint)wrData.Length, rdData, (uint)rdData.Length);
        }

        /// <summary>
        /// Posts wrData with both counts, then copies the reply's rdData into the caller's buffer.
        /// </summary>
        [OriginalName("raldaren_adm1293_i2c_read")]
        public virtual int read([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] byte[] wrData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numWrBytes, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] byte[] rdData, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] uint numRdBytes)
        {
            int fn_return_value = 0;
            
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                WebRequest request = WebRequest.Create(string.Format("http://{0}/raldaren_adm1293_i2c_read", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = Timeout_ms.GetValueOrDefault(-1);
                
                uint deviceIndex = 0;
                if (ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)ParentContext).DeviceIndex;
                }

                // rdData itself is not sent; the server gets only numRdBytes to tell it how many
                // bytes to return.
                string serializedParameters = JsonConvert.SerializeObject(new { deviceIndex, wrData, numWrBytes, numRdBytes }, new JsonSerializerSettings() { Converters = { new ByteArrayConverter() } });
                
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
                // The returned bytes overwrite rdData from index 0: a shorter reply leaves the
                // tail of rdData unchanged, and a reply longer than rdData makes CopyTo throw.
                resultObject["rdData"].ToObject<byte[]>().CopyTo(rdData, 0);
            }
            // Logged after the copy, so the rdData array passed here already holds the received
            // bytes, or the caller's original contents when the request was skipped.
            Logger?.RecordLogEntry(new LogEntry(this, (uint)_adm1293_i2c_ids.kadm1293_i2c_read_id, new object[] { wrData, numWrBytes, rdData, numRdBytes }));

            HandleServerResult(fn_return_value);

            return fn_return_value;
        }
    }
}
