using System.IO;

namespace NorraLio.Lib
{
    /// <summary>
    /// A MetaTrader 4 terminal's folders.
    /// </summary>
    public static class Terminal
    {
        public static string MtExpertsFilesPath(string mtPath)
        {
            return Path.Combine(Path.Combine(mtPath, "MQL4"), "Files");
        }
    }
}
