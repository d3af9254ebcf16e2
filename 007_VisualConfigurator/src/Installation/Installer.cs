/*
 * Applies the configured copy scheme to MT4 terminals. It builds a TerminalInstaller for every
 * source and receiver that SchemeManager returns, and has each one prepare its actions. It then
 * collects the running terminals whose actions need a restart and asks the user whether they may
 * be closed. If the user agrees, or no terminal needs closing, it performs every installer's
 * actions and relaunches the closed terminals. A wait dialog covers the work, and TaskCount is the
 * one piece of state that persists between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Managers;

namespace VisualConfigurator.Installation
{
    /// <summary>
    /// Single shared instance reached through Instance; the private constructor keeps other code
    /// from creating more.
    /// </summary>
    public class Installer
    {
        private static Installer _instance;
        /// <summary>
        /// Suffix for the names of scheduled tasks. It starts at 1 and grows after each start
        /// attempt on Vista or later, so consecutive launches use ForexCopier_Task_1,
        /// ForexCopier_Task_2 and so on.
        /// </summary>
        public int TaskCount
        {
            get { return _taskCount; }
            set { _taskCount = value; }
        }
        private int _taskCount = 1;
        public static Installer Instance
        {
            // Created on first access and reused afterwards.
            get { return _instance ?? (_instance = new Installer()); }
        }
        private Installer()
        {
        }
        /// <summary>
        /// The order of steps matters: installers must prepare their actions before
        /// GetTerminalsForRestart reads InstallActions. showMessages only controls the final
        /// success box; closed terminals are relaunched either way.
        /// </summary>
        public void ApplyScheme(bool showMessages = true)
        {
            // Declared before the try block so the message and relaunch after the finally block
            // can read it; it stays empty if no terminal needs closing.
            List<TerminalInstaller> terminalsForRestart = new List<TerminalInstaller>();
            WaitDialogManager.ShowWaitDialog();
            try
            {
                Logger.Instance.Log("Installation was started", LogMessageType.Information);
                var installers = GetAllTerminalInstallers();
                PrepareActionsForTerminals(installers);
                terminalsForRestart = GetTerminalsForRestart(installers);
                // True only when the user refused to close the terminals. Installation is then
                // abandoned without running any action or showing the success message, and the
                // finally block hides the dialog again.
                if (CloseTerminalsIfUserAllows(terminalsForRestart))
                {
                    WaitDialogManager.HideWaitDialog();
                    return;
                }
                // Runs only after any listed running terminals have been shut down.
                PerformAllInstallActions(installers);
                Logger.Instance.Log("Installation was finished", LogMessageType.Information);
            }
            finally
            {
                WaitDialogManager.HideWaitDialog();
            }
            if (showMessages)
            {
                // The extra line is added only when terminals were closed, e.g. one closed
                // terminal adds the request to run terminals again.
                var addition = (terminalsForRestart.Count > 0) ? Environment.NewLine + "Please run the necessary terminals to start the copying process" : "";
                new MagicMB(Localizator.Instance.GetPhrase(
                    (int)VisualExpertConfiguratorPhrases.ConfigurationCompletedSuccessfullyExclamation,
                    "Configuration completed successfully!" + addition),
                    "", MessageType.OK).ShowDialog();
            }
           // Reached only if the try block did not throw; with showMessages set, this happens
           // after the user dismisses the success box.
           StartTerminalsAgain(terminalsForRestart);
        }

        private void StartTerminalsAgain(List<TerminalInstaller> terminals)
        {
            foreach (var terminalInstaller in terminals)
            {
                StartTerminal(terminalInstaller.ExpertData.MtPath);
            }
        }

        /// <summary>
        /// On Windows Vista or later the terminal is launched through a temporary Task Scheduler
        /// task created, run and deleted with schtasks.exe. On older versions it is started
        /// directly with Terminal.Start.
        /// </summary>
        public void StartTerminal(string mtPath)
        {
            if (GetWinVer().Equals("VistaOrAbove"))
            {
                string terminalPath = Path.Combine(mtPath, "terminal.exe");
                string taskName = "ForexCopier_Task_" + TaskCount;
                Process process = new Process();
                // The task needs a schedule to be created (monthly, January); it is run on demand
                // immediately and then removed. The path is wrapped in four double-quote
                // characters on each side so it stays quoted as the task's command.
                var argCreate = "/create /f /tn " + taskName + " /sc MONTHLY /m JAN" + " /tr " + "\"\"\"\"" + terminalPath + "\"\"\"\"";
                var argRun = "/run /tn " + taskName;
                var argDelete = "/delete" + " /tn " + taskName + " /f";

                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = Environment.SystemDirectory + "\\schtasks.exe";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                DebugForm.Instance.AddText(process.StartInfo.FileName);
                DebugForm.Instance.AddText(argCreate);

                // Each Process.Start starts a separate schtasks run from the same StartInfo and
                // does not wait for it to exit, so the sleeps space out create, run and delete.
                // Any exception is only logged, and TaskCount is still increased afterwards.
                try
                {
                    process.StartInfo.Arguments = argCreate;
                    Process.Start(process.StartInfo);
                    Thread.Sleep(2000);
                    process.StartInfo.Arguments = argRun;
                    Process.Start(process.StartInfo);
                    Thread.Sleep(1000);
                    process.StartInfo.Arguments = argDelete;
                    Process.Start(process.StartInfo);
                    Thread.Sleep(1000);
                }
                catch(Exception exception)
                {
                    Logger.Instance.Log("Try to create process windows task scheduler:" + exception, LogMessageType.Information);

                }

                TaskCount++;
            }
            else
            {
                // Older Windows: start directly, then wait three seconds before the next terminal
                // is started.
                DebugForm.Instance.AddText("OS XP");
                DebugForm.Instance.AddText(mtPath);
                Terminal.Start(mtPath);
                Thread.Sleep(3000);
            }
        }
        /// <summary>
        /// Classifies by major version: 6 and above (Vista is 6.0) gives "VistaOrAbove", e.g. XP at
        /// 5.1 gives "XpOrLower".
        /// </summary>
        private static string GetWinVer()
        {
            if (Environment.OSVersion.Version.Major < 6)
            {
                return "XpOrLower";
            }
            return "VistaOrAbove";
        }
        /// <summary>
        /// Returns true to mean "abort installation". An empty list returns false without asking,
        /// and agreement returns false after the terminals are shut down.
        /// </summary>
        private bool CloseTerminalsIfUserAllows(List<TerminalInstaller> terminalsForClose)
        {
            if (terminalsForClose.Count > 0)
            {
                if (UserAllowsToRestartTerminals(terminalsForClose))
                {
                    Logger.Instance.Log("Allowed to close termninals", LogMessageType.Information);
                    CLoseAllMt4Terminals(terminalsForClose);
                }
                else
                {
                    ShowUserRefusedToRestartTerminalsMessage();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Installers run in list order, sources first and then receivers, as
        /// GetAllTerminalInstallers built them.
        /// </summary>
        private void PerformAllInstallActions(List<TerminalInstaller> allTerminalInstallers)
        {
            Logger.Instance.Log("Start copying files...", LogMessageType.Information);
            foreach (var terminalInstaller in allTerminalInstallers)

                terminalInstaller.PerformInstallActions();
        }
        /// <summary>
        /// A terminal is listed when any of its actions needs a restart and the terminal at its
        /// MtPath is running. Installers that share an MtPath, e.g. a source and a receiver in one
        /// MT4 folder, produce a single entry because the exact, case-sensitive path comparison
        /// finds the earlier one. The break stops scanning actions once the installer is added.
        /// </summary>
        private List<TerminalInstaller> GetTerminalsForRestart(List<TerminalInstaller> allTerminalInstallers)
        {
            Logger.Instance.Log("Get terminals for restart", LogMessageType.Information);
            var result = new List<TerminalInstaller>();
            foreach (var terminalInstaller in allTerminalInstallers)
            {
                foreach (var installAction in terminalInstaller.InstallActions)
                {
                    if (installAction.ShouldRestartTerminal &&
                        Terminal.IsLaunched(terminalInstaller.ExpertData.MtPath))
                    {
                        if (result.Find(t => string.Equals(t.ExpertData.MtPath, terminalInstaller.ExpertData.MtPath)) == null)
                        {
                            Logger.Instance.Log(
                                string.Format("Need to restart terminal {0} ({1})", terminalInstaller.ExpertData.NameInScheme, terminalInstaller.ExpertData.MtPath),
                                LogMessageType.Information);
                            result.Add(terminalInstaller);
                            break;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the question as header, newline, the name column, newline, question. The wait
        /// dialog is hidden so the modal question is not covered and is shown again before
        /// returning. Only a Yes answer returns true.
        /// </summary>
        private bool UserAllowsToRestartTerminals(List<TerminalInstaller> allTerminalInstallers)
        {
            var message =
                    String.Format(
                        "{0}{1}{2}{1}{3}",
                        Localizator.Instance.GetPhrase(
                            VisualExpertConfiguratorPhrases.ItIsNecessaryToRestartTheForexTesterTerminals,
                            "It is necessary to restart the following terminals to install Copier on chart:"),
                        Environment.NewLine,
                        GetTerminalNamesColumn(allTerminalInstallers),
                        Localizator.Instance.GetPhrase(-1
                                                       , "Can Copier close these terminals now?"));
            WaitDialogManager.HideWaitDialog();
            
            var userChoosed = new MagicMB(message).AskYesNo() == DialogResult.Yes;
                                      
            WaitDialogManager.ShowWaitDialog();
            return userChoosed;
        }
        /// <summary>
        /// One NameInScheme per line, each ending in a newline from AppendLine.
        /// </summary>
        private string GetTerminalNamesColumn(List<TerminalInstaller> allTerminalInstallers)
        {
            var result = new StringBuilder();
            foreach (var terminalInstaller in allTerminalInstallers)
            {
                result.AppendLine(terminalInstaller.ExpertData.NameInScheme);
            }
            return result.ToString();
        }
        /// <summary>
        /// Shown when the user declines to close terminals; it explains that terminals must be
        /// closed only to reinstall experts on charts, not to change settings.
        /// </summary>
        private static void ShowUserRefusedToRestartTerminalsMessage()
        {
            new MagicMB(Localizator.Instance.GetPhrase(
                    VisualExpertConfiguratorPhrases.CannotInstallMT4IfTerminalsAreRunning,
                    String.Format("Cannot install Experts on charts while MT4 terminals are running.{0}" +
                                  "Please close MT4 terminals and try again.{0}" +
                                  "Note that this is necessary only when you need to reinstall " +
                                  "experts on charts, if you just want to chage settings for experts then " +
                                  "it is not necessary to restart terminals.", Environment.NewLine)), String.Empty,
                MessageType.OK).ShowDialog();
        }
        /// <summary>
        /// Each installer builds its own action list. This must happen before restart needs are
        /// checked, since those read the prepared actions.
        /// </summary>
        private static void PrepareActionsForTerminals(List<TerminalInstaller> allTerminalInstallers)
        {
            Logger.Instance.Log("Prepare actions for terminal installers.", LogMessageType.Information);
            foreach (var terminalInstaller in allTerminalInstallers)
            {
                Logger.Instance.Log("Prepare actions for terminal " + terminalInstaller.ExpertData.NameInScheme, LogMessageType.Information);
                terminalInstaller.PrepareActionsForThisTerminal();
                Logger.Instance.Log("All actions for terminal " + terminalInstaller.ExpertData.NameInScheme + " was prepared", LogMessageType.Information);
            }
            Logger.Instance.Log("All actions for terminal installers was prepared.", LogMessageType.Information);
        }
        /// <summary>
        /// Logs the scheme's sources and receivers, then returns the source installers followed by
        /// the receiver installers. A null receiver list is logged as count 0 and contributes
        /// nothing.
        /// </summary>
        private List<TerminalInstaller> GetAllTerminalInstallers()
        {
            Logger.Instance.Log("Getting sources from scheme.", LogMessageType.Information);
            var sources = SchemeManager.Instance.GetSources();
            Logger.Instance.Log("Source count = " + sources.Count, LogMessageType.Information);
            for (int i = 0; i < sources.Count; i++)
            {
                Logger.Instance.Log(string.Format("Source {0} : {1}", i, sources[i].NameInScheme), LogMessageType.Information);
            }
            Logger.Instance.Log("------------------------------------", LogMessageType.Information);
            Logger.Instance.Log("Getting receivers from scheme.", LogMessageType.Information);
            var receivers = SchemeManager.Instance.GetReceivers();
            Logger.Instance.Log("Receiver count = " + (receivers == null ? 0 : receivers.Count), LogMessageType.Information);
            for (int i = 0; receivers != null && i < receivers.Count; i++)
            {
                Logger.Instance.Log(string.Format("Receiver {0} : {1}", i, receivers[i].NameInScheme), LogMessageType.Information);
            }
            Logger.Instance.Log("------------------------------------", LogMessageType.Information);
            var result = new List<TerminalInstaller>();
            var sourcesTerminalInstallers = GetSourcersTerminalInstallers(sources);
            if (sourcesTerminalInstallers != null)
            {
                result.AddRange(sourcesTerminalInstallers);
            }
            var receiversTerminalInstallers = GetReceiversTerminalInstallers(receivers);
            if (receiversTerminalInstallers != null)
            {
                result.AddRange(receiversTerminalInstallers);
            }
            Logger.Instance.Log("All terminal installers was created successfully!", LogMessageType.Information);
            return result;
        }
        /// <summary>
        /// Null input gives an empty list rather than null; otherwise one installer per receiver,
        /// in input order.
        /// </summary>
        private IEnumerable<TerminalInstaller> GetReceiversTerminalInstallers(IEnumerable<SerializeData.ReceiverData> receiverEas)
        {
            Logger.Instance.Log("Create installers for receiver terminals", LogMessageType.Information);
            var receiverTerminals = new List<TerminalInstaller>();
            if (receiverEas == null) return receiverTerminals;
            foreach (var receiverData in receiverEas)
            {
                Logger.Instance.Log(string.Format("Create installer for receiver {0} ({1})", receiverData.NameInScheme, receiverData.MtPath), LogMessageType.Information);

                receiverTerminals.Add(new TerminalInstaller(receiverData));
            }
            return receiverTerminals;
        }
        /// <summary>
        /// For each source, the linked receivers are looked up by Guid only to log them. A Guid
        /// that matches nothing is logged and skipped, and the source's installer is created in
        /// either case.
        /// </summary>
        private IEnumerable<TerminalInstaller> GetSourcersTerminalInstallers(IEnumerable<SerializeData.SourceData> sourceEas)
        {
            Logger.Instance.Log("Create installers for source terminals", LogMessageType.Information);
            var sourceTerminals = new List<TerminalInstaller>();
            if (sourceEas == null) return sourceTerminals;
            foreach (var sourceEaData in sourceEas)
            {
                Logger.Instance.Log(string.Format("Create installer for source {0} ({1})", sourceEaData.NameInScheme, sourceEaData.MtPath), LogMessageType.Information);

                Logger.Instance.Log("Receivers count = " + sourceEaData.Receivers.Count, LogMessageType.Information);
                for (int i = 0; i < sourceEaData.Receivers.Count; i++)
                {
                    var receiver =
                        SchemeManager.Instance.GetExpertConfiguratorByGuid(sourceEaData.Receivers[i].Guid);
                    if (receiver == null)
                    {
                        Logger.Instance.Log("Cannot find receiver by guid: " + sourceEaData.Receivers[i].Guid + "for source " + sourceEaData.NameInScheme, LogMessageType.Information);
                        continue;
                    }
                    var receiverExp = receiver.ExpertData;
                    Logger.Instance.Log(string.Format("Receiver {0} : {1} ({2})", i, receiverExp.NameInScheme, receiverExp.MtPath), LogMessageType.Information);
                }

                sourceTerminals.Add(new TerminalInstaller(sourceEaData));
            }
            return sourceTerminals;
        }
        /// <summary>
        /// The process owner is read and stored on the installer before the shutdown, while the
        /// process still exists. One two-second pause follows all shutdowns rather than one per
        /// terminal.
        /// </summary>
        private void CLoseAllMt4Terminals(IEnumerable<TerminalInstaller> listOfTerminals)
        {
            foreach (var terminalInstaller in listOfTerminals)
            {
                terminalInstaller.StartedBy_DomainUser = Terminal.GetTerminalProcessOwner(terminalInstaller.ExpertData.MtPath);
                Terminal.ShutDown(terminalInstaller.ExpertData.MtPath);
            }
            Thread.Sleep(2000);
        }
    }
}
