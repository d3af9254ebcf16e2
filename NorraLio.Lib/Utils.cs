using System;
using System.ComponentModel;

namespace NorraLio.Lib
{
    public static class Utils
    {
        private static readonly DateTime MtEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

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

        /// <summary>
        /// Whether the code runs in the forms designer rather than in the program.
        /// </summary>
        public static bool IsRealDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
