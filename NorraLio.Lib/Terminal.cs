using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace NorraLio.Lib
{
    public enum TerminalDataFolderType
    {
        CommonDataFolder,
        Roaming
    }

    /// <summary>
    /// A MetaTrader 4 terminal: its folders, the charts of its active profile and its process.
    /// A terminal is named by its install folder (the one holding terminal.exe). Its data is
    /// there, and, when Windows keeps it for the user, in a folder of its own under
    /// %APPDATA%\MetaQuotes\Terminal whose origin.txt names the install folder.
    /// </summary>
    public static class Terminal
    {
        public static string MtExpertsFilesPath(string mtPath)
        {
            return Path.Combine(GetMQ4FolderPath(mtPath), "Files");
        }

        public static string GetMQ4FolderPath(string path)
        {
            return Path.Combine(path, "MQL4");
        }

        public static string GetPathOfTerminalDataFolderByType(string mtPath, TerminalDataFolderType type)
        {
            return type == TerminalDataFolderType.Roaming ? GetTerminalPathInRoamingFolder(mtPath) : mtPath;
        }

        /// <summary>
        /// The terminal's data folder under %APPDATA%\MetaQuotes\Terminal; null when it has none.
        /// </summary>
        public static string GetTerminalPathInRoamingFolder(string mtPath)
        {
            string appData = Environment.GetEnvironmentVariable("APPDATA");
            if (string.IsNullOrEmpty(appData))
                return null;
            string terminals = Path.Combine(Path.Combine(appData, "MetaQuotes"), "Terminal");
            if (!Directory.Exists(terminals))
                return null;
            foreach (string folder in Directory.GetDirectories(terminals))
            {
                string origin = Path.Combine(folder, "origin.txt");
                if (File.Exists(origin) && IsSamePath(File.ReadAllText(origin).Trim(), mtPath))
                    return folder;
            }
            return null;
        }

        private static bool IsSamePath(string a, string b)
        {
            return string.Equals(a.TrimEnd('\\', '/'), b.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The charts of the data folder's active profile that carry the named expert, in the
        /// order of their file names.
        /// </summary>
        public static List<Chart> GetChartsByExpertName(string dataFolder, string expertName)
        {
            var charts = new List<Chart>();
            string profile = Utils.GetActiveProfilePath(dataFolder);
            if (!Directory.Exists(profile))
                return charts;
            string[] files = Directory.GetFiles(profile, "*.chr");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                if (!file.EndsWith(".chr", StringComparison.OrdinalIgnoreCase))
                    continue;
                using (var reader = new ChrReader(file))
                {
                    reader.Read();
                    Chart chart = reader.GetChart();
                    if (chart.Expert != null && string.Equals(chart.Expert.Name, expertName, StringComparison.OrdinalIgnoreCase))
                        charts.Add(chart);
                }
            }
            return charts;
        }

        public static List<Chart> GetChartsByExpertType(string dataFolder, EaType type)
        {
            return GetChartsByExpertName(dataFolder, Utils.GetExpertName(type));
        }

        /// <summary>
        /// A chart not yet saved, EURUSD H1 with the named expert, under the first free name
        /// chartNN.chr of the data folder's active profile, in the UTF-16 newer terminals write.
        /// </summary>
        public static Chart GetNewChartWithExpert(string dataFolder, string expertName)
        {
            string profile = Utils.GetActiveProfilePath(dataFolder);
            int number = 1;
            while (File.Exists(Path.Combine(profile, string.Format("chart{0:00}.chr", number))))
                number++;

            var chart = new Chart
            {
                Path = Path.Combine(profile, string.Format("chart{0:00}.chr", number)),
                Symbol = "EURUSD",
                Period = 60,
                Encoding = System.Text.Encoding.Unicode,
                Preamble = System.Text.Encoding.Unicode.GetPreamble(),
                SymbolLine = 1,
                PeriodLine = 2,
                ExpertLine = 9,
                Expert = Expert.Create(expertName)
            };
            chart.Lines.AddRange(new[] { "<chart>", "symbol=", "period=", "<window>", "height=100", "<indicator>", "name=main", "</indicator>", "</window>", "</chart>", "" });
            chart.Expert.NameLine = 0;
            chart.Expert.InputsLine = 3;
            chart.Expert.Lines.AddRange(new[] { "name=", "flags=279", "window_num=0", "</inputs>" });
            return chart;
        }

        public static void SaveChartToHDD(Chart chart)
        {
            Utils.EnsureDirectoryExists(Path.GetDirectoryName(chart.Path));
            using (var writer = new ChrWriter(chart.Path))
            {
                writer.Write(chart);
            }
        }

        public static void RemoveExpertFromChartAndSave(Chart chart)
        {
            chart.Expert = null;
            SaveChartToHDD(chart);
        }

        private static List<Process> GetTerminalProcesses(string mtPath)
        {
            string terminalExe = Path.Combine(mtPath, "terminal.exe");
            var processes = new List<Process>();
            foreach (Process process in Process.GetProcessesByName("terminal"))
            {
                try
                {
                    if (IsSamePath(process.MainModule.FileName, terminalExe))
                        processes.Add(process);
                }
                catch (Win32Exception)
                {
                    // another user's process
                }
                catch (InvalidOperationException)
                {
                    // it has exited meanwhile
                }
            }
            return processes;
        }

        public static bool IsLaunched(string mtPath)
        {
            return GetTerminalProcesses(mtPath).Count > 0;
        }

        /// <summary>
        /// Closes the terminal's window, so it saves its profile; a terminal still running after
        /// ten seconds is killed.
        /// </summary>
        public static void ShutDown(string mtPath)
        {
            foreach (Process process in GetTerminalProcesses(mtPath))
            {
                process.CloseMainWindow();
                try
                {
                    if (!process.WaitForExit(10000))
                        process.Kill();
                }
                catch (InvalidOperationException)
                {
                    // it has exited meanwhile: Mono ends it on CloseMainWindow and does not wait
                    // for a process it did not start
                }
            }
        }

        public static void Start(string mtPath)
        {
            Process.Start(new ProcessStartInfo(Path.Combine(mtPath, "terminal.exe")) { WorkingDirectory = mtPath });
        }

        /// <summary>
        /// "DOMAIN\user" of a running terminal; null when it is not running. Only the terminals
        /// whose module this user may read are found, so their owner is this user.
        /// </summary>
        public static string GetTerminalProcessOwner(string mtPath)
        {
            return IsLaunched(mtPath) ? Environment.UserDomainName + "\\" + Environment.UserName : null;
        }
    }
}
