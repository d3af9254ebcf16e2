/*
 * Turns one terminal folder into two attachment entries, its logs folder and its experts logs
 * folder, and adds them to the inherited PathList. The path is kept only if it matches
 * ValidPathPattern; otherwise it becomes empty and no entries are added. Where a roaming copy
 * exists, each entry uses the more recently accessed folder.
 */
namespace LogCollector
{
    using System.IO;
    using System.Text.RegularExpressions;
    using NorraLio.Lib;

    public class MtPathFinder:PathFinder
    {
        public bool CollectMtLogs { get; set; }
        public bool CollectExpertsLogs { get; set; }
        public string MtPath
        {
            get { return _mtPath;}
            set
            {
                _mtPath = Regex.IsMatch(value, ValidPathPattern) ? value : string.Empty;
            }
        }

        private string _mtPath;
        public MtPathFinder(string mtPath, string extention, bool collectMtLogs = true, bool collectExpertsLogs = true ) : base(extention)
        {
            this.CollectExpertsLogs = collectExpertsLogs;
            this.CollectMtLogs = collectMtLogs;
            this.MtPath = mtPath;
            // An empty path means the pattern check failed, so PathList is left as the base set
            // it.
            if (!string.IsNullOrEmpty(this.MtPath)) this.FillMtLogsPathList();
        }

        private void FillMtLogsPathList()
        {
            var mtLogs = this.GetMtLogs();
            var expertsLogsPath = this.GetExpertsLogsPath();
            this.PathList.Add(mtLogs);
            this.PathList.Add(expertsLogsPath);
        }

        private AttachmentInfo GetExpertsLogsPath()
        {
            // Without an MQL4 subfolder the entry stays at experts\logs and the roaming folder
            // isn't consulted; with one, MQL4\Logs is compared to its roaming counterpart.
            var logsPath = Path.Combine(this.MtPath, "experts", "logs");
            if (Directory.Exists(Path.Combine(this.MtPath, "MQL4")))
            {
                logsPath = Path.Combine(this.MtPath, "MQL4", "Logs");
                var roamingPath = Terminal.GetTerminalPathInRoamingFolder(this.MtPath);
                if (roamingPath != null)
                {
                    var roamingLogsPath = Path.Combine(roamingPath, "MQL4", "Logs");
                    logsPath = this.GetNewerFolderPath(logsPath, roamingLogsPath);
                }
            }
            return new AttachmentInfo{Path = logsPath, ShowingName = this.MtName + " experts logs"};
        }
        private AttachmentInfo GetMtLogs()
        {
            var roamingPath = Terminal.GetTerminalPathInRoamingFolder(this.MtPath);
            var mtLogsPath = Path.Combine(this.MtPath, "logs");
            if (roamingPath != null)
            {
                var roamingMtLogsPath = Path.Combine(roamingPath, "logs");
                mtLogsPath = this.GetNewerFolderPath(mtLogsPath, roamingMtLogsPath);
            }
            return new AttachmentInfo{Path = mtLogsPath, ShowingName = this.MtName+ " logs"};
        }

        private string GetNewerFolderPath(string firstPath, string secondPath)
        {
            var firstFolder = new DirectoryInfo(firstPath);
            var secondFolder = new DirectoryInfo(secondPath);
            // A missing folder reports the earliest file time, so an existing one wins; on a tie
            // the second, roaming path is returned.
            return firstFolder.LastAccessTimeUtc > secondFolder.LastAccessTimeUtc ? firstPath : secondPath;
        }

        private string MtName
        {
            get
            {
                // The last path segment, e.g. C:\Terminals\Demo gives "Demo", so the entries read
                // "Demo logs" and "Demo experts logs".
                return Path.GetFileName(this.MtPath);
            }
        }
    }

    
}
