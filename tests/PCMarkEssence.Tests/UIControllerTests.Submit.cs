using System.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace PCMarkEssence.Tests
{
    /// <summary>
    /// Submitting results online to the stand-in online service, where the Localhost server choice looks for it.
    /// </summary>
    public partial class UIControllerTests
    {
        private static readonly OnlineInstructions Localhost = new OnlineInstructions(ServerChoice.Localhost, true, false, false);

        [Fact]
        public void ASavedAndTheCurrentResultAreSubmittedAndGetTheirResultUrl()
        {
            WriteWorkSuites(2, 4, 8);
            RunWorkOnAThread();
            m_Controller.FinalizeResult();
            m_Controller.Options.Server = ServerChoice.Localhost;
            string saved = m_Controller.SaveUnique("");
            using (var server = new OnlineServer.OnlineServer("http://localhost/", "", "8.5.0", "4.30.0.0"))
            {
                server.Start();

                // As the results tab's "submit saved" does; the server answers with the result's page.
                Assert.Equal(new[] { "http://localhost/result/1" }, m_Controller.SubmitSaved(new[] { saved }, Localhost).ToArray());
                // The loaded result is known to the server by its run id: it is not posted again.
                Assert.True(m_Controller.Submit(Localhost));
                Assert.Equal("http://localhost/result/1", m_Controller.ViewResultOnlineUrl);
                Assert.NotNull(m_Controller.BenchmarkRunJson);
                Assert.Null(m_Controller.LastOnlineValidationError);
            }
        }

        [Fact]
        public void SubmittingWithTheServerDownFails()
        {
            WriteWorkSuites(2, 4, 8);
            RunWorkOnAThread();
            m_Controller.FinalizeResult();
            m_Controller.Options.Server = ServerChoice.Localhost;

            Assert.False(m_Controller.Submit(Localhost));

            Assert.Null(m_Controller.ViewResultOnlineUrl);
            Assert.Equal("Connecting to www.benchresults.example failed. Are you connected to network?", m_Controller.LastOnlineValidationError.ShortHelpfulMessage);
        }
    }
}
