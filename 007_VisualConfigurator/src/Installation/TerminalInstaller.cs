/*
 * Builds, then runs, a list of install actions that put a Source or Receiver expert into one
 * trading terminal. PrepareActionsForThisTerminal finds the terminal's common data folder and,
 * when there is one, its roaming data folder. For each folder it adds a settings action, copy
 * actions for files not already at the correct version, and chart actions that keep or create one
 * chart with the expert and remove experts from surplus, legacy or opposite-side charts.
 * PerformInstallActions then runs the collected actions in list order, so it must follow
 * preparation. Only an access-denied failure is caught; it is shown to the user as a localized
 * warning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Installation.InstallationActions;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using Application=System.Windows.Forms.Application;
using Chart=NorraLio.Lib.Chart;
using Logger=NorraLio.Lib.Logger;
using MessageType=NorraLio.Lib.Forms.MessageType;
using MagicMB = NorraLio.Lib.Forms.MagicMB;

namespace VisualConfigurator.Installation
{
    public class TerminalInstaller
    {
        private readonly ExpertData _expertData;
        /// <summary>
        /// Grows with each call to PrepareActionsForThisTerminal and is not cleared here, so
        /// preparing twice queues every action twice.
        /// </summary>
        public readonly List<ITerminalInstallAction> InstallActions = new List<ITerminalInstallAction>();

        public TerminalInstaller(ExpertData expertData)
        {
            _expertData = expertData;
        }

        public string StartedBy_DomainUser { get; set; }

        public ExpertData ExpertData
        {
            get { return _expertData; }
        }

        /// <summary>
        /// The common data folder is handled first, so its actions come before any roaming-folder
        /// actions in InstallActions. The roaming folder is skipped when its path is null or empty,
        /// but the common folder path is used without such a check.
        /// </summary>
        public void PrepareActionsForThisTerminal()
        {
            Logger.Instance.Log("Getting data folder of terminal", LogMessageType.Information);
            var dataFolderPath = Terminal.GetPathOfTerminalDataFolderByType(ExpertData.MtPath, TerminalDataFolderType.CommonDataFolder);
            Logger.Instance.Log("Data folder of terminal is "+dataFolderPath, LogMessageType.Information);
            PrepareActionsForTerminalDataFolder(dataFolderPath);

            Logger.Instance.Log("Getting data folder of terminal in roaming", LogMessageType.Information);
            var dataFolderPathInRoaming = Terminal.GetPathOfTerminalDataFolderByType(ExpertData.MtPath, TerminalDataFolderType.Roaming);
            if(string.IsNullOrEmpty(dataFolderPathInRoaming)==false)
            {
                Logger.Instance.Log("Roaming data folder of terminal is " +dataFolderPathInRoaming, LogMessageType.Information);
                PrepareActionsForTerminalDataFolder(dataFolderPathInRoaming);
            }
        }

        /// <summary>
        /// Fixes the per-folder execution order: the settings update, then file copies, then chart
        /// changes.
        /// </summary>
        private void PrepareActionsForTerminalDataFolder(string terminalDataFolderPath)
        {
            Logger.Instance.Log("Preparing features values for EA", LogMessageType.Information);
            var updateSettingsAction = GetAppropriateUpdateAction(terminalDataFolderPath);
            InstallActions.Add(updateSettingsAction);
            
            Logger.Instance.Log("Preparing actions with copying files into metatrader folder", LogMessageType.Information);
            var installFilesActions = GetInstallFilesActions(terminalDataFolderPath);

            Logger.Instance.Log("Preparing actions with charts", LogMessageType.Information);
            var installChartsActions = GetInstallChartsActions(terminalDataFolderPath);
            
            InstallActions.AddRange(installFilesActions);
            InstallActions.AddRange(installChartsActions);
        }

        /// <summary>
        /// Example: three charts already host ReceiverEA. The first becomes the main chart and the
        /// other two get removal actions. If none hosts it, a new chart is created, and its
        /// CreateNewChartInstallAction is queued ahead of all removals.
        /// </summary>
        private List<ITerminalInstallAction> GetInstallChartsActions(string terminalDataFolderPath)
        {
            var installChartsActions = new List<ITerminalInstallAction>();

            Chart mainChart = null;
            var newExpertName = GetNewExpertName(ExpertData.EaType);

            Logger.Instance.Log("Try to get charts with " + newExpertName, LogMessageType.Information);
            var chartsWithNewExperts = Terminal.GetChartsByExpertName(terminalDataFolderPath, newExpertName);
            mainChart=TryToGetMainChartFromExistingCharts(chartsWithNewExperts);
            var extraChartsWithNewExperts=GetExtraChartsWithNewExperts(chartsWithNewExperts, mainChart);

            if (mainChart == null)
            {
                Logger.Instance.Log("There where no old charts with appropriate EA type so we will create a new one", LogMessageType.Information);
                mainChart = Terminal.GetNewChartWithExpert(terminalDataFolderPath, newExpertName);
                installChartsActions.Add(new CreateNewChartInstallAction(mainChart));
            }

            var chartsToRemove = new List<Chart>();
            var oppositeCharts = GetOppositeExpertsWhichShouldBeRemoved(terminalDataFolderPath);

            // The cast holds because GetChartsWith_FC1_Experts builds a List<Chart>.
            var chartsWithFc1Experts = (List<Chart>)GetChartsWith_FC1_Experts(terminalDataFolderPath);
            if (chartsWithFc1Experts != null && chartsWithFc1Experts.Count > 0)
            {
                Logger.Instance.Log("Need to remove " + chartsWithFc1Experts.Count + " charts with ForexCopier1 EAs", LogMessageType.Information);
                chartsToRemove.AddRange(chartsWithFc1Experts);
            }

            if (extraChartsWithNewExperts != null && extraChartsWithNewExperts.Count > 0)
            {
                Logger.Instance.Log("Need to remove " + extraChartsWithNewExperts.Count + " charts with clone installed ForexCopier EAs", LogMessageType.Information);
                chartsToRemove.AddRange(extraChartsWithNewExperts);
            }

            if (oppositeCharts.Count > 0)
            {
                Logger.Instance.Log("Need to remove " + oppositeCharts.Count + " charts with installed opposite ForexCopier EAs(to remove cyclicality)", LogMessageType.Information);
                chartsToRemove.AddRange(oppositeCharts);
            }

            // Removals are queued in the order legacy, surplus, then opposite-side; a chart found
            // by more than one query gets more than one removal action.
            foreach (var chartToRemove in chartsToRemove)
            {
                installChartsActions.Add(new RemoveExpertFromChartAction(chartToRemove));
            }

            return installChartsActions;
        }

        /// <summary>
        /// Returns the charts where ForexCopier1 EAs are installed.
        /// </summary>
        /// <param name="terminalDataFolderPath"></param>
        private IEnumerable<Chart> GetChartsWith_FC1_Experts(string terminalDataFolderPath)
        {
            var chartsWithExperts = new List<Chart>();
            // Legacy experts are found by these two fixed names, and the results of both lookups
            // are concatenated.
            chartsWithExperts.AddRange(Terminal.GetChartsByExpertName(terminalDataFolderPath, "SignalProvider"));
            chartsWithExperts.AddRange(Terminal.GetChartsByExpertName(terminalDataFolderPath, "SignalProcessor"));
            return chartsWithExperts;
        }

        private List<Chart> GetOppositeExpertsWhichShouldBeRemoved(string terminalDataFolderPath)
        {
            // If this terminal is also registered on the other copying side of the scheme, or
            // under tests, the empty list keeps its opposite-type charts.
            if (ThisTerminalExistsInOppositeCopyingSide() || Utils.IsTests)
                return new List<Chart>();

            // For a Source terminal this finds charts running the Receiver type, and the reverse.
            var oppositeEAType = Utils.GetOppositeEAType(ExpertData.EaType);
            return Terminal.GetChartsByExpertType(terminalDataFolderPath, oppositeEAType);
        }

        private bool ThisTerminalExistsInOppositeCopyingSide()
        {
            // The terminal is matched by its MtPath against the scheme's receivers (for a Source)
            // or sources (for a Receiver). Any other EaType throws.
            switch (ExpertData.EaType)
            {
                case EaType.Source:
                    {
                        var receiver = SchemeManager.Instance.GetReceiverByMtPath(ExpertData.MtPath);
                        return receiver != null;
                    }
                case EaType.Receiver:
                    {
                        var source = SchemeManager.Instance.GetSourceByMtPath(ExpertData.MtPath);
                        return source != null;
                    }
                default:
                    throw new ArgumentOutOfRangeException($"Cannot check if \"{ExpertData.MtPath}\" terminal exists in opposite side");
            }
        }

        /// <summary>
        /// When the chart to keep is the first element of the same list, the result is every other
        /// element that is not that chart. Null elements are dropped only when the chart to keep is
        /// also null.
        /// </summary>
        private List<Chart> GetExtraChartsWithNewExperts(List<Chart> chartsWithNewExperts, Chart chartWhichSHouldStay)
        {
            var extraChartsWithNewExperts = new List<Chart>();
            foreach (var chartsWithNewExpert in chartsWithNewExperts)
            {
                if (chartsWithNewExpert != chartWhichSHouldStay)
                {
                    extraChartsWithNewExperts.Add(chartsWithNewExpert);
                }
            }
            return extraChartsWithNewExperts;
        }

        /// <summary>
        /// Returns the first element, or null when the list is empty or its first element is null.
        /// In the null case GetInstallChartsActions creates a new chart, and any non-null later
        /// entries are still queued for removal.
        /// </summary>
        private static Chart TryToGetMainChartFromExistingCharts(List<Chart> chartsWithNewExperts)
        {
            Chart mainChart = null;
            if (chartsWithNewExperts.Count > 0)
            {
                var mainChartOld = chartsWithNewExperts[0];
                if (mainChartOld != null)
                {
                    mainChart = mainChartOld;
                }
            }
            return mainChart;
        }

        /// <summary>
        /// These names match the base names of the .ex4 and .dll files picked in GetFilesToCopy, so
        /// chart lookups find the expert that gets copied.
        /// </summary>
        private string GetNewExpertName(EaType eaType)
        {
            switch (eaType)
            {
                case EaType.Source: return "SourceEA";
                case EaType.Receiver: return "ReceiverEA";
                default:
                    throw new ArgumentOutOfRangeException("eaType is not supported in GetNewExpertName");
            }
        }

        /// <summary>
        /// Each target path is the folder Mt4Installer chooses for the file's type, joined with
        /// SourceFileName. Files that Mt4Installer reports as already at the correct version get no
        /// action, so a rerun only queues the others.
        /// </summary>
        private List<ITerminalInstallAction> GetInstallFilesActions(string terminalDataFolderPath)
        {
            var installFilesActions = new List<ITerminalInstallAction>();
            var filesToCopy = GetFilesToCopy();
            foreach (var mtFiles in filesToCopy)
            {
                var folderPath=Mt4Installer.GetFolderPathForFile(mtFiles, terminalDataFolderPath);
                var filePath = Path.Combine(folderPath, mtFiles.SourceFileName);
                if (Mt4Installer.HasCorrectFileVersionInFolder(mtFiles, filePath))
                {
                    continue;
                }

                installFilesActions.Add(new MT4FileInstallAction(mtFiles, filePath));
            }
            return installFilesActions;
        }

        private List<MtFile> GetFilesToCopy()
        {
            // Without this check, any ExpertData that is not SourceData would fall into the
            // receiver branch below and get receiver files.
            EnsureExpertDataIsOfCorrectType();
            // Sources are read from the "Files" folder beside the running executable.
            var thisApplicationPath = Path.Combine(Application.StartupPath, "Files");

            var filesToCopy = new List<MtFile>();
            string eaFilePath;
            string eaSignatureFilePath;
            if (ExpertData is SourceData)
            {
                eaFilePath = Path.Combine(thisApplicationPath, "SourceEA.ex4");
                eaSignatureFilePath = Path.Combine(thisApplicationPath, "SourceEA.dll");
            }
            else
            {
                eaFilePath = Path.Combine(thisApplicationPath, "ReceiverEA.ex4");
                eaSignatureFilePath = Path.Combine(thisApplicationPath, "ReceiverEA.dll");
            }

            // Exactly two files are queued: the compiled expert and its DLL signature file, each
            // tagged with its type.
            filesToCopy.Add(new MtFile() {SourceFilePath = eaFilePath, FileType = MtFileType.EX4});
            filesToCopy.Add(new MtFile() {SourceFilePath = eaSignatureFilePath, FileType = MtFileType.DLLLicenseSignature});
            return filesToCopy;
        }

        private void EnsureExpertDataIsOfCorrectType()
        {
            if (!(ExpertData is SourceData) && !(ExpertData is ReceiverData))
            {
                throw new InvalidDataException("ExpertData type is not supported");
            }
        }

        /// <summary>
        /// Returns action depending on type of expert defined in ExpertData
        /// </summary>
        /// <returns>update settings action</returns>
        private ConfigureExpertSettingsActionBase GetAppropriateUpdateAction(string terminalDataFolderPath)
        {
            // The choice is made by EaType, but the cast uses the runtime type. If EaType is
            // Source while the object is not SourceData, the cast throws InvalidCastException
            // rather than the InvalidDataException below.
            if (ExpertData.EaType == EaType.Source)
            {
                return new ConfigureSourceExpertSettingsAction((SourceData)ExpertData, terminalDataFolderPath);
            }
            if (ExpertData.EaType == EaType.Receiver)
            {
                return new ConfigureReceiverExpertSettingsAction((ReceiverData)ExpertData, terminalDataFolderPath);
            }

            throw new InvalidDataException("Unknown type of expertData in GetAppropriateUpdateAction");
        }

        public void PerformInstallActions()
        {
            Logger.Instance.Log("Start installation actions for terminal " + ExpertData.NameInScheme, LogMessageType.Information);
            // Actions run one after another. The first UnauthorizedAccessException ends the loop,
            // so later actions never run, and the method then returns normally. Every other
            // exception propagates to the caller.
            try
            {
                foreach (var installAction in InstallActions)
                {
                    installAction.PerformAction();
                }
            }
            catch (UnauthorizedAccessException)
            {
                // The terminal path is formatted into the English text before it is handed to the
                // localizer.
                var message =
                    string.Format(
                        "ForexCopier cannot get the access to the terminal folder{0}{1}Please move the terminal into another folder (for example to C:\\MT) and try again.",
                        ExpertData.MtPath, Environment.NewLine);

                var localizedMessage = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(LComponent.Configurator, message);
                new MagicMB(localizedMessage,
                @"Access is denied", MessageType.Warning, LComponent.Configurator).Show();
            }
        }
    }
}
