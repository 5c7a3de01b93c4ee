/*
 * Calls the raldaren_fpga9001_fh_Generate_SpiDma_Trigger server routine with tddConfig,
 * numberHopsPerDynamicLoad and bytesPerFrame, and returns its integer code plus two results. It
 * uses the same JSON-over-POST exchange with deviceIndex, but reads three reply fields:
 * fn_return_value, spiTriggerConfig, which is written into the object the caller passed, and
 * numberFrames, which comes back as an out value.
 */
namespace DortaTor.EvalClient.Fpga9001 {
    
    
    [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_fh")]
    public class fpga9001_fh : global::DortaTor.Peitho.FeatureSet, global::DortaTor.EvalClient.Fpga9001.Ifpga9001_fh_labview, global::DortaTor.EvalClient.Fpga9001.Ifpga9001_fh {
        /// <summary>
        /// Passes the execution context to FeatureSet; nothing else is set up here.
        /// </summary>
        public fpga9001_fh(global::DortaTor.Peitho.ExecutionContextBase executionContext) : 
                base(executionContext) {
        }
        
        [global::DortaTor.Peitho.OriginalName("raldaren_fpga9001_fh_Generate_SpiDma_Trigger")]
        public virtual int Generate_SpiDma_Trigger([global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Fpga9001.fpga9001_TddConfig_t tddConfig, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] global::DortaTor.EvalClient.Fpga9001.fpga9001_FhPerDynamicLoad_e numberHopsPerDynamicLoad, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] uint bytesPerFrame, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.Out)] global::DortaTor.EvalClient.Fpga9001.fpga9001_TddEnableTiming_t spiTriggerConfig, [global::DortaTor.Peitho.ParameterDirectionAttribute(global::DortaTor.Peitho.ParameterDirectionAttribute.Direction.Out)] out uint numberFrames) {
            // An out parameter must be assigned on every path, so on a skipped exchange
            // numberFrames stays 0.
            numberFrames = default(uint);
            int returnInt32 = default(int);
            // When the exchange is skipped, spiTriggerConfig is left exactly as the caller passed
            // it.
            if (!IPEndPoint.Address.Equals(global::System.Net.IPAddress.None)) {
                global::System.Net.WebRequest request = global::System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_fh_Generate_SpiDma_Trigger", IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = default(uint);
                global::DortaTor.Peitho.ISupportsMultipleInstances serverContext = ParentContext as global::DortaTor.Peitho.ISupportsMultipleInstances;
                if ((serverContext != null)) {
                    deviceIndex = serverContext.DeviceIndex;
                }
                // Only the three inputs go in the body; spiTriggerConfig is sent neither as input
                // nor as a placeholder.
                string serverResult = Newtonsoft.Json.JsonConvert.SerializeObject(new {deviceIndex = deviceIndex, tddConfig = tddConfig, numberHopsPerDynamicLoad = numberHopsPerDynamicLoad, bytesPerFrame = bytesPerFrame}, new Newtonsoft.Json.JsonSerializerSettings() {
                            Converters = {
                                new global::DortaTor.Peitho.ByteArrayConverter()}});
                request.ContentLength = serverResult.Length;
                using (global::System.IO.StreamWriter requestStream = new global::System.IO.StreamWriter(request.GetRequestStream())) {
                    requestStream.Write(serverResult);
                }
                using (global::System.IO.StreamReader responseStream = new global::System.IO.StreamReader(request.GetResponse().GetResponseStream()))  {
                    serverResult = responseStream.ReadToEnd();
                }
                // The reply is parsed once and reused for all three fields.
                global::Newtonsoft.Json.Linq.JObject returnValue = ((global::Newtonsoft.Json.Linq.JObject)(Newtonsoft.Json.JsonConvert.DeserializeObject(serverResult)));
                returnInt32 = returnValue["fn_return_value"].ToObject<int>();
                // PopulateObject writes the reply's spiTriggerConfig fields into the passed object
                // rather than creating a new one. The parameter is neither ref nor out, so the
                // caller sees results only through that same instance, and a missing key makes
                // ToString throw on the null token.
                Newtonsoft.Json.JsonConvert.PopulateObject(returnValue["spiTriggerConfig"].ToString(), spiTriggerConfig);
                // numberFrames must be present and fit in a uint, or ToObject throws.
                numberFrames = returnValue["numberFrames"].ToObject<uint>();
            }
            // The entry includes spiTriggerConfig and numberFrames as they stand after the
            // exchange, so it holds outputs as well as inputs.
            Logger?.RecordLogEntry(new global::DortaTor.Peitho.LogEntry(this, 0, new object[] {
                        tddConfig,
                        numberHopsPerDynamicLoad,
                        bytesPerFrame,
                        spiTriggerConfig,
                        numberFrames}));
            HandleServerResult(returnInt32);
            return returnInt32;
        }
    }
}
#pragma warning restore
