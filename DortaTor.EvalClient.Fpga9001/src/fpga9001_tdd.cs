/*
 * Drives TDD control on an fpga9001 device by sending each call as a JSON POST to an HTTP endpoint
 * and reading back an integer result plus any out data. Every method runs the same sequence: skip
 * the network when the endpoint address is IPAddress.None, build the request, add a device index
 * from the parent context, write the body, parse the JSON reply, then log the call and pass the
 * result to HandleServerResult. The endpoint, timeout, parent context and logger all come from the
 * shared feature-set base. Enable_Set/Enable_Get and Configure/Inspect form write/read pairs,
 * while Start and Stop send only the device index.
 */
namespace DortaTor.EvalClient.Fpga9001 {
    using System;
    using System.Threading;
    
    
    /// <summary>
    /// Each method's OriginalName string is the same text as the URL path it posts to, so renaming
    /// one without the other sends the request to a different endpoint.
    /// </summary>
    [DortaTor.Peitho.OriginalName("raldaren_fpga9001_tdd")]
    public class fpga9001_tdd : DortaTor.Peitho.FeatureSet, Ifpga9001_tdd_labview, Ifpga9001_tdd {
        
        public fpga9001_tdd(DortaTor.Peitho.ExecutionContextBase executionContext) : 
                base(executionContext) {
        }
        
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Tdd_Enable_Set")]
        public virtual int Enable_Set([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] fpga9001_TddSelect_e tddSelect, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] fpga9001_TddMode_e mode) {
            // ret stays 0 when the network step is skipped, so a call made with no endpoint
            // reports success.
            int ret = 0;

            // IPAddress.None works as the offline marker: no request is made, but the call is
            // still logged and passed to HandleServerResult.
            if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Tdd_Enable_Set", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";           
                // A null Timeout_ms becomes Timeout.Infinite, so the request then waits with no
                // time limit.
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                // Stays at device 0 when the parent context does not implement
                // ISupportsMultipleInstances.
                uint __device_index = 0;
                if (this.ParentContext is DortaTor.Peitho.ISupportsMultipleInstances)
                {
                    DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstancesContext =
                        (DortaTor.Peitho.ISupportsMultipleInstances)(this.ParentContext);

                    __device_index = supportsMultipleInstancesContext.DeviceIndex;
                }
            
                // The anonymous object's member names become the JSON keys, giving a body like
                // {"__device_index":0,"tddSelect":…,"mode":…}. Renaming a local therefore changes
                // the key the server receives. Only the byte-array converter is added, so the
                // enums go out in Newtonsoft's default numeric form.
                string method_input = Newtonsoft.Json.JsonConvert.SerializeObject(new { __device_index, tddSelect, mode }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                webRequest.ContentLength = method_input.Length;
                // Disposing the writer flushes and closes the request stream, and this must finish
                // before GetResponse is called.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(method_input);
                }

                string method_output;
                // GetResponse sends the request and blocks until the reply arrives. A timeout or
                // an HTTP error status raises a WebException here, before logging and
                // HandleServerResult run.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    method_output = reader.ReadToEnd();
                }

                // The reply must be a JSON object that holds fn_return_value. If the key is
                // missing, the indexer returns null and the ToObject call throws.
                Newtonsoft.Json.Linq.JObject opercom = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(method_output);

                ret = opercom["fn_return_value"].ToObject<int>();
            }

            // Runs both online and offline. The number after this is 0 here and counts up to 5
            // across the six methods in order, followed by that call's arguments.
            this.Logger?.RecordLogEntry(new DortaTor.Peitho.LogEntry(this, 0, tddSelect, mode));
            // Runs after logging, so the entry is written first whatever HandleServerResult does
            // with the code. It receives the server's code, or 0 when offline.
            this.HandleServerResult(ret);
            
            return ret;
        }
        
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Tdd_Enable_Get")]
        public virtual int Enable_Get([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] fpga9001_TddSelect_e tddSelect, [DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Out)] out fpga9001_TddMode_e mode) {
            // An out parameter must be assigned on every path, so an offline call returns
            // FPGA9001_TDD_ENABLE_LOW together with a result of 0.
            mode = fpga9001_TddMode_e.FPGA9001_TDD_ENABLE_LOW;
            int ret = 0;

            if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Tdd_Enable_Get", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";           
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint __device_index = 0;
                if (this.ParentContext is DortaTor.Peitho.ISupportsMultipleInstances)
                {
                    DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstancesContext =
                        (DortaTor.Peitho.ISupportsMultipleInstances)(this.ParentContext);

                    __device_index = supportsMultipleInstancesContext.DeviceIndex;
                }
            
                // Only the selector is sent, and mode comes back in the reply.
                string method_input = Newtonsoft.Json.JsonConvert.SerializeObject(new { __device_index, tddSelect }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                webRequest.ContentLength = method_input.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(method_input);
                }

                string method_output;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    method_output = reader.ReadToEnd();
                }

                Newtonsoft.Json.Linq.JObject opercom = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(method_output);

                ret = opercom["fn_return_value"].ToObject<int>();
                // The reply must also carry a mode key that converts to the enum, even when
                // fn_return_value reports an error. Otherwise ToObject throws after ret has
                // already been set.
                mode = opercom["mode"].ToObject<fpga9001_TddMode_e>();
            }

            // Logs the mode that was read back, or the LOW default when offline.
            this.Logger?.RecordLogEntry(new DortaTor.Peitho.LogEntry(this, 1, tddSelect, mode));
            this.HandleServerResult(ret);
            
            return ret;
        }
        
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Tdd_Configure")]
        public virtual int Configure([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.In)] fpga9001_TddConfig_t tddConfig) {
            int ret = 0;

            if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Tdd_Configure", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";           
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint __device_index = 0;
                if (this.ParentContext is DortaTor.Peitho.ISupportsMultipleInstances)
                {
                    DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstancesContext =
                        (DortaTor.Peitho.ISupportsMultipleInstances)(this.ParentContext);

                    __device_index = supportsMultipleInstancesContext.DeviceIndex;
                }
            
                // The whole config object is serialized under the tddConfig key next to the device
                // index, with nested members becoming nested JSON.
                string method_input = Newtonsoft.Json.JsonConvert.SerializeObject(new { __device_index, tddConfig }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                webRequest.ContentLength = method_input.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(method_input);
                }

                string method_output;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    method_output = reader.ReadToEnd();
                }

                Newtonsoft.Json.Linq.JObject opercom = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(method_output);

                ret = opercom["fn_return_value"].ToObject<int>();
            }

            // Logs the config as the caller passed it, with 2 identifying Configure.
            this.Logger?.RecordLogEntry(new DortaTor.Peitho.LogEntry(this, 2, tddConfig));
            this.HandleServerResult(ret);
            
            return ret;
        }
        
        /// <summary>
        /// tddConfig has no out modifier, so the caller must pass an existing object. Its members
        /// are written in place from the reply instead of a new object being returned.
        /// </summary>
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Tdd_Inspect")]
        public virtual int Inspect([DortaTor.Peitho.ParameterDirectionAttribute(DortaTor.Peitho.ParameterDirectionAttribute.Direction.Out)] fpga9001_TddConfig_t tddConfig) {
            int ret = 0;

            if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Tdd_Inspect", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";           
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint __device_index = 0;
                if (this.ParentContext is DortaTor.Peitho.ISupportsMultipleInstances)
                {
                    DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstancesContext =
                        (DortaTor.Peitho.ISupportsMultipleInstances)(this.ParentContext);

                    __device_index = supportsMultipleInstancesContext.DeviceIndex;
                }
            
                // Inspect sends only the device index, and the configuration travels only in the
                // reply.
                string method_input = Newtonsoft.Json.JsonConvert.SerializeObject(new { __device_index }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                webRequest.ContentLength = method_input.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(method_input);
                }

                string method_output;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    method_output = reader.ReadToEnd();
                }

                Newtonsoft.Json.Linq.JObject opercom = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(method_output);

                ret = opercom["fn_return_value"].ToObject<int>();
                // The tddConfig part of the reply is turned back into text and merged into the
                // caller's object. Members the reply leaves out keep their earlier values.
                // Offline, the object is not touched at all.
                Newtonsoft.Json.JsonConvert.PopulateObject(opercom["tddConfig"].ToString(), tddConfig);
            }

            // When offline, the logged config is whatever the caller passed in.
            this.Logger?.RecordLogEntry(new DortaTor.Peitho.LogEntry(this, 3, tddConfig));
            this.HandleServerResult(ret);
            
            return ret;
        }
        
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Tdd_Start")]
        public virtual int Start() {
            int ret = 0;

            if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Tdd_Start", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";           
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint __device_index = 0;
                if (this.ParentContext is DortaTor.Peitho.ISupportsMultipleInstances)
                {
                    DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstancesContext =
                        (DortaTor.Peitho.ISupportsMultipleInstances)(this.ParentContext);

                    __device_index = supportsMultipleInstancesContext.DeviceIndex;
                }
            
                // The body holds only __device_index, for example {"__device_index":0} when the
                // parent context has no multiple-instance support.
                string method_input = Newtonsoft.Json.JsonConvert.SerializeObject(new { __device_index }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                webRequest.ContentLength = method_input.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(method_input);
                }

                string method_output;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    method_output = reader.ReadToEnd();
                }

                Newtonsoft.Json.Linq.JObject opercom = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(method_output);

                ret = opercom["fn_return_value"].ToObject<int>();
            }

            // This log entry carries only the method number 4 and no arguments.
            this.Logger?.RecordLogEntry(new DortaTor.Peitho.LogEntry(this, 4));
            this.HandleServerResult(ret);
            
            return ret;
        }
        
        [DortaTor.Peitho.OriginalName("raldaren_fpga9001_Tdd_Stop")]
        public virtual int Stop() {
            int ret = 0;

            if(!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Tdd_Stop", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";           
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(Timeout.Infinite);

                uint __device_index = 0;
                if (this.ParentContext is DortaTor.Peitho.ISupportsMultipleInstances)
                {
                    DortaTor.Peitho.ISupportsMultipleInstances supportsMultipleInstancesContext =
                        (DortaTor.Peitho.ISupportsMultipleInstances)(this.ParentContext);

                    __device_index = supportsMultipleInstancesContext.DeviceIndex;
                }
            
                // As in Start, only the device index is sent, so Stop targets the same device
                // Start would for an unchanged parent context.
                string method_input = Newtonsoft.Json.JsonConvert.SerializeObject(new { __device_index }, new Newtonsoft.Json.JsonSerializerSettings { Converters = { new DortaTor.Peitho.ByteArrayConverter() } });
                webRequest.ContentLength = method_input.Length;
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(method_input);
                }

                string method_output;
                using (System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    method_output = reader.ReadToEnd();
                }

                Newtonsoft.Json.Linq.JObject opercom = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(method_output);

                ret = opercom["fn_return_value"].ToObject<int>();
            }

            // Logged with method number 5 and no arguments, and the result then goes through
            // HandleServerResult like the others.
            this.Logger?.RecordLogEntry(new DortaTor.Peitho.LogEntry(this, 5));
            this.HandleServerResult(ret);
            
            return ret;
        }
    }
}
