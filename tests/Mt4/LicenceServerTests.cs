using System;
using System.Diagnostics;
using System.IO;
using NorraLio.Lib;
using Xunit;

namespace ForexTradeCopier.Tests.Mt4
{
    /// <summary>
    /// The key check against the licence-server stand-in (stubs/licence-server), started on a
    /// free loopback port. The check reads the server's address from the running program's
    /// config, so it runs in an application domain of its own whose config names that port.
    /// </summary>
    public class LicenceServerTests : IDisposable
    {
        private readonly Process server;
        private readonly string configFile = Path.Combine(Path.GetTempPath(), "fc-licence-" + Guid.NewGuid().ToString("N") + ".config");

        public LicenceServerTests()
        {
            server = StartServer("0");
            string port = server.StandardOutput.ReadLine().Substring("listening on ".Length);
            File.WriteAllText(configFile,
                "<configuration><appSettings><add key=\"LicenseServerUrl\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");
        }

        /// <summary>
        /// The stand-in on the port given (0: a free one); its first line says which.
        /// </summary>
        public static Process StartServer(string port)
        {
            var info = new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "licence-server", "server.py") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            return Process.Start(info);
        }

        public void Dispose()
        {
            server.Kill();
            server.Dispose();
            File.Delete(configFile);
        }

        public class KeyCheck : MarshalByRefObject
        {
            public string[] Run(string key)
            {
                KeyResponse response = Utils.ProcessResponse(Utils.GetWebResponseInText(key, Utils.GetHardwareId(), "FC2", "Name", "name@example.com"));
                return new[] { response.HasError.ToString(), response.IsResponseOk.ToString(), response.Message, response.Key };
            }
        }

        [Fact]
        public void TheServersRefusalComesBackAsAnErrorWithItsMessage()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configFile };
            AppDomain domain = AppDomain.CreateDomain("licence check", null, setup);
            try
            {
                var check = (KeyCheck)domain.CreateInstanceAndUnwrap(typeof(KeyCheck).Assembly.FullName, typeof(KeyCheck).FullName);
                Assert.Equal(new[] { "True", "True", "This licence server is a stand-in: it refuses every key.", null }, check.Run("FC2-0000-0000-0000"));
            }
            finally
            {
                AppDomain.Unload(domain);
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
