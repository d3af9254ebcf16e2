/*
 * Checks how licence key answers are read. One test sends a key request while the LicenceServer of
 * its using block runs, and expects the refusal to come back as a well-formed error that carries
 * the server's message and no key. The other test gives ProcessResponse an HTML page and expects
 * an error that is not well-formed but still quotes the page.
 */
using System;
using NorraLio.Lib;
using Xunit;

namespace ForexTradeCopier.Tests.Mt4
{
    /// <summary>
    /// The key check against the licence-server stand-in (stubs/licence-server).
    /// </summary>
    public class LicenceServerTests
    {
        [Fact]
        public void TheServersRefusalComesBackAsAnErrorWithItsMessage()
        {
            using (new LicenceServer())
            {
                KeyResponse response = Utils.ProcessResponse(Utils.GetWebResponseInText("FC2-0000-0000-0000", Utils.GetHardwareId(), "FC2", "Name", "name@example.com"));

                Assert.True(response.HasError);
                // HasError and IsResponseOk vary apart: a refusal is an error yet still a
                // well-formed answer, unlike the HTML page in the next test.
                Assert.True(response.IsResponseOk);
                Assert.Equal("This licence server is a stand-in: it refuses every key.", response.Message);
                Assert.Null(response.Key);
            }
        }

        [Fact]
        public void AnAnswerOfAnotherFormIsAnError()
        {
            KeyResponse response = Utils.ProcessResponse("<html>Service Unavailable</html>");

            Assert.True(response.HasError);
            Assert.False(response.IsResponseOk);
            Assert.Contains("Service Unavailable", response.Message);
        }
    }
}
