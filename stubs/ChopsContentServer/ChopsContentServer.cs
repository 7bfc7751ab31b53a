// Stand-in for the chops content server: serves a folder of gzipped files over HTTP on 127.0.0.1 as the
// content store does (see ChopsContentServer.csproj). Query strings (the engine's cache-control time stamp)
// are ignored.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace ChopsContentServer
{
    public sealed class ContentServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        private readonly string root;

        /// <summary>The base URL the server answers on, ending in "/".</summary>
        public string BaseUrl { get; }

        public ContentServer(string root, string prefix)
        {
            this.root = Path.GetFullPath(root);
            BaseUrl = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener.Prefixes.Add(BaseUrl);
        }

        /// <summary>A server on a free port of 127.0.0.1.</summary>
        public static ContentServer OnFreePort(string root)
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new ContentServer(root, "http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "chops-content-server" }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                string file = Path.GetFullPath(Path.Combine(root, path.TrimStart('/')));
                HttpListenerResponse response = context.Response;
                if (context.Request.HttpMethod != "GET" || !file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
                {
                    byte[] denied = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>AccessDenied</Code><Message>Access Denied</Message></Error>");
                    response.StatusCode = 403;
                    response.ContentType = "application/xml";
                    response.OutputStream.Write(denied, 0, denied.Length);
                    response.Close();
                    return;
                }
                byte[] body = File.ReadAllBytes(file);
                response.StatusCode = 200;
                response.ContentType = file.EndsWith(".chunk", StringComparison.Ordinal) ? "application/octet-stream" : "application/json";
                response.AddHeader("Content-Encoding", "gzip");
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("chops content server: " + e.Message);
                try { context.Response.Abort(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: ChopsContentServer.exe FOLDER [http://127.0.0.1:8081/]");
                return 2;
            }
            using (var server = new ContentServer(args[0], args.Length > 1 ? args[1] : "http://127.0.0.1:8081/"))
            {
                server.Start();
                Console.WriteLine("chops content server on " + server.BaseUrl + " serving " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
