/*
 * Gathers log files from folders described by PathFinder objects and zips each folder's files into
 * an archive named after its display name. CollectLogs must run first to fill a file list per
 * entry: date-named files within the day limit for MtPathFinder entries, every matching file
 * otherwise. ArchiveLogs then adds each listed file under the entry's path to a relative
 * '<name>.zip', keeping its subfolder, and returns the archive names. Zip failures raise
 * FailCreatingArchive, and the handler CollectLogs attaches rethrows them.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace LogCollector
{
    public class LogCollector
    {
        #region delegates

        public delegate void FailCreatingArchiveEventHandler(string message);

        #endregion

        #region events

        public event FailCreatingArchiveEventHandler FailCreatingArchive;

        public void InvokeFailCreatingArchive(string message)
        {
            var handler = FailCreatingArchive;
            if (handler != null) handler(message);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Keyed by AttachmentInfo reference, as that class keeps default equality; equal paths in
        /// two instances get separate lists.
        /// </summary>
        private readonly Dictionary<AttachmentInfo, List<string>> _logsPathes = new Dictionary<AttachmentInfo, List<string>>();

        public List<string> Archives { get; set; }

        /// <summary>
        /// The files collected for one entry. Entries may share a folder (the application's logs
        /// and config), so each keeps its own files.
        /// </summary>
        private List<string> LogsPathes(AttachmentInfo entry)
        {
            if (!_logsPathes.ContainsKey(entry)) _logsPathes[entry] = new List<string>();
            return _logsPathes[entry];
        }

        private int CountOfDay { get; set; }

        #endregion

        public LogCollector(int countOfDayLogs)
        {
            CountOfDay = countOfDayLogs;
            Archives = new List<string>();
        }

        public void CollectLogs(List<PathFinder> listOfLogsPathes)
        {
            // Added again on each call; once attached, any zip failure is rethrown out of
            // ArchiveLogs and the remaining files are skipped.
            FailCreatingArchive += OnFailCreatingArchive;
            foreach (PathFinder logsDirectoryPath in listOfLogsPathes)
            {
                // Only this branch filters by date and tolerates a missing folder.
                if (logsDirectoryPath is MtPathFinder)
                {
                    foreach (var appLogs in logsDirectoryPath.PathList)
                    {
                        foreach (string extension in logsDirectoryPath.Extentions)
                        {
                            LogsPathes(appLogs).AddRange(GetLogsFiles(appLogs.Path, extension));
                        }
                    }
                }
                else
                {
                    foreach (var appLogs in logsDirectoryPath.PathList)
                    {
                        CollectLogsByExtentions(logsDirectoryPath, appLogs);
                    }
                }
            }
        }

        private void CollectLogsByExtentions(PathFinder logsDirectoryPath, AttachmentInfo appLogs)
        {
            foreach (var extention in logsDirectoryPath.Extentions)
            {
                LogsPathes(appLogs).AddRange(Directory.GetFiles(appLogs.Path, extention, SearchOption.AllDirectories));
            }
        }

        public List<string> ArchiveLogs(List<AttachmentInfo> listOfLogs)
        {
            foreach (var folderlog in listOfLogs)
            {
                foreach (var filelog in LogsPathes(folderlog))
                {
                    // A plain case-sensitive string prefix test against the entry's path.
                    if (Path.GetDirectoryName(filelog).StartsWith(folderlog.Path))
                    {
                        AddToArchive(filelog, folderlog.ShowingName, folderlog.Path);
                    }
                }
            }
            return Archives;
        }

        private void OnFailCreatingArchive(string message)
        {
            throw new Exception(message);
        }

        /// <summary>
        /// Keeps files named exactly as a yyyyMMdd date at most CountOfDay days before now: with 3
        /// days at 10:00, today and the two days before pass, while three days back is 3 days 10
        /// hours old and fails.
        /// </summary>
        private IEnumerable<string> GetLogsFiles(string logsPath, string extension)
        {
            List<string> logsOfDay = new List<string>();
            try
            {
                string[] files = Directory.GetFiles(logsPath, extension, SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    // Only a prefilter; TryParseExact below still rejects names with anything
                    // around the eight digits.
                    if (!Regex.IsMatch(fileName, @"\d{8}")) continue;
                    DateTime logDate;
                    if (!DateTime.TryParseExact(fileName, "yyyyMMdd", null, DateTimeStyles.None, out logDate)) continue;
                    if (DateTime.Now - logDate <= new TimeSpan(CountOfDay, 0, 0, 0))
                    {
                        logsOfDay.Add(file);
                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
            }
            return logsOfDay;
        }

        /// <summary>
        /// Opens or creates the archive, removes an existing entry with the same name, adds the
        /// file and saves after each file.
        /// </summary>
        private void AddToArchive(string file, string archiveName, string parentDir)
        {
            try
            {
                string zip = archiveName + ".zip";
                using (ZipFile archive = new ZipFile(zip))
                {
                    string fileName = (new FileInfo(file)).Name;
                    string dir = GetDirectory(file, parentDir);

                    string zippedFile = Path.Combine(dir, fileName);

                    // Matches the archive's entry naming, forward slashes and no leading
                    // backslash: dir '\sub' with 'a.log' gives 'sub/a.log'.
                    string trimZippedFile = zippedFile.Trim(new[] { '\\' }).Replace('\\', '/');

                    if (archive.ContainsEntry(trimZippedFile)) archive.RemoveEntry(trimZippedFile);

                    archive.AddFile(file, dir);
                    archive.Save();
                }

                if (!Archives.Contains(zip))
                {
                    Archives.Add(zip);
                }
            }
            catch (Exception err)
            {
                InvokeFailCreatingArchive(err.Message);
            }
        }

        /// <summary>
        /// Strips parentDir and cuts at the last separator, so 'C:\logs' and 'C:\logs\app\a.log'
        /// give '\app', and a file directly in 'C:\logs' gives ''.
        /// </summary>
        private string GetDirectory(string file, string parentDir)
        {
            string res = "";
            res = file.Replace(parentDir, "");
            var x = res.LastIndexOf(Path.DirectorySeparatorChar);
            res = res.Substring(0, x);
            return res;
        }
    }
}
