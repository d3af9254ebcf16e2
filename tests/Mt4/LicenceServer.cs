using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace ForexTradeCopier.Tests.Mt4
{
    /// <summary>
    /// The licence-server stand-in (stubs/licence-server) on the loopback port that the tests'
    /// App.config names in LicenseServerUrl and ACWebServiceUrl.
    /// </summary>
    public sealed class LicenceServer : IDisposable
    {
        private readonly Process server;

        public LicenceServer()
        {
            int port = new Uri(ConfigurationManager.AppSettings["LicenseServerUrl"]).Port;
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "licence-server", "server.py") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The server prints its port once it listens.
            server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            server.Kill();
            server.Dispose();
        }
    }
}
