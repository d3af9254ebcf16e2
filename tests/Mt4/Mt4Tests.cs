/*
 * Tests the MetaTrader 4 file layer on its own copy of the terminal folder. Each test instance
 * copies stubs/mt4 into a unique temp folder in its constructor and deletes it in Dispose, so a
 * test may rewrite chart files without touching any other test. Charts are read with ChrReader and
 * written back with ChrWriter. The tests cover a byte-exact round trip in ANSI and UTF-16,
 * installing a key into charts and into the source settings file, and finding, adding and clearing
 * expert charts through Terminal. They also cover the copy-if-different check of Mt4Installer and
 * the licence library's key check.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using NorraLio.Lib;
using NorraLio.Lib.Interfaces;
using Xunit;
using LicenseInstaller = NorraLio.LicenseInstaller.LicenseInstaller;

namespace ForexTradeCopier.Tests.Mt4
{
    /// <summary>
    /// The MetaTrader 4 layer on a copy of the stand-in terminal folder (stubs/mt4).
    /// </summary>
    public class Mt4Tests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance; xunit builds one instance per test, so no two tests share
        /// a folder.
        /// </summary>
        private readonly string mtPath = Path.Combine(Path.GetTempPath(), "fc-mt4-" + Guid.NewGuid().ToString("N"));

        public Mt4Tests()
        {
            StubTerminal.CopyTo(mtPath);
        }

        public void Dispose()
        {
            Directory.Delete(mtPath, true);
        }

        private string ChartPath(string name)
        {
            return Path.Combine(mtPath, "profiles", "default", name);
        }

        /// <summary>
        /// Read must come before GetChart; the using block disposes the reader before the caller
        /// rewrites or reads the same file again.
        /// </summary>
        private static Chart Read(string path)
        {
            using (var reader = new ChrReader(path))
            {
                reader.Read();
                return reader.GetChart();
            }
        }

        [Fact]
        public void ChartReadThenWrittenKeepsItsExpertInputsAndEveryOtherLine()
        {
            // The stand-in's ANSI chart, and the same chart as newer terminals write it (UTF-16).
            string unicodeChart = ChartPath("unicode.chr");
            // WriteAllText with Encoding.Unicode writes a UTF-16 byte order mark before the same
            // text, so the round trip must keep the encoding as well as the content.
            File.WriteAllText(unicodeChart, File.ReadAllText(ChartPath("chart01.chr")), Encoding.Unicode);
            foreach (string path in new[] { ChartPath("chart01.chr"), unicodeChart })
            {
                byte[] original = File.ReadAllBytes(path);
                Chart chart = Read(path);
                string written = path + ".written";
                using (var writer = new ChrWriter(written))
                {
                    writer.Write(chart);
                }

                // Byte equality means the encoding, the BOM, the line endings and every line the
                // reader does not model come back unchanged.
                Assert.Equal(original, File.ReadAllBytes(written));
                Assert.Equal("EURUSD", chart.Symbol);
                Assert.Equal(60, chart.Period);
                Assert.Equal("SourceEA", chart.Expert.Name);
                Assert.Equal("", ((IRegisterable)chart.Expert).RegKey);
            }
        }

        [Fact]
        public void InstallLicenseWritesTheKeyIntoTheProgramsExpertsOnly()
        {
            // Bytes taken before the install, so the checks can show that the other two charts
            // stay untouched byte for byte.
            byte[] otherExpert = File.ReadAllBytes(ChartPath("chart02.chr"));
            byte[] noExpert = File.ReadAllBytes(ChartPath("chart03.chr"));

            Utils.InstallLicense(mtPath, "KEY-123");

            string chart = File.ReadAllText(ChartPath("chart01.chr"));
            // Only chart01 runs SourceEA, whose empty RegKey becomes the key while the input after
            // it keeps its value.
            Assert.Contains("<inputs>\r\nRegKey=KEY-123\r\nShowInfoLabels=true\r\n</inputs>", chart);
            Assert.Equal(otherExpert, File.ReadAllBytes(ChartPath("chart02.chr")));
            Assert.Equal(noExpert, File.ReadAllBytes(ChartPath("chart03.chr")));
            string settings = File.ReadAllText(Path.Combine(mtPath, "MQL4", "Files", "configSource.xml"));
            Assert.Contains("<RegKey>KEY-123</RegKey>", settings);
        }

        [Fact]
        public void ApplyFindsAddsAndClearsChartsOfAnExpert()
        {
            // At the start only chart01 carries a source expert, and no chart has ReceiverEA.
            Assert.Equal(new[] { "EURUSD" }, Terminal.GetChartsByExpertType(mtPath, EaType.Source).Select(c => c.Symbol));
            Assert.Empty(Terminal.GetChartsByExpertName(mtPath, "ReceiverEA"));

            Terminal.SaveChartToHDD(Terminal.GetNewChartWithExpert(mtPath, "ReceiverEA"));
            // The saved chart is expected as chart04.chr, the next number after the three charts
            // of the folder.
            Chart added = Read(ChartPath("chart04.chr"));
            Assert.Equal("ReceiverEA", added.Expert.Name);
            Assert.Single(Terminal.GetChartsByExpertType(mtPath, EaType.Receiver));

            // Removes only the expert: the symbol and the Moving Average indicator stay in the
            // rewritten file.
            Terminal.RemoveExpertFromChartAndSave(Terminal.GetChartsByExpertName(mtPath, "SourceEA")[0]);
            Assert.Empty(Terminal.GetChartsByExpertName(mtPath, "SourceEA"));
            Chart cleared = Read(ChartPath("chart01.chr"));
            Assert.Null(cleared.Expert);
            Assert.Equal("EURUSD", cleared.Symbol);
            Assert.Contains("name=Moving Average", File.ReadAllText(ChartPath("chart01.chr")));
        }

        [Fact]
        public void ExpertFilesAreCopiedOnlyWhenTheTerminalLacksTheSameFile()
        {
            string source = Path.Combine(mtPath, "SourceEA.ex4");
            File.WriteAllText(source, "expert");
            var file = new MtFile { SourceFilePath = source, FileType = MtFileType.EX4 };
            // The EX4 type picks the folder, MQL4/Experts under the terminal, and the file keeps
            // its source name.
            string installed = Path.Combine(Mt4Installer.GetFolderPathForFile(file, mtPath), file.SourceFileName);

            Assert.Equal(Path.Combine(mtPath, "MQL4", "Experts", "SourceEA.ex4"), installed);
            // False while the file is missing and while its content differs ("older"), true only
            // once an identical copy is in place.
            Assert.False(Mt4Installer.HasCorrectFileVersionInFolder(file, installed));
            File.WriteAllText(installed, "older");
            Assert.False(Mt4Installer.HasCorrectFileVersionInFolder(file, installed));
            File.Copy(source, installed, true);
            Assert.True(Mt4Installer.HasCorrectFileVersionInFolder(file, installed));
        }

        [Fact]
        public void TheLicenceLibraryRefusesAKey()
        {
            Assert.False(LicenseInstaller.CheckRegistrationKey("FC2-0000-0000-0000", "fc2"));
        }
    }
}
