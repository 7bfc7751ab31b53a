/*
 * A package is filled either from its properties or by Load from a zip, and ToBytes turns it back
 * into a zip for Save and the Post methods. Monitoring data is held both as CSV text and as parsed
 * MonitoringData, and the other form is rebuilt from whichever was set. Each Post variant goes
 * through StartPost, which resets the post state, copies the form fields and starts a background
 * thread running DoPost. DoPost writes postSuccess, postError and postResponseUrl and clears
 * IsPosting last, so a caller polls IsPosting and only then reads the Get methods. SetUrl must be
 * called for the chosen Server before posting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Minotec.BenchmarkUtility.Monitoring;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// A result file: a zip archive with the result XML (Result.xml), the system info XML (SI.xml) and the monitoring
    /// data as CSV (Monitoring.csv). Post sends it, with the product and identity fields, as a multipart form to the
    /// URL set for the chosen server; the server answers with XML whose "status" is OK on success and whose "url" and
    /// "error" elements carry the result page and the reason of a refusal.
    /// </summary>
    internal class ResultPackage : IResultPackage
    {
        /// <summary>
        /// Load requires this entry. The other two are optional both when reading and when writing.
        /// </summary>
        private const string ResultEntry = "Result.xml";
        private const string SystemInfoEntry = "SI.xml";
        private const string MonitoringEntry = "Monitoring.csv";

        /// <summary>
        /// Timeout of a post, in milliseconds.
        /// </summary>
        private const int PostTimeout = 100000;

        /// <summary>
        /// DoPost looks up Server here on the worker thread; a missing entry throws there and ends
        /// up as the post error.
        /// </summary>
        private readonly Dictionary<ServerChoice, string> serverUrl = new Dictionary<ServerChoice, string>();
        /// <summary>
        /// A null monitoringCsv next to non-null monitoringData means the CSV has not been built
        /// yet; the getter builds it on demand.
        /// </summary>
        private string monitoringCsv;
        private MonitoringData monitoringData;
        private bool hideResult;
        private string resultName;
        /// <summary>
        /// Volatile because the worker thread writes it and the caller's thread polls it.
        /// </summary>
        private volatile bool isPosting;
        private bool postSuccess;
        private string postError = string.Empty;
        private string postResponseUrl = string.Empty;

        public ServerChoice Server { get; set; }

        public string CustomVersion { get; set; }

        public string FileName { get; private set; }

        public bool HideResult
        {
            set { hideResult = value; }
        }

        public bool IsPosting
        {
            get { return isPosting; }
        }

        /// <summary>
        /// The monitoring data as CSV; setting it parses it into MonitoringData.
        /// </summary>
        public string MonitoringCsv
        {
            get
            {
                // The CSV is built only once and then cached until MonitoringData or MonitoringCsv
                // is set again.
                if (monitoringCsv == null && monitoringData != null)
                {
                    var stream = new MemoryStream();
                    new CsvWriter(stream, monitoringData).Write();
                    monitoringCsv = CsvConstants.Encoding.GetString(stream.ToArray());
                }
                return monitoringCsv;
            }
            set
            {
                monitoringCsv = value;
                // Keeps both forms in step; setting null clears both.
                monitoringData = value == null ? null : new CsvParser(new MemoryStream(CsvConstants.Encoding.GetBytes(value))).Read().Data;
            }
        }

        public MonitoringData MonitoringData
        {
            get { return monitoringData; }
            set
            {
                monitoringData = value;
                // Dropping the cached CSV makes the getter rebuild it from the new data.
                monitoringCsv = null;
            }
        }

        public string ProductId { get; set; }

        public string ProductName { get; set; }

        public string ProductVersion { get; set; }

        public string Result { get; set; }

        public string ResultName
        {
            set { resultName = value; }
        }

        public string ResultVersion { get; set; }

        public byte[] SystemInfoData { get; set; }

        public string SystemInfoVersion { get; set; }

        /// <summary>
        /// The system info XML, an empty SystemInfo element when there is none.
        /// </summary>
        public XElement SystemInfoXml
        {
            get
            {
                // A placeholder element lets callers read the result without checking for null.
                if (SystemInfoData == null || SystemInfoData.Length == 0)
                {
                    return new XElement("SystemInfo");
                }
                // The bytes are taken to be UTF-8, the same form that ReadSystemInfo stores
                // through GetUTF8XML.
                using (var reader = new StreamReader(new MemoryStream(SystemInfoData), Encoding.UTF8))
                {
                    return XElement.Load(reader);
                }
            }
        }

        /// <summary>
        /// Product fields, Server, URLs, result name and hide flag stay as they are, and isPosting
        /// is left alone, so a post still running will set the post fields again when it finishes.
        /// </summary>
        public void Clear()
        {
            FileName = null;
            Result = null;
            SystemInfoData = null;
            SystemInfoVersion = null;
            MonitoringData = null;
            postSuccess = false;
            postError = string.Empty;
            postResponseUrl = string.Empty;
        }

        public string GetPostError()
        {
            return postError;
        }

        public string GetPostResponseUrl()
        {
            return postResponseUrl;
        }

        public bool GetPostSuccess()
        {
            return postSuccess;
        }

        /// <summary>
        /// Missing optional entries are set to null, so nothing from the previous content survives;
        /// FileName is set only after every entry has been read.
        /// </summary>
        public void Load(string filename)
        {
            using (ZipArchive archive = ZipFile.OpenRead(filename))
            {
                ZipArchiveEntry resultEntry = archive.GetEntry(ResultEntry);
                if (resultEntry == null)
                {
                    throw new InvalidDataException(filename + " is not a result file: it has no " + ResultEntry + ".");
                }
                Result = Encoding.UTF8.GetString(ReadEntry(resultEntry));

                ZipArchiveEntry systemInfoEntry = archive.GetEntry(SystemInfoEntry);
                SystemInfoData = systemInfoEntry == null ? null : ReadEntry(systemInfoEntry);

                ZipArchiveEntry monitoringEntry = archive.GetEntry(MonitoringEntry);
                // Goes through the setter, so the CSV is also parsed into MonitoringData.
                MonitoringCsv = monitoringEntry == null ? null : CsvConstants.Encoding.GetString(ReadEntry(monitoringEntry));
            }
            FileName = filename;
        }

        public void Post()
        {
            // ToBytes runs before StartPost, so a package without a result throws here and
            // IsPosting is never set.
            StartPost(ToBytes(), FileName, null);
        }

        public void Post(string filename)
        {
            // Sends the file's bytes as they are, without loading them into this package.
            StartPost(File.ReadAllBytes(filename), filename, null);
        }

        public void PostSteam(string steamTicket)
        {
            StartPost(ToBytes(), FileName, steamTicket);
        }

        public void PostSteam(string fileName, string steamTicket)
        {
            StartPost(File.ReadAllBytes(fileName), fileName, steamTicket);
        }

        public void ReadSystemInfo(ISystemInfo systemInfo)
        {
            if (systemInfo == null)
            {
                return;
            }
            SystemInfoData = systemInfo.GetUTF8XML();
            SystemInfoVersion = systemInfo.GetXMLVersion();
        }

        public void Save(string filename)
        {
            File.WriteAllBytes(filename, ToBytes());
            FileName = filename;
        }

        public void SetUrl(ServerChoice server, string url)
        {
            serverUrl[server] = url;
        }

        private static byte[] ReadEntry(ZipArchiveEntry entry)
        {
            using (Stream stream = entry.Open())
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                // The whole entry is read into memory.
                return buffer.ToArray();
            }
        }

        private static void WriteEntry(ZipArchive archive, string name, byte[] data)
        {
            using (Stream stream = archive.CreateEntry(name).Open())
            {
                stream.Write(data, 0, data.Length);
            }
        }

        private byte[] ToBytes()
        {
            if (Result == null)
            {
                throw new InvalidOperationException("The package holds no result.");
            }
            var buffer = new MemoryStream();
            // leaveOpen keeps buffer usable, because the archive writes its central directory only
            // when it is disposed, and ToArray must therefore come after this block.
            using (var archive = new ZipArchive(buffer, ZipArchiveMode.Create, true))
            {
                WriteEntry(archive, ResultEntry, Encoding.UTF8.GetBytes(Result));
                if (SystemInfoData != null)
                {
                    WriteEntry(archive, SystemInfoEntry, SystemInfoData);
                }
                // Read through the property so the CSV is built from MonitoringData when only that
                // is set.
                string csv = MonitoringCsv;
                if (csv != null)
                {
                    WriteEntry(archive, MonitoringEntry, CsvConstants.Encoding.GetBytes(csv));
                }
            }
            return buffer.ToArray();
        }

        /// <summary>
        /// IsPosting is set before this returns, so a caller can wait on it at once.
        /// </summary>
        private void StartPost(byte[] package, string fileName, string steamTicket)
        {
            // Reset before the thread starts, so a poller never sees the outcome of an earlier
            // post.
            isPosting = true;
            postSuccess = false;
            postError = string.Empty;
            postResponseUrl = string.Empty;

            // Field values are captured now, so later property changes do not affect this post,
            // but Server and the URL table are only read in DoPost.
            var fields = new Dictionary<string, string>();
            fields["product_id"] = ProductId;
            fields["product_name"] = ProductName;
            fields["product_version"] = ProductVersion;
            fields["result_version"] = ResultVersion;
            fields["custom_version"] = CustomVersion;
            fields["systeminfo_version"] = SystemInfoVersion;
            fields["result_name"] = resultName;
            fields["hide_result"] = hideResult ? "1" : "0";
            fields["application_id"] = Identifier.ApplicationId;
            fields["install_id"] = Identifier.InstallId;
            fields["key"] = Identifier.KeyHash;
            if (steamTicket != null)
            {
                fields["steam_ticket"] = steamTicket;
            }
            // Only the name part is sent; for example C:\res\run1.zip gives run1.zip, and a
            // package never saved or loaded gives result.zip.
            string name = string.IsNullOrEmpty(fileName) ? "result.zip" : Path.GetFileName(fileName);

            var thread = new Thread(() => DoPost(package, name, fields));
            // A background thread does not keep the process alive if it exits while a post is
            // pending.
            thread.IsBackground = true;
            thread.Start();
        }

        private void DoPost(byte[] package, string fileName, Dictionary<string, string> fields)
        {
            try
            {
                // A random 32-hex-digit boundary is very unlikely to appear inside the zip bytes.
                string boundary = "----" + Guid.NewGuid().ToString("N");
                var body = new MemoryStream();
                foreach (KeyValuePair<string, string> field in fields)
                {
                    // Null values are sent as empty strings.
                    WriteText(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"\r\n\r\n" + (field.Value ?? string.Empty) + "\r\n");
                }
                WriteText(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"result\"; filename=\"" + fileName
                    + "\"\r\nContent-Type: application/zip\r\n\r\n");
                body.Write(package, 0, package.Length);
                // The trailing "--" marks the final boundary.
                WriteText(body, "\r\n--" + boundary + "--\r\n");

                var request = (HttpWebRequest)WebRequest.Create(serverUrl[Server]);
                request.Method = "POST";
                request.Timeout = PostTimeout;
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                // The body is fully built in memory first, so its length is known before the
                // request stream is opened.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    body.WriteTo(stream);
                }

                HttpWebResponse response;
                try
                {
                    // GetResponse throws WebException for non-success status codes, which the
                    // catch below handles.
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException e)
                {
                    // A refusal still carries the server's answer.
                    if (e.Response == null)
                    {
                        throw;
                    }
                    response = (HttpWebResponse)e.Response;
                }
                using (response)
                using (Stream stream = response.GetResponseStream())
                {
                    XElement answer = XElement.Load(stream);
                    postResponseUrl = (string)answer.Element("url") ?? string.Empty;
                    postError = (string)answer.Element("error") ?? string.Empty;
                    // Both HTTP 200 and status "OK" are needed; a 200 whose status is anything
                    // else is a failure.
                    postSuccess = response.StatusCode == HttpStatusCode.OK && (string)answer.Element("status") == "OK";
                    if (!postSuccess && postError.Length == 0)
                    {
                        // Fallback when the server gives no reason, for example "The server
                        // refused the result (500)."
                        postError = "The server refused the result (" + (int)response.StatusCode + ").";
                    }
                }
            }
            catch (Exception e)
            {
                // Network errors, timeouts, a missing URL or an answer that is not XML all end
                // here as a message, so nothing escapes the thread.
                postSuccess = false;
                postError = e.Message;
            }
            finally
            {
                // Cleared last, after the result fields have been written, so a poller that sees
                // false reads the finished outcome.
                isPosting = false;
            }
        }

        private static void WriteText(Stream stream, string text)
        {
            // Headers and field values are encoded as UTF-8.
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
