/*
 * Installs expert advisor files into a terminal folder and writes the chart settings that attach
 * those experts. InstallEaByType handles one expert on a named chart: it rebuilds the shared
 * _chartsWorker and _mt4Installer for the folder, and only when the expert is missing from the
 * chart does it stop the running terminal, copy the files and save the chart, then it starts
 * terminal.exe. InstallAll works per ExpertData: CopyFiles puts the dll and ex4 in place, then
 * ConfigureEA writes a chart whose expert is a provider for a master or a processor for a slave.
 * For a master, each slave's experts/files folder is written into numbered DestinationDir
 * properties through reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Experts;
using NorraLio.Lib.Forms;
using NorraLio.Lib.LotManagement;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using Chart = NorraLio.Lib.Chart;
using MessageType = NorraLio.Lib.Forms.MessageType;

namespace VisualConfigurator
{
    public class Installer
    {
        /// <summary>
        /// Both are replaced on every InstallEaByType call, so they always describe the folder from
        /// the latest call.
        /// </summary>
        private ChartsWorker _chartsWorker;
        private Mt4Installer _mt4Installer;

        private void InitChartsWorker(string mtPath)
        {
            _chartsWorker = new ChartsWorker(mtPath);
        }

        /// <summary>
        /// Source files are combined with Application.StartupPath, so they are found relative to
        /// the executable and not the working directory. The library entry is listed before the
        /// expert entry.
        /// </summary>
        private void InitMt4InstallerForProcessor(string mtPath)
        {
            var mtFile1 = new MtFile
            {
                FileType = MtFileType.Experts,
                FilePath = Path.Combine(Application.StartupPath, Constants.SignalProcessorEaPath)
            };

            var mtFile2 = new MtFile
            {
                FileType = MtFileType.Libraries,
                FilePath = Path.Combine(Application.StartupPath, Constants.SignalProcessorDllPath)
            };
            var files = new List<MtFile> { mtFile2, mtFile1 };
            _mt4Installer = new Mt4Installer { MtFolder = mtPath, MtFiles = files };
        }

        /// <summary>
        /// Same as the processor setup but with the provider's expert and library files.
        /// </summary>
        private void InitMt4InstallerForProvider(string mtPath)
        {
            var mtFile1 = new MtFile
            {
                FileType = MtFileType.Experts,
                FilePath = Path.Combine(Application.StartupPath, Constants.SignalProviderEaPath)
            };

            var mtFile2 = new MtFile
            {
                FileType = MtFileType.Libraries,
                FilePath = Path.Combine(Application.StartupPath, Constants.SignalProviderDllPath)
            };
            var files = new List<MtFile> { mtFile2, mtFile1 };
            _mt4Installer = new Mt4Installer { MtFolder = mtPath, MtFiles = files };
        }

        /// <summary>
        /// mtPath is the terminal's install folder, which holds terminal.exe. The copy and chart
        /// setup run only when the expert is missing from the chart, but the terminal is started in
        /// both cases, so it is relaunched after being stopped.
        /// </summary>
        public void InstallEaByType(ExpertType expertType, string chartName, string mtPath)
        {
            var terminalPath = Path.Combine(mtPath, "terminal.exe");
            Expert expert = new Expert();
            InitChartsWorker(mtPath);
            switch (expertType)
            {
                case ExpertType.SignalProcessor:
                    InitMt4InstallerForProcessor(mtPath);
                    expert = GetSignalProcessorEa();
                    break;
                case ExpertType.SignalProvider:
                    InitMt4InstallerForProvider(mtPath);
                    expert = GetSignalProviderEa();
                    break;
                // The multilicense type installs the same provider files and the same
                // SignalProvider expert as the plain provider type.
                case ExpertType.SignalProviderMultilicense:
                    InitMt4InstallerForProvider(mtPath);
                    expert = GetSignalProviderEa();
                    break;
            }

            // The running terminal is stopped before the files are copied and the chart is saved.
            if (!_chartsWorker.IsExpertOnTheChart(chartName, expert))
            {
                KillMtProcess(terminalPath);
                _mt4Installer.CopyMtFiles();
                _chartsWorker.SetupExpertOnTheChart(chartName, expert);
                _chartsWorker.Save();
            }

            Process.Start(terminalPath);
        }

        /// <summary>
        /// Builds the processor expert with the flag and window values that the provider expert
        /// uses as well.
        /// </summary>
        private static Expert GetSignalProcessorEa()
        {
            var signalProcessor = new SignalProcessor
            {
                Name = "SignalProcessor",
                Flags = "343",
                WindowNum = "0"
            };
            return signalProcessor;
        }

        private static Expert GetSignalProviderEa()
        {
            var signalProcessor = new SignalProvider
            {
                Name = "SignalProvider",
                Flags = "343",
                WindowNum = "0"
            };
            return signalProcessor;
        }

        /// <summary>
        /// Checks every process named "terminal" and stops only those whose executable path equals
        /// pathToTerminal exactly as a string, so the path must be built the same way as the
        /// process reports it.
        /// </summary>
        private static void KillMtProcess(string pathToTerminal)
        {
            var processes = Process.GetProcessesByName("terminal");
            for (int i = 0; i < processes.Length; i++)
            {
                var mtProcess = processes[i];
                try
                {
                    // Reading MainModule can throw, for example when access to another process is
                    // denied; the catch logs it and moves on to the next process.
                    if (mtProcess.MainModule.FileName == pathToTerminal)
                    {
                        // The modal message blocks until the user presses OK, and only then is the
                        // process killed.
                        new MagicMB("We need to restart your Metatrader terminal, please save your work in it and press OK.")
                            .ShowDialog();
                        mtProcess.Kill();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Experts are processed one at a time in the order given; an exception from copying or
        /// configuring stops the loop, and the experts that follow are not installed.
        /// </summary>
        public void InstallAll(IEnumerable<ExpertData> experts, IEnumerable<Arrow> relations)
        {
            foreach (var expertData in experts)
            {
                InstallExpertFiles(expertData);
            }
        }

        private void InstallExpertFiles(ExpertData expertData)
        {
            // Files are copied before the chart is written, so a failed copy leaves that expert's
            // chart unchanged.
            CopyFiles(expertData);

            ConfigureEA(expertData);
        }

        private void ConfigureEA(ExpertData expertData)
        {
            // Makes sure a file exists at the chart path before Chart is built from it; Dispose
            // closes the handle that File.Create opens.
            if (!File.Exists(expertData.Chart.Path))
            {
                File.Create(expertData.Chart.Path).Dispose();
            }

            Chart chart;
            if (expertData is MasterData)
            {
                // The master's slaves come from ArrowManager, so the links between experts must
                // already be registered there.
                var slaves = ArrowManager.Instance.GetSlavesDataByMasterData((MasterData) expertData);
                chart = new Chart(expertData.Chart.Path)
                {
                    Expert = GetMasterExpert(expertData, slaves)
                };
            }
            else
            {
                chart = new Chart(expertData.Chart.Path)
                {
                    Expert = GetSlaveExpert(expertData)
                };
            }

            // A new ChartsWorker is made for each expert's own terminal folder, so experts in
            // different terminals are saved separately.
            var chartsWorker = new ChartsWorker(expertData.MtPath);
            chartsWorker.AddChart(chart);
            chartsWorker.Save();
        }

        /// <summary>
        /// Unlike GetSignalProcessorEa, this does not set WindowNum, so it keeps its default value.
        /// </summary>
        private Expert GetSlaveExpert(ExpertData expertData)
        {
            var expert = new SignalProcessor
            {
                Name = "SignalProcessor",
                Flags = "343"
            };
            expert = FillLotManagementInExpert(expertData, expert);
            return expert;
        }

        /// <summary>
        /// expertData must be a SlaveData; otherwise the cast gives null and reading
        /// LotManagementDataType throws NullReferenceException. Each case turns on one sizing mode,
        /// turns the others off and sets LotMultiplier to "1" except in multiplier mode; a type
        /// with no case leaves the expert's defaults. The same instance is changed and returned.
        /// </summary>
        private SignalProcessor FillLotManagementInExpert(ExpertData expertData, SignalProcessor expert)
        {
            var signalProcessor = expert;
            var slaveData = expertData as SlaveData;
            switch (slaveData.LotManagementDataType)
            {
                case LotManagementDataType.AutoAdjust:
                    signalProcessor.AutoAdjustLotSizeBasedOnBalance = true;
                    signalProcessor.UseFixedLot = false;
                    signalProcessor.UseExactLotSize = false;
                    signalProcessor.RiskPercentage = 0;
                    signalProcessor.LotMultiplier = "1";
                    break;
                case LotManagementDataType.FixedLot:
                    signalProcessor.AutoAdjustLotSizeBasedOnBalance = false;
                    signalProcessor.UseFixedLot = true;
                    // The lot size is copied as the stored string, without parsing.
                    signalProcessor.LotSize = slaveData.LotManagementData;
                    signalProcessor.UseExactLotSize = false;
                    signalProcessor.RiskPercentage = 0;
                    signalProcessor.LotMultiplier = "1";
                    break;
                case LotManagementDataType.PercentBalance:
                    signalProcessor.AutoAdjustLotSizeBasedOnBalance = false;
                    signalProcessor.UseFixedLot = false;
                    signalProcessor.UseExactLotSize = false;
                    // Parsed with en-US rules and NumberStyles.Float: "2.5" gives 2.5, while "2,5"
                    // throws FormatException because Float does not allow group separators.
                    signalProcessor.RiskPercentage = Double.Parse(slaveData.LotManagementData,
                        NumberStyles.Float, new CultureInfo("en-US"));
                    expert.LotMultiplier = "1";
                    break;
                case LotManagementDataType.UseMasterLotSize:
                    signalProcessor.AutoAdjustLotSizeBasedOnBalance = false;
                    signalProcessor.UseFixedLot = false;
                    signalProcessor.UseExactLotSize = true;
                    signalProcessor.RiskPercentage = 0;
                    signalProcessor.LotMultiplier = "1";
                    break;
                // The stored string is passed on unparsed as the multiplier, for example "2".
                case LotManagementDataType.LotMultiplier:
                    signalProcessor.AutoAdjustLotSizeBasedOnBalance = false;
                    signalProcessor.UseFixedLot = false;
                    signalProcessor.UseExactLotSize = false;
                    signalProcessor.RiskPercentage = 0;
                    signalProcessor.LotMultiplier = slaveData.LotManagementData;
                    break;
            }
            return signalProcessor;
        }

        /// <summary>
        /// Builds the multilicense provider for a master and fills its destination folders from the
        /// given experts.
        /// </summary>
        private Expert GetMasterExpert(ExpertData expertData, List<ExpertData> anotherExperts)
        {
            var expert = new SignalProviderMultilicense
            {
                Name = "SignalProvider",
                Flags = "343",
                WindowNum = "0",
                RemoveSymbolPrefix = expertData.Suffix,
                RemoveSymbolSuffix = expertData.Suffix
            };
            SetDestinationDirs(expert, anotherExperts);
            return expert;
        }

        private void SetDestinationDirs(SignalProviderMultilicense expert, IEnumerable<ExpertData> anotherExperts)
        {
            int propertyNumber = 0;
            // Example: slaves in folders X and Y set DestinationDir1 to X\experts\files and
            // DestinationDir2 to Y\experts\files. If there are more slaves than numbered
            // properties, GetProperty returns null and SetValue throws NullReferenceException.
            foreach (var destinationDir in GetAllDestinationDirs(anotherExperts))
            {
                var property = typeof(SignalProviderMultilicense)
                    .GetProperty("DestinationDir" + (++propertyNumber));
                property.SetValue(expert, destinationDir, null);
            }
        }

        private static IEnumerable<string> GetAllDestinationDirs(IEnumerable<ExpertData> installInfos)
        {
            List<string> result = new List<string>();
            foreach (var installInfo in installInfos)
            {
                result.Add(GetFilesPath(installInfo));
            }
            return result;
        }

        /// <summary>
        /// Gives the experts/files folder under the expert's terminal folder.
        /// </summary>
        private static string GetFilesPath(ExpertData installInfo)
        {
            var MtPath = installInfo.MtPath;
            var expertsFolder = Path.Combine(MtPath, "experts");
            return Path.Combine(expertsFolder, "files");
        }

        /// <summary>
        /// Slaves get the processor's dll and ex4 and every other expert gets the provider's, with
        /// fixed target names, overwriting earlier copies. The sources are used exactly as
        /// Constants gives them, so a relative path resolves against the current working directory,
        /// not against Application.StartupPath as in the Init methods.
        /// </summary>
        private void CopyFiles(ExpertData expertData)
        {
            try
            {
                string pathToSourceDll;
                string pathToSourceEx4;
                string pathToDestDll;
                string pathToDestEx4;

                if (expertData is SlaveData)
                {
                    pathToSourceDll = Constants.SignalProcessorDllPath;
                    pathToSourceEx4 = Constants.SignalProcessorEaPath;
                    pathToDestDll = Path.Combine(expertData.MtPath, "experts/libraries/SignalProcessor.dll");
                    pathToDestEx4 = Path.Combine(expertData.MtPath, "experts/SignalProcessor.ex4");
                }
                else
                {
                    pathToSourceDll = Constants.SignalProviderDllPath;
                    pathToSourceEx4 = Constants.SignalProviderEaPath;
                    pathToDestDll = Path.Combine(expertData.MtPath, "experts/libraries/SignalProvider.dll");
                    pathToDestEx4 = Path.Combine(expertData.MtPath, "experts/SignalProvider.ex4");
                }
                File.Copy(pathToSourceDll, pathToDestDll, true);
                File.Copy(pathToSourceEx4, pathToDestEx4, true);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
