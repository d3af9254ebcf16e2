using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace NorraLio.Lib
{
    public static class Utils
    {
        public delegate void EmptyDelegate();

        public static readonly CultureInfo EN_US_Culture = new CultureInfo("en-US");

        private static readonly DateTime MtEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// The program's own experts, each with the settings file it reads from its terminal's
        /// MQL4\Files folder.
        /// </summary>
        private static readonly Dictionary<string, string> KnownExperts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "SourceEA", "configSource.xml" },
            { "ReceiverEA", "configReceiver.xml" }
        };

        /// <summary>
        /// The name of a terminal's folder in the copier's data: a 32-bit hash of the path that an
        /// MQL4 expert can compute the same way from its TerminalPath() (h = h * 31 + char).
        /// </summary>
        public static string SpecialMtHash(string s)
        {
            uint hash = 0;
            foreach (char c in s)
            {
                hash = unchecked(hash * 31 + c);
            }
            return hash.ToString();
        }

        /// <summary>
        /// An MQL datetime: whole seconds since 1970-01-01; no date gives 0.
        /// </summary>
        public static long GetMtDateTime(DateTime? dt)
        {
            return dt.HasValue ? (long)(dt.Value - MtEpoch).TotalSeconds : 0;
        }

        public static string GetBoolAsMqlString(bool value)
        {
            return value ? "true" : "false";
        }

        public static string GetUserFriendlyListDescription(this IEnumerable<string> list, string separator)
        {
            return string.Join(separator, list);
        }

        public static void EnsureDirectoryExists(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        public static bool IsKnownExpertName(string name)
        {
            return name != null && KnownExperts.ContainsKey(name);
        }

        internal static string GetExpertSettingsFileName(string expertName)
        {
            return KnownExperts[expertName];
        }

        internal static string GetExpertName(EaType type)
        {
            switch (type)
            {
                case EaType.Source: return "SourceEA";
                case EaType.Receiver: return "ReceiverEA";
                default: throw new ArgumentOutOfRangeException("type");
            }
        }

        public static EaType GetOppositeEAType(EaType type)
        {
            switch (type)
            {
                case EaType.Source: return EaType.Receiver;
                case EaType.Receiver: return EaType.Source;
                default: throw new ArgumentOutOfRangeException("type");
            }
        }

        public static bool IsMetaTraderFolder(string path)
        {
            return File.Exists(Path.Combine(path, "terminal.exe"));
        }

        public static bool IsMetaTraderRunning()
        {
            return Process.GetProcessesByName("terminal").Length > 0;
        }

        /// <summary>
        /// The profile the terminal opens: the one profiles\lastprofile.ini names, else "default";
        /// null for no terminal folder (a terminal without a roaming folder).
        /// </summary>
        public static string GetActiveProfilePath(string mtPath)
        {
            if (mtPath == null)
                return null;
            string profiles = Path.Combine(mtPath, "profiles");
            string lastProfileIni = Path.Combine(profiles, "lastprofile.ini");
            string name = File.Exists(lastProfileIni) ? File.ReadAllText(lastProfileIni).Trim() : "";
            return Path.Combine(profiles, name.Length > 0 ? name : "default");
        }

        /// <summary>
        /// The profile whose charts the terminal wrote last (it writes the open profile's charts
        /// when it closes); the active profile when no other was written later.
        /// </summary>
        public static string GetLastUsedProfileDir(string mtPath)
        {
            string lastUsed = GetActiveProfilePath(mtPath);
            DateTime lastWrite = GetLastChartWriteTime(lastUsed);
            foreach (string profile in Directory.GetDirectories(Path.Combine(mtPath, "profiles")))
            {
                if (GetLastChartWriteTime(profile) > lastWrite)
                {
                    lastUsed = profile;
                    lastWrite = GetLastChartWriteTime(profile);
                }
            }
            return lastUsed;
        }

        private static DateTime GetLastChartWriteTime(string profile)
        {
            if (!Directory.Exists(profile))
                return DateTime.MinValue;
            return Directory.GetFiles(profile, "*.chr").Select(File.GetLastWriteTimeUtc).DefaultIfEmpty(DateTime.MinValue).Max();
        }

        /// <summary>
        /// This machine's id, from the licence library.
        /// </summary>
        public static string GetHardwareId()
        {
            return LicenseInstaller.LicenseInstaller.GetHardwareID();
        }

        /// <summary>
        /// Writes the key into the program's experts on the terminal's charts; failures are logged.
        /// </summary>
        public static void InstallLicense(string mtFolder, string key)
        {
            LicenseInstaller.LicenseInstaller.Instance.InstallLicense(mtFolder, key);
        }

        /// <summary>
        /// Asks the licence server about a key. Its address is the running program's setting
        /// LicenseServerUrl; a failed connection throws.
        /// </summary>
        public static string GetWebResponseInText(string key, string hardwareId, string licenseType, string name, string email)
        {
            string url = ConfigurationManager.AppSettings["LicenseServerUrl"];
            if (string.IsNullOrEmpty(url))
                throw new ConfigurationErrorsException("The licence server's address (appSettings LicenseServerUrl) is not set.");
            var values = new NameValueCollection
            {
                { "key", key },
                { "hardwareId", hardwareId },
                { "licenseType", licenseType },
                { "name", name },
                { "email", email }
            };
            using (var client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(url, values));
            }
        }

        /// <summary>
        /// The licence server answers "OK" and the key on the next line, or "ERROR" and its
        /// message; anything else is an error too.
        /// </summary>
        public static KeyResponse ProcessResponse(string response)
        {
            string[] lines = (response ?? "").Split(new[] { '\n' }, 2);
            string status = lines[0].Trim();
            string text = lines.Length > 1 ? lines[1].Trim() : "";

            var keyResponse = new KeyResponse
            {
                IsResponseOk = status == "OK" || status == "ERROR",
                HasError = status != "OK"
            };
            if (!keyResponse.IsResponseOk)
                keyResponse.Message = "Unexpected answer from the licence server: " + response;
            else if (keyResponse.HasError)
                keyResponse.Message = text;
            else
                keyResponse.Key = text;
            return keyResponse;
        }

        public static bool OsIs7orHigher()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1);
        }

        public static void OpenLink(string url, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Visited = true;
            OpenLink(url);
        }

        /// <summary>
        /// Hands an address or a file to the system. Mono's shell execute finds xdg-open but
        /// never starts it, so elsewhere than on Windows the address goes to xdg-open itself,
        /// a path with the separators of this system.
        /// </summary>
        public static void OpenLink(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url.Replace('\\', Path.DirectorySeparatorChar) + "\"") { UseShellExecute = false });
            }
        }

        /// <summary>
        /// The maker's own test runs switched off the self-route refusal and the removal of the
        /// opposite expert through this. No run here is such a run: the program and its tests
        /// both go through those checks.
        /// </summary>
        public static bool IsTests
        {
            get { return false; }
        }

        /// <summary>
        /// True while a designer shows the control; a control's DesignMode is false in its
        /// constructor and in nested controls.
        /// </summary>
        public static bool IsRealDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        public static string GetOSName()
        {
            return Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " 64-bit" : " 32-bit");
        }
    }
}
