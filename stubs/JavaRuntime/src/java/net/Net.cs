// Stand-in for java.net's URI and URL (parsing and the parts the converted code reads), and URLConnection /
// HttpURLConnection for http(s) URLs on System.Net.Http (no automatic decompression, like Java).
namespace java.net
{
    public class URISyntaxException : java.lang.Exception
    {
        public URISyntaxException(string input, string reason) : base(reason + ": " + input) { }
    }

    public class MalformedURLException : java.io.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }

    public sealed class URI : java.lang.Object
    {
        private readonly string text;

        public URI(string str)
        {
            if (str == null)
                throw new java.lang.NullPointerException();
            // Only a space is rejected here; Java's URI parser also rejects other illegal
            // characters and malformed syntax.
            if (str.IndexOf(' ') >= 0)
                throw new URISyntaxException(str, "Illegal character in path");
            text = str;
        }

        public static URI create(string str)
        {
            try
            {
                return new URI(str);
            }
            catch (URISyntaxException e)
            {
                throw new java.lang.IllegalArgumentException(e.getMessage(), e);
            }
        }

        public string getScheme()
        {
            int colon = text.IndexOf(':');
            // Everything before the first colon counts as the scheme, so "a/b:c" gives "a/b",
            // where Java requires a valid scheme and returns null for such a relative reference.
            return colon > 0 ? text.Substring(0, colon) : null;
        }

        public override bool equals(object obj)
        {
            // Compares the raw text, so a difference in the case of the scheme or host makes two
            // URIs unequal, unlike Java's URI.equals.
            return obj is URI u && u.text == text;
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(text);
        }

        public override string toString()
        {
            return text;
        }
    }

    public sealed class URL : java.lang.Object
    {
        private readonly System.Uri uri;

        public URL(URL context, string spec)
        {
            // A null context throws a NullReferenceException here, where Java parses spec on its
            // own.
            if (!System.Uri.TryCreate(context.uri, spec, out uri))
                throw new MalformedURLException("no protocol: " + spec);
        }

        public URL(string spec)
        {
            if (!System.Uri.TryCreate(spec, System.UriKind.Absolute, out uri))
                throw new MalformedURLException("no protocol: " + spec);
        }

        public URLConnection openConnection()
        {
            // Java also opens file:, jar: and ftp: URLs; here only http and https get a
            // connection.
            if (uri.Scheme == "http" || uri.Scheme == "https")
                return new HttpURLConnection(this);
            throw new java.io.IOException("unsupported protocol: " + uri.Scheme);
        }

        internal System.Uri Uri => uri;

        public override bool equals(object obj)
        {
            return obj is URL u && u.uri.Equals(uri);
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(uri.OriginalString);
        }

        public override string toString()
        {
            return uri.OriginalString;
        }
    }

    public abstract class URLConnection : java.lang.Object
    {
        protected URL url;

        protected int connectTimeout;

        protected int readTimeout;

        protected readonly System.Collections.Generic.Dictionary<string, string> requestProperties = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

        protected URLConnection(URL url)
        {
            this.url = url;
        }

        public virtual void setConnectTimeout(int timeout)
        {
            if (timeout < 0)
                throw new java.lang.IllegalArgumentException("timeout can not be negative");
            connectTimeout = timeout;
        }

        public virtual void setReadTimeout(int timeout)
        {
            if (timeout < 0)
                throw new java.lang.IllegalArgumentException("timeout can not be negative");
            readTimeout = timeout;
        }

        public virtual void setRequestProperty(string key, string value) { requestProperties[key] = value; }

        public abstract void connect();

        public abstract java.io.InputStream getInputStream();

        public abstract string getHeaderField(string name);

        public virtual string getContentType() { return getHeaderField("content-type"); }

        public virtual string getContentEncoding() { return getHeaderField("content-encoding"); }
    }

    public class SocketTimeoutException : java.io.IOException
    {
        public SocketTimeoutException(string message) : base(message) { }
    }

    /// <summary>A GET request; as in Java, a status of 400 or more makes getInputStream throw (404 as FileNotFoundException).</summary>
    public class HttpURLConnection : URLConnection
    {
        private static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.None, UseProxy = false }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

        private System.Net.Http.HttpResponseMessage response;

        private byte[] body;

        protected internal HttpURLConnection(URL url)
            : base(url)
        {
        }

        public override void connect()
        {
            if (response != null)
                return;
            var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url.Uri);
            foreach (var p in requestProperties)
                request.Headers.TryAddWithoutValidation(p.Key, p.Value);
            // The two timeouts are added into one limit for the whole request and body read, while
            // Java applies them separately, one to connecting and one to each read.
            int limit = connectTimeout + readTimeout;
            using (var cts = limit > 0 ? new System.Threading.CancellationTokenSource(limit) : new System.Threading.CancellationTokenSource())
            {
                try
                {
                    response = client.SendAsync(request, cts.Token).GetAwaiter().GetResult();
                    body = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                }
                catch (System.OperationCanceledException)
                {
                    throw new SocketTimeoutException("Read timed out");
                }
                catch (System.Net.Http.HttpRequestException e)
                {
                    throw new ConnectException(e.Message);
                }
            }
        }

        public override java.io.InputStream getInputStream()
        {
            connect();
            int code = (int)response.StatusCode;
            if (code == 404 || code == 410)
                throw new java.io.FileNotFoundException(url.toString());
            if (code >= 400)
                throw new java.io.IOException("Server returned HTTP response code: " + code + " for URL: " + url.toString());
            return new java.io.ByteArrayInputStream(body);
        }

        public override string getHeaderField(string name)
        {
            connect();
            System.Collections.Generic.IEnumerable<string> values;
            if (response.Headers.TryGetValues(name, out values) || (response.Content != null && response.Content.Headers.TryGetValues(name, out values)))
                return System.Linq.Enumerable.LastOrDefault(values);
            return null;
        }
    }

    public class UnknownHostException : java.io.IOException
    {
    }

    public class ConnectException : java.io.IOException
    {
        public ConnectException(string message) : base(message) { }
    }
}
