/*
 * Runs the online messenger against an HTTP server on the local machine. The constructor starts
 * the server, registers URLs for two server choices and selects the local one. Dispose stops the
 * server again; xUnit builds a new instance of the class for each test, so each test has its own
 * server. The tests cover update checks, key validation, run and set status messages, a refused
 * request handed to the error handler, and a server choice with no URL.
 */
using System;
using System.Collections.Generic;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// Online messages against the stand-in online service on 127.0.0.1, chosen through ServerChoice.Localhost.
    /// </summary>
    public class OnlineMessengerTests : IDisposable
    {
        private readonly OnlineServer.OnlineServer server;
        private readonly IOnlineMessenger messenger;

        public OnlineMessengerTests()
        {
            // Identifier is static, so these values hold for everything else running in the
            // process.
            Identifier.ApplicationId = "OnlineTests";
            Identifier.ProductKeyFile = "OnlineTests_key.dat";
            string baseUrl;
            server = TestSupport.StartServer(out baseUrl);
            messenger = TestSupport.Factory.CreateOnlineMessenger();
            messenger.SetUrl(ServerChoice.Official, "http://www.benchresults.example/messaging/pcm8");
            messenger.SetUrl(ServerChoice.Localhost, baseUrl + "messaging/pcm8");
            messenger.Server = ServerChoice.Localhost;
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void UpdateCheckReportsTheNewerVersion()
        {
            bool available;
            string message, url, latest, latestSystemInfo;
            // A true return means the request completed. available then tells whether the server
            // knows a newer version: 8.0.0 is older than 8.5.0, so it does.
            Assert.True(messenger.RequestApplicationUpdate("8.0.0", "4.28.0.0", "en", out available, out message, out url, out latest, out latestSystemInfo));
            Assert.True(available);
            Assert.Equal("8.5.0", latest);
            Assert.Equal("4.30.0.0", latestSystemInfo);
            Assert.Equal("http://www.example.com/download", url);

            // 9.0.0 is newer than the reported 8.5.0, so no update is available.
            Assert.True(messenger.RequestApplicationUpdate("9.0.0", "4.28.0.0", "en", out available, out message, out url, out latest, out latestSystemInfo));
            Assert.False(available);
        }

        [Fact]
        public void KeyActivationIsRefused()
        {
            bool valid;
            string message, url;
            // Both overloads, with and without version numbers, complete the request. Both report
            // the key as not valid.
            Assert.True(messenger.RequestValidateKey("PCM8-ADV-22222-33333-44445-55555", "8.0.0", "4.28.0.0", "en", out valid, out message, out url));
            Assert.False(valid);
            Assert.True(messenger.RequestValidateKey("PCM8-ADV-22222-33333-44445-55555", "en", out valid, out message, out url));
            Assert.False(valid);
        }

        /// <summary>
        /// The errors handed to the error handler while the action runs.
        /// </summary>
        private static List<IError> Errors(Action action)
        {
            var errors = new List<IError>();
            // Unqualified here: without System.IO imported, ErrorEventHandler is the library's own
            // type.
            ErrorEventHandler handler = e => errors.Add(e);
            SimpleErrorHandler.Instance.OnError += handler;
            try
            {
                // The handler is removed in finally even if the action throws, so it collects
                // nothing from later tests.
                action();
            }
            finally
            {
                SimpleErrorHandler.Instance.OnError -= handler;
            }
            return errors;
        }

        [Fact]
        public void BenchmarkAndSetStatusReachTheService()
        {
            string url = null;
            List<IError> errors = Errors(() =>
            {
                messenger.StatusBenchmarkBegin("run-7", "<benchmark/>");
                Assert.True(messenger.RequestSetComplete("run-7", "Pcm8Writing", out url));
                messenger.StatusBenchmarkComplete("run-7");
            });

            Assert.Empty(errors);
            // The URL returned for a completed set ends with run/, the run id and the set name.
            Assert.EndsWith("run/run-7/Pcm8Writing", url);
        }

        [Fact]
        public void RefusedRequestIsHandedToTheErrorHandler()
        {
            string url;
            // The service refuses a set status without a set.
            List<IError> errors = Errors(() => Assert.False(messenger.RequestSetComplete("run-7", string.Empty, out url)));

            // Exactly one error is expected. It is a general error carrying the network-problem
            // code, and the HTTP status 400 appears in its long detail.
            IError error = Assert.Single(errors);
            Assert.Equal(ErrorTopic.General, error.Topic);
            Assert.Equal(AbstractError.GetMessageCodeDescription(MessageCodeEnum.NetworkProblemToMinotecCom), error.MessageCodeString);
            Assert.Contains("400", error.LongDetailedError);
        }

        [Fact]
        public void ServerWithoutAnUrlFailsTheRequest()
        {
            // No URL was registered for Development, so the request fails and returns false.
            messenger.Server = ServerChoice.Development;
            bool valid;
            string message, url;
            Assert.False(messenger.RequestValidateKey("PCM8-ADV-22222-33333-44445-55555", "en", out valid, out message, out url));
        }
    }
}
