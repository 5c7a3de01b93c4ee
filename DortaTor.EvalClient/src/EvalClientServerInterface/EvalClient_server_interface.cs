/*
 * Describes the error record kept by the board's server, the exception built from it, and a
 * feature set that reads and clears that record. errors_get and errors_clear skip the network when
 * the endpoint address is IPAddress.None, and then return 0. Otherwise each POSTs a JSON body
 * carrying deviceIndex 0 to a route equal to the call's name, and reads fn_return_value from the
 * JSON reply. Both log the call and hand the return value to HandleServerResult before returning
 * it.
 */
using System.IO;
using System.Net;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.EvalClient.EvalClientServerInterface
{
    /// <summary>The last error the board's server recorded: its code and text.</summary>
    [OriginalName("raldaren_Error_t")]
    public class Error_t
    {
        public int errCode;
        public string errormessage;
    }

    /// <summary>A failed device call, with the error the board's server reported for it.</summary>
    public class ErpcException : ServerException
    {
        /// <summary>
        /// The message falls back to a generated one when error is null or its text is null or
        /// empty. For code 7 with no text it reads "Device call failed with error code 7.". Error
        /// keeps the object as given, null included.
        /// </summary>
        public ErpcException(int errorCode, Error_t error)
            : base(errorCode, string.IsNullOrEmpty(error?.errormessage) ? $"Device call failed with error code {errorCode}." : error.errormessage)
        {
            Error = error;
        }

        public Error_t Error { get; }
    }

    public interface IEvalClient_server_interface
    {
        [OriginalName("raldaren_evalclient_server_interface_errors_get")]
        int errors_get([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] Error_t error);

        [OriginalName("raldaren_evalclient_server_interface_errors_clear")]
        int errors_clear();
    }

    /// <summary>
    /// The board server's own calls: read and clear its error record. Same HTTP POST JSON
    /// protocol as the device feature sets.
    /// </summary>
    [OriginalName("raldaren_evalclient_server_interface")]
    public class EvalClient_server_interface : FeatureSet, IEvalClient_server_interface
    {
        public EvalClient_server_interface(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        [OriginalName("raldaren_evalclient_server_interface_errors_get")]
        public virtual int errors_get([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] Error_t error)
        {
            int fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                var reply = Post("raldaren_evalclient_server_interface_errors_get", new { deviceIndex = 0u, error });
                fn_return_value = reply["fn_return_value"].ToObject<int>();
                // PopulateObject copies the reply's error fields into the caller's object, so the
                // result reaches the caller through the argument; ErrorRetriever relies on this.
                // When the address is IPAddress.None the object is left as passed.
                JsonConvert.PopulateObject(reply["error"].ToString(), error);
            }
            Logger?.RecordLogEntry(new LogEntry(this, 0, error));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        [OriginalName("raldaren_evalclient_server_interface_errors_clear")]
        public virtual int errors_clear()
        {
            int fn_return_value = 0;
            if (!IPEndPoint.Address.Equals(IPAddress.None))
            {
                fn_return_value = Post("raldaren_evalclient_server_interface_errors_clear", new { deviceIndex = 0u })["fn_return_value"].ToObject<int>();
            }
            Logger?.RecordLogEntry(new LogEntry(this, 1));
            HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        private JObject Post(string route, object message)
        {
            var request = WebRequest.Create($"http://{IPEndPoint}/{route}");
            request.ContentType = "application/json";
            request.Method = "POST";
            // A null Timeout_ms means waiting without limit.
            request.Timeout = Timeout_ms ?? System.Threading.Timeout.Infinite;
            string body = JsonConvert.SerializeObject(message, new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // ContentLength has to be set before GetRequestStream is called, which is why the body
            // is serialized to a string first.
            request.ContentLength = body.Length;
            using (var writer = new StreamWriter(request.GetRequestStream()))
            {
                writer.Write(body);
            }
            using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
            {
                return (JObject)JsonConvert.DeserializeObject(reader.ReadToEnd());
            }
        }
    }
}
