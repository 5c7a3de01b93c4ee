// Stand-in for the evaluation board's device server (the program on the board that answers the
// device client's HTTP POST JSON calls, one route per C function). It listens on 127.0.0.1 and
// answers each route through the project's own Mock* feature-set class whose method carries that
// route as OriginalName (found by reflection in the DortaTor.EvalClient*.dll assemblies beside
// it or in --clients DIR). A route with no mock answers fn_return_value 0 with default values
// for the parameters the client class of that route declares; an array the request doesn't carry
// has the request's length. Error codes can be set per route
// (--error ROUTE=CODE, or SetError) to stand for a failing device call.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DortaTor.EvalClient;
using DortaTor.Peitho;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BoardServer
{
    public class BoardServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Dictionary<string, List<MethodInfo>> mockRoutes = new Dictionary<string, List<MethodInfo>>();
        private readonly Dictionary<string, List<MethodInfo>> clientRoutes = new Dictionary<string, List<MethodInfo>>();
        private readonly ConcurrentDictionary<string, int> errors = new ConcurrentDictionary<string, int>();
        private readonly JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
        private readonly ExecutionContextBase mockContext = new RootExecutionContext(new IPEndPoint(IPAddress.None, 0));
        private Thread thread;

        public BoardServer(int port, params Assembly[] clientAssemblies)
        {
            Port = port;
            foreach (var assembly in clientAssemblies)
            {
                AddRoutes(assembly);
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get; }

        /// <summary>The calls answered so far, in order: route and request body.</summary>
        public ConcurrentQueue<KeyValuePair<string, JObject>> Requests { get; } = new ConcurrentQueue<KeyValuePair<string, JObject>>();

        public IEnumerable<string> MockRoutes => mockRoutes.Keys;

        /// <summary>Makes every later call of the route answer this error code (0 clears it).</summary>
        public void SetError(string route, int code)
        {
            if (code == 0)
            {
                errors.TryRemove(route, out _);
            }
            else
            {
                errors[route] = code;
            }
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "BoardServer" };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        /// <summary>The DortaTor.EvalClient*.dll assemblies of a folder.</summary>
        public static Assembly[] LoadClientAssemblies(string directory)
        {
            var assemblies = new List<Assembly>();
            foreach (var file in Directory.GetFiles(directory, "DortaTor.EvalClient*.dll"))
            {
                try
                {
                    assemblies.Add(Assembly.LoadFrom(file));
                }
                catch (BadImageFormatException)
                {
                }
            }
            return assemblies.ToArray();
        }

        private void AddRoutes(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }

            var featureSets = types.Where(t => t.IsClass && !t.IsAbstract && typeof(FeatureSet).IsAssignableFrom(t)).ToList();
            foreach (var type in featureSets.Where(t => !t.Name.StartsWith("Mock")))
            {
                foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    var route = method.GetCustomAttribute<OriginalNameAttribute>()?.Name;
                    if (route != null)
                    {
                        Add(clientRoutes, route, method);
                    }
                }
            }
            foreach (var mock in featureSets.Where(t => t.Name.StartsWith("Mock")))
            {
                var client = featureSets.FirstOrDefault(t => string.Equals("Mock" + t.Name, mock.Name, StringComparison.OrdinalIgnoreCase));
                foreach (var method in mock.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var route = method.GetCustomAttribute<OriginalNameAttribute>()?.Name
                        ?? client?.GetMethods().FirstOrDefault(m => m.Name == method.Name && SameParameters(m, method))?.GetCustomAttribute<OriginalNameAttribute>()?.Name;
                    if (route != null && method.ReturnType == typeof(int))
                    {
                        Add(mockRoutes, route, method);
                    }
                }
            }
        }

        private static void Add(Dictionary<string, List<MethodInfo>> routes, string route, MethodInfo method)
        {
            if (!routes.TryGetValue(route, out var list))
            {
                routes[route] = list = new List<MethodInfo>();
            }
            list.Add(method);
        }

        private static bool SameParameters(MethodInfo a, MethodInfo b)
        {
            return a.GetParameters().Select(p => p.ParameterType).SequenceEqual(b.GetParameters().Select(p => p.ParameterType));
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(client));
            }
        }

        /// <summary>
        /// One HTTP/1.1 exchange per connection. The device clients post JSON, some with no body
        /// and no Content-Length (which .NET's HttpListener would refuse), so HTTP is read here.
        /// </summary>
        private void Answer(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    var head = ReadHead(stream);
                    var lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    var route = new Uri("http://localhost" + lines[0].Split(' ')[1]).AbsolutePath.Trim('/');
                    var headers = lines.Skip(1).Where(l => l.Contains(':'))
                        .ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim().ToLowerInvariant(), l => l.Substring(l.IndexOf(':') + 1).Trim());
                    if (headers.TryGetValue("expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                    {
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    }
                    int length = headers.TryGetValue("content-length", out var value) ? int.Parse(value) : 0;
                    var body = new byte[length];
                    for (int read = 0; read < length;)
                    {
                        int n = stream.Read(body, read, length - read);
                        if (n == 0)
                        {
                            break;
                        }
                        read += n;
                    }
                    var text = Encoding.UTF8.GetString(body);
                    var request = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
                    Requests.Enqueue(new KeyValuePair<string, JObject>(route, request));
                    Reply(stream, 200, "OK", Call(route, request).ToString(Formatting.None));
                }
                catch (Exception e)
                {
                    try
                    {
                        Reply(stream, 500, "Internal Server Error", e.Message);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        private static string ReadHead(NetworkStream stream)
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    throw new IOException("Connection closed before the end of the request head.");
                }
                head.Append((char)b);
            }
            return head.ToString();
        }

        private static void Reply(NetworkStream stream, int status, string reason, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            Write(stream, $"HTTP/1.1 {status} {reason}\r\nContent-Type: application/json\r\nContent-Length: {bytes.Length}\r\nConnection: close\r\n\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void Write(NetworkStream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Answers one route: the mock's results (or defaults) and fn_return_value.</summary>
        public JObject Call(string route, JObject request)
        {
            var reply = new JObject();
            int result = 0;

            if (mockRoutes.TryGetValue(route, out var mocks))
            {
                var method = BestMatch(mocks, request);
                var parameters = method.GetParameters();
                var args = parameters.Select(p => Argument(p, request)).ToArray();
                var mock = Activator.CreateInstance(method.DeclaringType, mockContext);
                result = (int)method.Invoke(mock, args);
                for (int i = 0; i < parameters.Length; i++)
                {
                    reply[parameters[i].Name] = args[i] == null ? JValue.CreateNull() : JToken.FromObject(args[i], serializer);
                }
            }

            // Values the client of this route reads that the mock (or no mock) gave none for.
            if (clientRoutes.TryGetValue(route, out var clients))
            {
                foreach (var parameter in clients.SelectMany(m => m.GetParameters()))
                {
                    if (reply[parameter.Name] == null)
                    {
                        var value = Argument(parameter, request);
                        reply[parameter.Name] = value == null ? JValue.CreateNull() : JToken.FromObject(value, serializer);
                    }
                }
            }

            if (errors.TryGetValue(route, out var error))
            {
                result = error;
            }
            reply["fn_return_value"] = result;
            return reply;
        }

        private static MethodInfo BestMatch(List<MethodInfo> methods, JObject request)
        {
            // The overload whose inputs the request names best; fewer unnamed inputs first.
            return methods
                .OrderByDescending(m => m.GetParameters().Count(p => !p.IsOut && request[p.Name] != null))
                .ThenBy(m => m.GetParameters().Count(p => !p.IsOut && request[p.Name] == null))
                .First();
        }

        private object Argument(ParameterInfo parameter, JObject request)
        {
            var type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
            var token = request[parameter.Name];
            if (token != null && token.Type != JTokenType.Null && !parameter.IsOut)
            {
                return token.ToObject(type, serializer);
            }
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            if (type.IsArray && request["length"] != null)
            {
                // An array the call reads back (a capture) has the length the request asks for.
                return Array.CreateInstance(type.GetElementType(), (int)request["length"]);
            }
            if (type.IsArray || type == typeof(string))
            {
                return null;
            }
            return type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null;
        }

        public static int Main(string[] args)
        {
            int port = 8080;
            string clients = Path.GetDirectoryName(typeof(BoardServer).Assembly.Location);
            var errorArgs = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[++i]);
                        break;
                    case "--clients":
                        clients = args[++i];
                        break;
                    case "--error":
                        errorArgs.Add(args[++i]);
                        break;
                    default:
                        Console.Error.WriteLine("usage: BoardServer.exe [--port N] [--clients DIR] [--error ROUTE=CODE]...");
                        return 2;
                }
            }

            using (var server = new BoardServer(port, LoadClientAssemblies(clients)))
            {
                foreach (var e in errorArgs)
                {
                    var parts = e.Split('=');
                    server.SetError(parts[0], int.Parse(parts[1]));
                }
                server.Start();
                Console.WriteLine($"Board stand-in listening on http://127.0.0.1:{port}/ ({server.MockRoutes.Count()} mock routes)");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
