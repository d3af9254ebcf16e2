/*
 * Runs aiosmtpd in a child python3 process on the loopback port named by SmtpPort. Its Mailbox
 * handler stores each received message as a file in a fresh Maildir. The constructor returns only
 * once a TCP connection to the port succeeds. Mails reads the delivered files back, and Dispose
 * kills the process and removes the Maildir.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace ForexTradeCopier.Tests.LogCollector
{
    /// <summary>
    /// Debian's aiosmtpd on the loopback port that the tests' App.config names (SmtpPort),
    /// keeping what arrives in a Maildir.
    /// </summary>
    public sealed class SmtpServer : IDisposable
    {
        private readonly Process process;
        private readonly string maildir = Path.Combine(Path.GetTempPath(), "fc-maildir-" + Guid.NewGuid().ToString("N"));

        public SmtpServer()
        {
            string endpoint = "127.0.0.1:" + ConfigurationManager.AppSettings["SmtpPort"];
            // The Mailbox handler takes the Maildir path as its argument.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l " + endpoint + " -c aiosmtpd.handlers.Mailbox " + maildir)
            {
                UseShellExecute = false
            });
            // The loop polls up to 100 times, 100 ms apart (about ten seconds), then gives up with
            // a TimeoutException.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // The connection is only a probe: once it opens, the server is listening, and
                    // returning ends the wait.
                    using (new TcpClient("127.0.0.1", int.Parse(ConfigurationManager.AppSettings["SmtpPort"])))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("The SMTP server did not start on " + endpoint);
        }

        /// <summary>The raw text of each mail received, oldest first.</summary>
        public string[] Mails
        {
            get
            {
                // Maildir delivers into its "new" subfolder, which may not exist before the first
                // mail; in that case the getter returns an empty array.
                string folder = Path.Combine(maildir, "new");
                return Directory.Exists(folder)
                    ? Directory.GetFiles(folder).OrderBy(File.GetLastWriteTimeUtc).Select(File.ReadAllText).ToArray()
                    : new string[0];
            }
        }

        public void Dispose()
        {
            // Kill throws on a process that has already exited, hence the check; WaitForExit then
            // lets the next server on the same port start after this one has gone.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            if (Directory.Exists(maildir)) Directory.Delete(maildir, true);
        }
    }
}
