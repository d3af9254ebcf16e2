/*
 * Copies every file under stubs/mt4 in the output folder into mtPath. It rebuilds each subfolder
 * by cutting the stub root and its separator off the path, and File.Copy without overwrite fails
 * where a file already exists.
 */
using System;
using System.IO;

namespace ForexTradeCopier.Tests
{
    /// <summary>
    /// Copies of the stand-in terminal folder (stubs/mt4, beside the tests).
    /// </summary>
    internal static class StubTerminal
    {
        public static string CopyTo(string mtPath)
        {
            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "mt4");
            foreach (string file in Directory.GetFiles(stub, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(mtPath, file.Substring(stub.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            return mtPath;
        }
    }
}
