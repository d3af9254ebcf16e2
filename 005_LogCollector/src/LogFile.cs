/*
 * Plain holder pairing a log path with its type string.
 */
namespace LogCollector
{
    public class LogFile
    {
        #region Properties

        public string LogPath { get; set; }
        public string LogType { get; set; }

        #endregion

        /// <summary>
        /// Sets nothing, so both properties start null.
        /// </summary>
        public LogFile()
        {

        }
    }
}
