// Stand-in for the benchmark's online service (it cannot be had here), served over HTTP on the prefix it is given:
//  - messaging, GET <any path>/<action>?<fields>, answered with XML as OnlineMessenger reads it:
//    application_update (compares benchmark_version with the latest version it knows), activate_key (as a licence
//    server it refuses every key), benchmark_begin, set_complete (answered with the set's page), benchmark_complete;
//  - result receiver, POST <any path> with a multipart form holding a "result" zip: the result XML (Result.xml) is
//    checked and kept, and the answer names the page where it can be fetched back (GET <prefix>result/<n>);
//  - benchmark run lookup, GET <any path>/benchmarkRun?resultUuid=<benchmark_run_id>: JSON with the landingUri of the
//    result posted with that run id, 404 when none was posted.
// The program's Localhost server choice looks for it on http://localhost/ (port 80).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace OnlineServer
{
    public class OnlineServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;
        private readonly string updatePageUrl;
        private readonly Version latestBenchmarkVersion;
        private readonly string latestSystemInfoVersion;
        private readonly List<string> results = new List<string>();
        private readonly Dictionary<string, string> landingUris = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private Thread thread;

        /// <param name="prefix">Where to listen, e.g. http://localhost/ (ends with '/').</param>
        /// <param name="updatePageUrl">The download page an update check names.</param>
        /// <param name="latestBenchmarkVersion">The newest benchmark version the update check knows.</param>
        /// <param name="latestSystemInfoVersion">The newest system info version the update check knows.</param>
        public OnlineServer(string prefix, string updatePageUrl, string latestBenchmarkVersion, string latestSystemInfoVersion)
        {
            this.prefix = prefix;
            this.updatePageUrl = updatePageUrl;
            this.latestBenchmarkVersion = new Version(latestBenchmarkVersion);
            this.latestSystemInfoVersion = latestSystemInfoVersion;
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "OnlineServer" };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: OnlineServer <prefix, e.g. http://localhost/> [update page URL] [latest benchmark version] [latest systeminfo version]");
                Environment.Exit(2);
            }
            var server = new OnlineServer(args[0], args.Length > 1 ? args[1] : string.Empty,
                args.Length > 2 ? args[2] : "0.0", args.Length > 3 ? args[3] : "0.0");
            server.Start();
            Console.WriteLine("Listening on " + args[0] + "; press Enter to stop.");
            Console.ReadLine();
            server.Dispose();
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
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            try
            {
                string[] path = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                string action = path.Length == 0 ? string.Empty : path[path.Length - 1];
                if (request.HttpMethod == "POST")
                {
                    ReceiveResult(context);
                }
                else if (path.Length >= 2 && path[path.Length - 2] == "result")
                {
                    SendStoredResult(context, action);
                }
                else if (action == "benchmarkRun")
                {
                    SendBenchmarkRun(context, Required(request.QueryString["resultUuid"], "resultUuid"));
                }
                else
                {
                    Answer(context, 200, Message(action, request.QueryString));
                }
            }
            catch (ArgumentException e)
            {
                Answer(context, 400, new XElement("response", new XElement("status", "ERROR"), new XElement("error", e.Message)));
            }
            catch (Exception e)
            {
                Answer(context, 500, new XElement("response", new XElement("status", "ERROR"), new XElement("error", e.Message)));
            }
        }

        private XElement Message(string action, System.Collections.Specialized.NameValueCollection query)
        {
            string runId = query["benchmark_run_id"];
            switch (action)
            {
                case "application_update":
                    {
                        bool newer = latestBenchmarkVersion > ParseVersion(query["benchmark_version"]);
                        return new XElement("response",
                            new XElement("update_available", newer ? "true" : "false"),
                            new XElement("ui_message", newer ? "Version " + latestBenchmarkVersion + " is available." : "The benchmark is up to date."),
                            new XElement("url", updatePageUrl),
                            new XElement("latest_benchmark_version", latestBenchmarkVersion.ToString()),
                            new XElement("latest_systeminfo_version", latestSystemInfoVersion));
                    }
                case "activate_key":
                    // A licence server stand-in: no key is ever activated.
                    return new XElement("response",
                        new XElement("is_valid", "false"),
                        new XElement("ui_message", "The key could not be activated."),
                        new XElement("url", string.Empty));
                case "benchmark_begin":
                case "benchmark_complete":
                    Required(runId, "benchmark_run_id");
                    return new XElement("response");
                case "set_complete":
                    return new XElement("response",
                        new XElement("url", prefix + "run/" + Uri.EscapeDataString(Required(runId, "benchmark_run_id")) + "/"
                            + Uri.EscapeDataString(Required(query["set"], "set"))));
                default:
                    throw new ArgumentException("Unknown action: " + action);
            }
        }

        private static string Required(string value, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Missing " + name);
            }
            return value;
        }

        private static Version ParseVersion(string text)
        {
            Version version;
            return Version.TryParse(text, out version) ? version : new Version(0, 0);
        }

        /// <summary>
        /// Keeps the Result.xml of the posted package and answers with the page that serves it back.
        /// </summary>
        private void ReceiveResult(HttpListenerContext context)
        {
            byte[] body;
            using (var buffer = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            string boundary = context.Request.ContentType == null ? null : context.Request.ContentType.Split(';')
                .Select(p => p.Trim()).Where(p => p.StartsWith("boundary=")).Select(p => p.Substring("boundary=".Length).Trim('"')).FirstOrDefault();
            byte[] package = FormPart(body, Required(boundary, "multipart boundary"), "result");
            if (package == null)
            {
                throw new ArgumentException("Missing result");
            }
            string result;
            using (var archive = new ZipArchive(new MemoryStream(package)))
            {
                ZipArchiveEntry entry = archive.GetEntry("Result.xml");
                if (entry == null)
                {
                    throw new ArgumentException("The package has no Result.xml.");
                }
                using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
                {
                    result = reader.ReadToEnd();
                }
            }
            string runId = XElement.Parse(result).Elements("application_info").Elements("info")
                .Where(i => (string)i.Element("name") == "benchmark_run_id").Select(i => (string)i.Element("value")).FirstOrDefault();
            string url;
            lock (results)
            {
                results.Add(result);
                url = prefix + "result/" + results.Count;
                if (!string.IsNullOrEmpty(runId))
                {
                    landingUris[runId] = url;
                }
            }
            Answer(context, 200, new XElement("response",
                new XElement("status", "OK"),
                new XElement("url", url)));
        }

        /// <summary>
        /// The run posted with the given benchmark_run_id, as JSON with its landingUri; 404 for a run not posted.
        /// </summary>
        private void SendBenchmarkRun(HttpListenerContext context, string resultUuid)
        {
            string url;
            lock (results)
            {
                landingUris.TryGetValue(resultUuid, out url);
            }
            if (url == null)
            {
                Answer(context, 404, new XElement("response", new XElement("status", "ERROR"), new XElement("error", "No benchmark run " + resultUuid)));
                return;
            }
            Func<string, string> json = text => "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            Write(context, 200, Encoding.UTF8.GetBytes("{\"resultUuid\":" + json(resultUuid) + ",\"landingUri\":" + json(url) + "}"), "application/json; charset=utf-8");
        }

        private void SendStoredResult(HttpListenerContext context, string id)
        {
            int index;
            string result = null;
            lock (results)
            {
                if (int.TryParse(id, out index) && index >= 1 && index <= results.Count)
                {
                    result = results[index - 1];
                }
            }
            if (result == null)
            {
                Answer(context, 404, new XElement("response", new XElement("status", "ERROR"), new XElement("error", "No result " + id)));
                return;
            }
            Write(context, 200, Encoding.UTF8.GetBytes(result));
        }

        /// <summary>
        /// The content of the named part of a multipart/form-data body.
        /// </summary>
        private static byte[] FormPart(byte[] body, string boundary, string name)
        {
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            int start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                int headerStart = start + delimiter.Length + 2;
                int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headerStart);
                int next = IndexOf(body, delimiter, headerStart);
                if (headerEnd < 0 || next < 0)
                {
                    return null;
                }
                string headers = Encoding.UTF8.GetString(body, headerStart, headerEnd - headerStart);
                if (headers.Contains("name=\"" + name + "\""))
                {
                    int contentStart = headerEnd + 4;
                    // The part ends with CRLF before the next delimiter.
                    return body.Skip(contentStart).Take(next - 2 - contentStart).ToArray();
                }
                start = next;
            }
            return null;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private static void Answer(HttpListenerContext context, int status, XElement answer)
        {
            Write(context, status, Encoding.UTF8.GetBytes(answer.ToString()));
        }

        private static void Write(HttpListenerContext context, int status, byte[] data, string contentType = "text/xml; charset=utf-8")
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}
