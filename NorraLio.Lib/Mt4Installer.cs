using System.IO;

namespace NorraLio.Lib
{
    public enum MtFileType
    {
        EX4,
        DLLLicenseSignature
    }

    /// <summary>
    /// A file of the program's to be copied into a terminal's data folder.
    /// </summary>
    public class MtFile
    {
        public string SourceFilePath { get; set; }

        public MtFileType FileType { get; set; }

        public string SourceFileName
        {
            get { return Path.GetFileName(SourceFilePath); }
        }
    }

    /// <summary>
    /// Where the program's files go in a terminal: compiled experts to MQL4\Experts, their DLLs
    /// to MQL4\Libraries.
    /// </summary>
    public static class Mt4Installer
    {
        public static string GetFolderPathForFile(MtFile file, string dataFolder)
        {
            string subFolder = file.FileType == MtFileType.EX4 ? "Experts" : "Libraries";
            return Path.Combine(Terminal.GetMQ4FolderPath(dataFolder), subFolder);
        }

        /// <summary>
        /// True when the terminal already holds the same bytes as the program's file.
        /// </summary>
        public static bool HasCorrectFileVersionInFolder(MtFile file, string filePath)
        {
            if (!File.Exists(filePath))
                return false;
            byte[] installed = File.ReadAllBytes(filePath);
            byte[] source = File.ReadAllBytes(file.SourceFilePath);
            if (installed.Length != source.Length)
                return false;
            for (int i = 0; i < source.Length; i++)
            {
                if (installed[i] != source[i])
                    return false;
            }
            return true;
        }
    }
}
