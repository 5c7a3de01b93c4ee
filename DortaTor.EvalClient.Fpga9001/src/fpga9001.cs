namespace DortaTor.EvalClient.Fpga9001
{
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using System;

    /// <summary>fpga9001</summary>
    [OriginalName("raldaren_fpga9001")]
    public class fpga9001 : FeatureSet, Ifpga9001_labview, Ifpga9001
    {
        /// <summary>EvalClient.Fpga9001.fpga9001 constructor</summary>
        /// <param name="executionContext">The execution context.</param>
        public fpga9001(ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }

        /// <summary>Returns the current version of the VIP being used by the instrument server in the input VIP version type.</summary>
        /// <param name="fpgaVersion">OUTPUT parameter. Version information about the VIP. Reference the VIP design source and release package for more information.</param>
        /// <returns>Possible values include 0: fpga9001 success
        /// -20440: fpga9001 error base
        /// -20441: fpga9001 general error - See fpga9001 status code feature source controlled file for more information
        /// -20442: fpga9001 current API revision is not supported - See fpga9001 status code feature source controlled file for more information
        /// -20443: fpga9001 invalid parameter - See fpga9001 status code feature source controlled file for more information
        /// -20444: fpga9001 invalid array size - See fpga9001 status code feature source controlled file for more information
        /// -20445: fpga9001 null pointer - See fpga9001 status code feature source controlled file for more information
        /// -20446: fpga9001 file I/O error - See fpga9001 status code feature source controlled file for more information
        /// -20447: fpga9001 device communication error - See fpga9001 status code feature source controlled file for more information
        /// -20448: fpga9001 obsolete feature - This command has been made obsolete
        /// -20449: fpga9001 uninitialized parameter - See fpga9001 status code feature source controlled file for more information
        /// -20450: fpga9001 highest value in this enum</returns>
        [OriginalName("raldaren_fpga9001_VersionGet")]
        public virtual int VersionGet([ParameterDirection(ParameterDirectionAttribute.Direction.OUTPUT)]
                                      fpga9001_Version_t fpgaVersion)
        {
            // Stays 0 when no request is sent, so an unset endpoint reads as success and leaves
            // fpgaVersion untouched.
            int returnValue = 0;

            // IPAddress.None marks an endpoint with no server. The HTTP exchange is skipped, but
            // the call is still logged and its result still handed on below.
            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                // The route name must match the OriginalName of this method, which the server
                // dispatches on.
                var webRequest =
                    (System.Net.HttpWebRequest)
                        System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_VersionGet", this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms means the request waits with no limit.
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(System.Threading.Timeout.Infinite);

                // A context that does not support multiple instances always addresses device 0.
                uint deviceIndex = 0;
                var multipleInstances = this.ParentContext as ISupportsMultipleInstances;
                if (multipleInstances != null)
                {
                    deviceIndex = multipleInstances.DeviceIndex;
                }
                // With only an index to send, the body is just {"deviceIndex":0} for device 0.
                var postdata =
                    JsonConvert.SerializeObject(new
                                                {
                                                    deviceIndex
                                                },
                                                new JsonSerializerSettings
                                                {
                                                    Converters = new JsonConverter[]
                                                    {
                                                        new ByteArrayConverter()
                                                    }
                                                });

                webRequest.ContentLength = postdata.Length;

                // Disposing the writer flushes and closes the request stream. That must happen
                // before GetResponse, or the body would not be complete when the response is read.
                using (var writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(postdata);
                }

                string resultStr;
                // GetResponse throws a WebException for an error status or a timeout, so no return
                // code is read in those cases.
                using (var postreqreader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    resultStr = postreqreader.ReadToEnd();
                }


                // The cast throws if the reply is valid JSON but not an object, such as an array.
                var data = (Newtonsoft.Json.Linq.JObject)
                               JsonConvert.DeserializeObject(resultStr);
                // A reply without fn_return_value makes the indexer yield null, and ToObject then
                // throws.
                returnValue = data["fn_return_value"].ToObject<int>();
                // PopulateObject fills the caller's existing instance in place, so fpgaVersion
                // must be a non-null object. A field the reply omits keeps whatever value it had
                // before.
                JsonConvert.PopulateObject(data["fpgaVersion"].ToString(), fpgaVersion);
            }

            // The log entry is written before the result is handed on, so it is recorded whatever
            // that step does with an error code.
            this.Logger?.RecordLogEntry(new LogEntry(this, 0, fpgaVersion));

            HandleServerResult(returnValue);

            return returnValue;
        }

        /// <summary>Initializes the FPGA so it is ready to interface to the ADRV9001 part. It should be called before updating any profiles, then again after the profiles have been updated, which is required because updating profiles in the ADRV9001 takes the JESD PHY down.</summary>
        /// <param name="init">INPUT parameter. API initialization structure that is more cohesive than what the base API layer uses because it encapsulates all the required information to initialize and configure the device.</param>
        /// <param name="ssiCalibration">INPUT parameter. SSI calibration configuration structure used to configure TX and RX sample capture when the specified pattern is detected. Used for calibrating clock phase for high-speed SSI data transport from the ADRV9001 part to the ADC, and data is compared against a known repeating pattern of data. This struct is only used or referenced in this feature API as a convenient way to aggregate the configuration data required. Actual reading of sample data off board is the responsibility of the consumer of this API.</param>
        /// <param name="adrv9001DeviceClockDivisor">INPUT parameter. Configures the divisor for the source clock coming from the ADRV9001 part that is input to MMCM 0, which downstream provides clock signals to the oversample path and then to the PHY.</param>
        /// <returns>Possible values include 0: fpga9001 success
        /// -20440: fpga9001 error base
        /// -20441: fpga9001 general error - See fpga9001 status code feature source controlled file for more information
        /// -20442: fpga9001 current API revision is not supported - See fpga9001 status code feature source controlled file for more information
        /// -20443: fpga9001 invalid parameter - See fpga9001 status code feature source controlled file for more information
        /// -20444: fpga9001 invalid array size - See fpga9001 status code feature source controlled file for more information
        /// -20445: fpga9001 null pointer - See fpga9001 status code feature source controlled file for more information
        /// -20446: fpga9001 file I/O error - See fpga9001 status code feature source controlled file for more information
        /// -20447: fpga9001 device communication error - See fpga9001 status code feature source controlled file for more information
        /// -20448: fpga9001 obsolete feature - This command has been made obsolete
        /// -20449: fpga9001 uninitialized parameter - See fpga9001 status code feature source controlled file for more information
        /// -20450: fpga9001 highest value in this enum</returns>
        [OriginalName("raldaren_fpga9001_Initialize")]
        public virtual int Initialize([ParameterDirection(ParameterDirectionAttribute.Direction.INPUT)]
                                          adrv9001_Init_t init, [ParameterDirection(ParameterDirectionAttribute.Direction.INPUT)]
                                          fpga9001_SsiCalibrationCfg_t ssiCalibration, [ParameterDirection(ParameterDirectionAttribute.Direction.INPUT)]
                                          fpga9001_Mmcm_ClockOutput_Divisor_e adrv9001DeviceClockDivisor)
        {
            // Stays 0 when no request is sent, so an unset endpoint reports success without
            // configuring anything.
            int returnValue = 0;

            // IPAddress.None marks an endpoint with no server. No request goes out, yet the call
            // is still logged.
            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                // The route name must match this method's OriginalName.
                var webRequest =
                    (System.Net.HttpWebRequest)
                        System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_Initialize",
                            this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms means no limit. A slow Initialize then blocks the caller until
                // the server replies.
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(System.Threading.Timeout.Infinite);

                // Falls back to device 0 when the parent context cannot select an instance.
                uint deviceIndex = 0;
                var multipleInstances = this.ParentContext as ISupportsMultipleInstances;
                if (multipleInstances != null)
                {
                    deviceIndex = multipleInstances.DeviceIndex;
                }
                // The property names become the JSON keys, so renaming a parameter changes what
                // the server receives. The enum is written as its numeric value by default.
                var postdata =
                    JsonConvert.SerializeObject(new
                                                {
                                                    deviceIndex,
                                                    init,
                                                    ssiCalibration,
                                                    adrv9001DeviceClockDivisor
                                                },
                                                new JsonSerializerSettings
                                                {
                                                    Converters = new JsonConverter[]
                                                    {
                                                        new ByteArrayConverter()
                                                    }
                                                });

                webRequest.ContentLength = postdata.Length;

                // The writer must be disposed before GetResponse so the whole body has been sent.
                using (var writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(postdata);
                }

                string resultStr;
                // An error status or a timeout surfaces as a WebException from GetResponse, not as
                // a return code.
                using (var postreqreader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    resultStr = postreqreader.ReadToEnd();
                }


                var data = (Newtonsoft.Json.Linq.JObject)
                               JsonConvert.DeserializeObject(resultStr);
                // Only the return code is read, because every parameter here is input. A reply
                // lacking fn_return_value causes a NullReferenceException.
                returnValue = data["fn_return_value"].ToObject<int>();
            }

            // The inputs are logged even when no server was contacted, so the log shows the
            // attempted configuration.
            this.Logger?.RecordLogEntry(new LogEntry(this, 1, init, ssiCalibration, adrv9001DeviceClockDivisor));

            HandleServerResult(returnValue);

            return returnValue;
        }
    }
}
