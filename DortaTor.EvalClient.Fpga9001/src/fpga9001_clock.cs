namespace DortaTor.EvalClient.Fpga9001
{
    using DortaTor.Peitho;
    using Newtonsoft.Json;
    using System;

    ///<summary>Features for clock management</summary>
    [OriginalName("raldaren_fpga9001_clock")]
    public class fpga9001_clock : FeatureSet, Ifpga9001_clock_labview, Ifpga9001_clock
    {
        /// <summary>EvalClient.Fpga9001.fpga9001_clock constructor</summary>
        /// <param name="executionContext">The execution context.</param>
        public fpga9001_clock(ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }

        /// <summary>Returns a structure of the status of the mmcms, rst, jesd enable and track, and the lmfc count of the rx and tx channels.</summary>
        /// <param name="status">OUTPUT parameter. Clock status structure containing various status signals.</param>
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
        [OriginalName("raldaren_fpga9001_clock_Status_Get")]
        public virtual int Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.OUTPUT)]
                                      fpga9001_ClockStatus_t status)
        {
            // Stays 0 when the endpoint is IPAddress.None, which reports success while status
            // keeps its prior contents.
            int returnValue = 0;

            // Without a server address the request is skipped, but logging and result handling
            // below still run.
            if (!this.IPEndPoint.Address.Equals(System.Net.IPAddress.None))
            {
                // The route name must match this method's OriginalName.
                var webRequest =
                    (System.Net.HttpWebRequest)
                        System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_fpga9001_clock_Status_Get",
                            this.IPEndPoint));
                webRequest.ContentType = "application/json";
                webRequest.Method = "POST";
                // A null Timeout_ms lets the request wait indefinitely.
                webRequest.Timeout = this.Timeout_ms.GetValueOrDefault(System.Threading.Timeout.Infinite);

                // Device 0 is used unless the parent context supports multiple instances.
                uint deviceIndex = 0;
                var multipleInstances = this.ParentContext as ISupportsMultipleInstances;
                if (multipleInstances != null)
                {
                    deviceIndex = multipleInstances.DeviceIndex;
                }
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

                // The length is set before the request stream is opened, as HttpWebRequest
                // requires.
                webRequest.ContentLength = postdata.Length;

                // Disposing the writer completes the body before the response is requested.
                using (var writer = new System.IO.StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write(postdata);
                }

                string resultStr;
                // Non-success HTTP statuses throw a WebException here, so the code below sees only
                // successful replies.
                using (var postreqreader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream()))
                {
                    resultStr = postreqreader.ReadToEnd();
                }


                // The reply must be a JSON object. Any other shape makes the cast throw.
                var data = (Newtonsoft.Json.Linq.JObject)
                               JsonConvert.DeserializeObject(resultStr);
                // A missing fn_return_value key makes this throw instead of returning a code.
                returnValue = data["fn_return_value"].ToObject<int>();
                // Fills the caller's status object in place, so it must not be null. A missing
                // "status" key throws, and fields absent from the reply keep their old values.
                JsonConvert.PopulateObject(data["status"].ToString(), status);
            }

            // The entry is recorded before the result is handed on, so each call is logged
            // regardless of its code.
            this.Logger?.RecordLogEntry(new LogEntry(this, 0, status));

            HandleServerResult(returnValue);

            return returnValue;
        }
    }
}
