/*
 * Talks to a result server over HTTP GET. Each public request method starts from BuildRequest's
 * common parameters, adds its own, and passes an action name to DoRequest. DoRequest builds the
 * URL from the address registered for the current Server, fetches the reply and loads it as XML.
 * SetUrl must be called for the selected server before any request, because the address is looked
 * up by key. Request methods report through out parameters and return false when there is no reply
 * or a required element is missing or malformed; failures come back as a GeneralError inside
 * RequestResult rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Implemenation of IOnlineMessenger.
    /// </summary>
    internal class OnlineMessenger : IOnlineMessenger, IOnlineInteractor
    {
        private ServerChoice server;

        /// <summary>
        /// Holds one base address per server choice; it is filled only through SetUrl and read by
        /// DoRequest for the current server.
        /// </summary>
        private Dictionary<ServerChoice, string> serverUrl = new Dictionary<ServerChoice, string>();

        #region IOnlineInteractor Members

        public ServerChoice Server
        {
            get { return server; }
            set { server = value; }
        }

        public bool RequestApplicationUpdate(
            string benchmarkVersion, string systemInfoVersion, string locale, out bool updateAvailable,
            out string uiMessage, out string upgradeUrl
            , out string latestBenchmarkVersion, out string latestSystemInfoVersion)
        {
            updateAvailable = false;
            uiMessage = String.Empty;
            upgradeUrl = String.Empty;
            latestBenchmarkVersion = String.Empty;
            latestSystemInfoVersion = String.Empty;

            // Starts from the shared time, id and key-hash parameters; the three lines below are
            // added to them.
            Dictionary<string, string> request = BuildRequest();

            request["benchmark_version"] = benchmarkVersion;
            request["systeminfo_version"] = systemInfoVersion;
            request["locale"] = locale;

            
            RequestResult rr = DoRequest("application_update", request);
            // A failed request is handed to the shared error handler, and the null reply then
            // still makes the method return false below.
            if (rr.Error != null)
            {
                SimpleErrorHandler.Instance.Handle(rr.Error);
            }
            

            if (rr.ResponseXml == null)
            {
                return false;
            }

            // Elements are parsed in order, and the first missing or malformed one returns false;
            // out values parsed before it keep their values, while later ones stay empty.
            if (!ParseBool(rr.ResponseXml, "update_available", out updateAvailable))
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "ui_message", out uiMessage))
            {
                return false;
            }

            if (!ParseUrl(rr.ResponseXml, "url", out upgradeUrl))
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "latest_benchmark_version", out latestBenchmarkVersion))
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "latest_systeminfo_version", out latestSystemInfoVersion))
            {
                return false;
            }

            return true;
        }

        public bool RequestSetComplete(string benchmarkRunId, string set, out string url)
        {
            url = String.Empty;

            Dictionary<string, string> request = BuildRequest();

            request["set"] = set;
            request["benchmark_run_id"] = benchmarkRunId;


            RequestResult rr = DoRequest("set_complete", request);
            if (rr.Error != null)
            {
                SimpleErrorHandler.Instance.Handle(rr.Error);
            }

            if (rr.ResponseXml == null)
            {
                return false;
            }

            // Only a url element is required; an empty element still succeeds and yields an empty
            // string.
            if (!ParseString(rr.ResponseXml, "url", out url))
            {
                return false;
            }


            return true;
        }

        public bool RequestValidateKey(
            string key, string uiVersion, string systemInfoVersion, string locale, out bool isValid,
            out string uiMessage, out string url)
        {
            isValid = false;
            uiMessage = String.Empty;
            url = String.Empty;

            Dictionary<string, string> request = BuildRequest();

            // Replaces the key hash set by BuildRequest with the key being activated.
            request["key"] = key;
            request["benchmark_version"] = uiVersion;
            request["systeminfo_version"] = systemInfoVersion;
            request["locale"] = locale;


            // Unlike the other requests, a failed request here is not passed to the error handler;
            // the caller only sees false.
            RequestResult rr = DoRequest("activate_key", request);
            if (rr.ResponseXml == null)
            {
                return false;
            }

            if (!ParseBool(rr.ResponseXml, "is_valid", out isValid))
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "ui_message", out uiMessage))
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "url", out url))
            {
                return false;
            }

            return true;
        }

        public bool RequestValidateKey(string key, string locale, out bool isValid, out string uiMessage, out string url)
        {
            isValid = false;
            uiMessage = string.Empty;
            url = string.Empty;
            Dictionary<string, string> request = BuildRequest();
            // Only the key is added to the shared parameters. The reply must hold the same three
            // elements as the longer overload, but they are parsed in a different order.
            request["key"] = key;

            RequestResult rr = DoRequest("activate_key", request);
            if (rr.ResponseXml == null)
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "ui_message", out uiMessage))
            {
                return false;
            }

            if (!ParseString(rr.ResponseXml, "url", out url))
            {
                return false;
            }

            if (!ParseBool(rr.ResponseXml, "is_valid", out isValid))
            {
                return false;
            }

            return true;
        }

        public void SetUrl(ServerChoice server, string url)
        {
            // A later call for the same server overwrites the earlier address.
            serverUrl[server] = url;
        }

        public void StatusBenchmarkBegin(string benchmarkRunId, string benchmarkDefinition)
        {
            Dictionary<string, string> request = BuildRequest();

            request["definition"] = benchmarkDefinition;
            request["benchmark_run_id"] = benchmarkRunId;

            // Status notices read nothing from the reply; only an error is acted on.
            RequestResult result = DoRequest("benchmark_begin", request);
            if (result.Error != null)
            {
                SimpleErrorHandler.Instance.Handle(result.Error);
            }
        }

        public void StatusBenchmarkComplete(string benchmarkRunId)
        {
            Dictionary<string, string> request = BuildRequest();

            request["benchmark_run_id"] = benchmarkRunId;


            RequestResult result = DoRequest("benchmark_complete", request);
            if (result.Error != null)
            {
                SimpleErrorHandler.Instance.Handle(result.Error);
            }
        }

        #endregion

        /// <summary>
        /// Carries the outcome of DoRequest: on success ResponseXml is set and Error is null; on
        /// any failure ResponseXml stays null and Error holds a GeneralError.
        /// </summary>
        public struct RequestResult
        {
            public XElement ResponseXml;

            public IError Error;
        }

        private Dictionary<string, string> BuildRequest()
        {
            Dictionary<string, string> request = new Dictionary<string, string>();

            // The round-trip format gives an ISO 8601 timestamp with fractional seconds and the
            // local offset.
            request["time"] = DateTime.Now.ToString("o");
            request["application_id"] = Identifier.ApplicationId;
            request["install_id"] = Identifier.InstallId;
            // Callers may overwrite this entry, since the dictionary keeps one value per name.
            request["key"] = Identifier.KeyHash;

            return request;
        }

        private RequestResult DoRequest(string action, Dictionary<string, string> requestParams)
        {
            string requestUrl = string.Empty;
            RequestResult rr = new RequestResult();
            try
            {
                // This is a process-wide ServicePointManager setting, so it also affects every
                // other HTTP request made in the process.
                ServicePointManager.Expect100Continue = false;
                // Throws KeyNotFoundException if SetUrl was never called for the current server;
                // the catch below turns that into an error result.
                requestUrl = serverUrl[server];

                if (!requestUrl.EndsWith("/"))
                {
                    requestUrl += "/";
                }

                // Example: a base ending in /api with action set_complete becomes
                // .../api/set_complete? followed by name=value& for every parameter, so the
                // finished URL always ends in an ampersand.
                requestUrl = requestUrl + action + "?";

                foreach (string param in requestParams.Keys)
                {
                    // Only values are percent-escaped, while parameter names are used as written;
                    // a null value makes EscapeDataString throw, which ends up as an error result.
                    requestUrl = requestUrl + param + "=" +
                                 Uri.EscapeDataString(requestParams[param]) + "&";
                }

                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(requestUrl);
                // The timeout is in milliseconds, so this is 100 seconds.
                request.Timeout = 100000;
                request.Method = "GET";

                // GetResponse throws WebException for HTTP error statuses as well as for
                // connection failures, so both reach the catch.
                using (HttpWebResponse response = (HttpWebResponse) request.GetResponse()) 
                using (Stream responseStream = response.GetResponseStream())
                using (XmlReader responseReader = XmlReader.Create(responseStream))
                {
                    // The whole reply must be well-formed XML; the loaded element is its root, and
                    // the Parse helpers look only at that root's direct children.
                    XElement responseXml = XElement.Load(responseReader);

                    responseReader.Close();
                    response.Close();

                    rr.ResponseXml = responseXml;
                }
            }
            catch (Exception e)
            {
                // Every kind of failure, including a missing server address or malformed XML, is
                // reported with the same network-problem code; the message and URL are also
                // written to the console.
                rr.Error = new GeneralError(this, MessageCodeEnum.NetworkProblemToMinotecCom, "Online request failed.", e);
                Console.WriteLine(e.Message + ":" + requestUrl);
            }

            return rr;
        }

        private bool ParseBool(XElement xml, string elementName, out bool value)
        {
            value = false;

            XElement element;

            element = xml.Element(elementName);
            if (element == null)
            {
                return false;
            }
            // Boolean.TryParse accepts only true or false, ignoring case and surrounding
            // whitespace, so a value such as 1 fails.
            if (!Boolean.TryParse(element.Value, out value))
            {
                return false;
            }

            return true;
        }

        private bool ParseString(XElement xml, string elementName, out string value)
        {
            value = String.Empty;

            XElement element;

            element = xml.Element(elementName);
            if (element == null)
            {
                return false;
            }
            // An element that is present but empty yields an empty string and still counts as
            // success.
            value = element.Value;

            return true;
        }

        private bool ParseUrl(XElement xml, string elementName, out string url)
        {
            string urlString = string.Empty;
            url = String.Empty;
            if (!ParseString(xml, elementName, out urlString))
            {
                return false;
            }

            if (urlString.StartsWith("http://www.") || urlString.StartsWith("https://www."))
            {
                url = urlString;
                return true;
            }
            return false;
        }
    }
}
