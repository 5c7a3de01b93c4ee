// Stand-in for the resources server (bucket) that flashSD reads: serves latest.json, built from
// a folder ("sd_image": the first *.img file, "platforms": one entry per *.zip file, named after
// it), and every file of that folder, over HTTP on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs.ResourcesServer
{
    public class ResourcesServer
    {
        private readonly string folder;
        private readonly HttpListener listener = new HttpListener();

        public ResourcesServer(string folder, int port)
        {
            this.folder = Path.GetFullPath(folder);
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Close();

        public string LatestJson()
        {
            string Relative(string path) => path.Substring(folder.Length + 1).Replace('\\', '/');
            var files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            var platforms = new JObject();
            foreach (var zip in files.Where(f => f.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)))
                platforms[Path.GetFileNameWithoutExtension(zip)] = Relative(zip);
            var image = files.FirstOrDefault(f => f.EndsWith(".img", StringComparison.OrdinalIgnoreCase));
            return new JObject { ["sd_image"] = image == null ? null : Relative(image), ["platforms"] = platforms }.ToString();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }

                var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
                var file = Path.Combine(folder, path);
                byte[] body;
                if (path == "latest.json")
                {
                    body = Encoding.UTF8.GetBytes(LatestJson());
                    context.Response.ContentType = "application/json";
                }
                else if (File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                    context.Response.ContentType = "application/octet-stream";
                }
                else
                {
                    body = Encoding.UTF8.GetBytes("not found: " + path);
                    context.Response.StatusCode = 404;
                }
                Console.WriteLine($"{context.Request.HttpMethod} /{path} {context.Response.StatusCode}");
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        // ResourcesServer.exe FOLDER [PORT]   (default port 8642, flashSD's default setting)
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: ResourcesServer.exe FOLDER [PORT]");
                return 1;
            }
            var port = args.Length > 1 ? int.Parse(args[1]) : 8642;
            var server = new ResourcesServer(args[0], port);
            server.Start();
            Console.WriteLine($"Serving {args[0]} on http://127.0.0.1:{port}/ (latest.json):");
            Console.WriteLine(server.LatestJson());
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
