using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using VisualConfigurator.Forms;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.Installation;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using Installer = VisualConfigurator.Installation.Installer;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.Lib.Localizator;

namespace VisualConfigurator
{
    /// <summary>
    /// Class that describes copying scheme configurator.
    /// </summary>
    public partial class CopyingSchemeConfigurator : UserControl
    {
        /// <summary>
        /// Local enumeration. Define types of messages.
        /// </summary>
        enum ErrorMessageType
        {
            CopyingDirection,
            AddSourceAccount,
            AddReceiverAccount,
            ApplyScheme,
            None
        }

        /// <summary>
        /// Delegate used to notify about language changes.
        /// </summary>
        public delegate void LanguageChange();

        /// <summary>
        /// Maximal allowed sources count in demo version.
        /// </summary>
        private const int MAX_ALLOWED_SOURCES_IN_DEMO_VERSION = 2;

        /// <summary>
        /// Base EA name.
        /// </summary>
        private const string MASTER_NAME = "Source";

        /// <summary>
        /// Slave EA name.
        /// </summary>
        private const string SLAVE_NAME = "Receiver";
        
        /// <summary>
        /// Used for loading and resolving scheme.
        /// </summary>
        private Thread _loadThread;

        /// <summary>
        /// Specifing current path to config file.
        /// </summary>
        private string _currentConfigFilePath = "configuration.xml";

        /// <summary>
        /// Maximal allowed receivers count in demo version.
        /// </summary>
        private const int MAX_ALLOWED_RECEIVERS_IN_DEMO_VERSION = 2;

        /// <summary>
        /// Message type, from local enumeration.
        /// </summary>
        ErrorMessageType _currentMessageType = ErrorMessageType.None;

        /// <summary>
        /// CopyingSchemeConfigurator constructor.
        /// </summary>
        public CopyingSchemeConfigurator()
        {
            InitializeComponent();

            //Setup scheme manager instance and set rectangle to draw.
        Rectangle drawRectangle = GetDrawRectangle();
            // Must follow InitializeComponent, because the drawing rectangle is taken from the
            // panel positions the designer sets.
            SchemeManager.Instance.Init(this, drawRectangle);
            
            //Called on sattings changed
            SchemeManager.Instance.SettingsChanged += () => ShowOrHideErrorMessageByType(ErrorMessageType.ApplyScheme);

            //Subscribe for mouse notification.
            MouseEnter += OnMouseEnter;

            //Load last settings.
            LoadLastSchemeIfExists();

            CheckDemoLabels();

            // Subscribed only after the last scheme is loaded, so controls created during that
            // load neither draw automatic routes nor re-save the file. Both panels share this
            // handler, which tells sources from receivers by control type.
            flpMasters.ControlAdded += flpAccounts_ControlAdded;
            flpSlaves.ControlAdded += flpAccounts_ControlAdded;

            // A WinForms timer ticks on the UI thread, so CheckScheme can change labels directly,
            // once a second.
            var timer = new System.Windows.Forms.Timer() { Interval = 1000 };
            timer.Tick += CheckScheme;

            timer.Start();

        var menu = new ContextMenu();
            menu.MenuItems.Add(Localizator.Instance.GetPhrase(265, "Close"), CloseMessageLabel);

            lbMessageCopy1.ContextMenu = menu;
        }

        private void CloseMessageLabel(object sender, EventArgs e)
        {
            // Hides the whole panel around the label, not just the label, when Close is chosen
            // from its context menu.
            pn.Visible = false;
        }

        public void localizeText()
        {
            btnAddSlaves.BaseText = "erty";
        }

        private void CheckScheme(object sender, EventArgs e)
        {
            // The checks run in this order, and the first one that fails sets the message. The
            // route message shows only when both sides have accounts. Nothing here hides the
            // label, so a message stays until ShowOrHideErrorMessageByType(None) is called.
            if (MastersManager.Instance.GetSourcesCount() == 0)
            {
                ShowOrHideErrorMessageByType(ErrorMessageType.AddSourceAccount);
                return;
            }

            if (SlavesManager.Instance.GetReceiversCount() == 0)
            {
                ShowOrHideErrorMessageByType(ErrorMessageType.AddReceiverAccount);
                return;
            }

            if (SchemeManager.Instance.ArrowList.Count == 0)
            {
                ShowOrHideErrorMessageByType(ErrorMessageType.CopyingDirection);
            }
        }
        

        /// <summary>
        /// None hides the label. Every other type sets the localized text and shows it.
        /// _currentMessageType records which message is showing, so callers can clear only their
        /// own prompt.
        /// </summary>
        private void ShowOrHideErrorMessageByType(ErrorMessageType messageType)
        {
            switch (messageType)
            {
                case ErrorMessageType.CopyingDirection:
                    lblError.Text = Localizator.Instance.GetPhrase(807, "Please setup copying direction between Source and Receiver accounts");
                    break;
                case ErrorMessageType.AddSourceAccount:
                    lblError.Text = Localizator.Instance.GetPhrase(289, "Please, add at least one Source account");
                    break;
                case ErrorMessageType.AddReceiverAccount:
                    lblError.Text = Localizator.Instance.GetPhrase(290, "Please, add at least one Receiver account");
                    break;
                case ErrorMessageType.ApplyScheme:
                    lblError.Text = Localizator.Instance.GetPhrase(291, "Please apply scheme to save new settings");
                    break;
                case ErrorMessageType.None:
                    lblError.Visible = false;
                    _currentMessageType = messageType;
                    return;
                default:
                    throw new ArgumentOutOfRangeException("messageType");
            }

            _currentMessageType = messageType;
            lblError.Visible = true;
        }

        /// <summary>
        /// Called when new elements is added to <see cref="flpMasters"/>.
        /// </summary>
        /// <param name="sender">Object which sender parameters is <see cref="flpMasters"/>.</param>
        /// <param name="e">Parameters of event.</param>
        private void flpAccounts_ControlAdded(object sender, ControlEventArgs e)
        {
            var sources = GetVisualSources();
            var receivers = GetVisualReceivers();

            // Routes are drawn automatically only while one side has at most one account. With two
            // or more on both sides the handler returns here, so no route is added and the
            // last-scheme file is not saved for this addition.
            if (sources.Count > 1 && receivers.Count > 1)
            {
                return;
            }

            // The new source gets a route to every receiver whose terminal path differs, ignoring
            // case, so a terminal is never routed to itself. Example: with one receiver at a
            // different path, adding a source yields one route.
            if (e.Control is VisualProvider && receivers.Count > 0)
            {
            var source = (VisualProvider)e.Control;
                source.SettingsChanged += () => ShowOrHideErrorMessageByType(ErrorMessageType.ApplyScheme);

                foreach (var slave in receivers)
                {
                    var receiverPath = slave.ExpertData.MtPath.ToLower();

                    // ToLower on both sides makes the path comparison case-insensitive.
                    if(!source.ExpertData.MtPath.ToLower().Equals(receiverPath))
                        SchemeManager.Instance.AddFinalArrow(source, slave);
                }
            }
            else if (e.Control is VisualProcessor && sources.Count > 0)
        {
            var slave = (VisualProcessor)e.Control;
                slave.SettingsChanged += () => ShowOrHideErrorMessageByType(ErrorMessageType.ApplyScheme);

                foreach (var source in sources)
                {
                    var receiverPath = slave.ExpertData.MtPath.ToLower();

                    if (!source.ExpertData.MtPath.ToLower().Equals(receiverPath))
                        SchemeManager.Instance.AddFinalArrow(source, slave);
                }
            }

            // Runs for every added child, the placeholder included. It keeps the last-scheme file,
            // which the constructor reloads, in step with the panels.
            Config.Instance.SaveConfig(VisualConfiguratorConstants.LastSchemeFile);
            InitConfigurators();
        }

        /// <summary>
        /// Getting receivers.
        /// </summary>
        /// <returns>Receivers.</returns>
        private List<VisualProcessor> GetVisualReceivers()
        {
            var visualReceivers = new List<VisualProcessor>();

            foreach (var visualProcessor in flpSlaves.Controls)
            {
                var processorControl = visualProcessor as VisualProcessor;

                if (processorControl != null)
                {
                    visualReceivers.Add(processorControl);
                }
            }
            
            return visualReceivers;
        }

        /// <summary>
        /// Getting sources.
        /// </summary>
        /// <returns>Sources.</returns>
        private List<VisualProvider> GetVisualSources()
        {
            var visualSources = new List<VisualProvider>();

            foreach (var visualProvider in flpMasters.Controls)
            {
                var visualProviderControl = visualProvider as VisualProvider;

                if (visualProviderControl != null)
                {
                    visualSources.Add(visualProviderControl);
                }
            }

            return visualSources;
        }

        private void LoadLastSchemeIfExists()
        {
            // With no last-scheme file, the panel starts empty.
            if (!File.Exists(VisualConfiguratorConstants.LastSchemeFile))
                return;

            try
            {
                LoadDataFromFile(VisualConfiguratorConstants.LastSchemeFile);
            }
            catch (Exception e)
            {
                Logger.Instance.LogException(e, "");
                // The exception is logged and rethrown, so a last-scheme file that cannot be read
                // makes the constructor fail.
                throw;
            }
        }

        /// <summary>
        /// Checking if system is demo or registered.
        /// </summary>
        /// <returns>True if registred. Otherwise false.</returns>
        private bool IsRegistered()
        {
            return UserControls.UcProductActivation.CheckRegistrationKey(Config.Instance.SerialKey, "fc2");
        }

        /// <summary>
        /// Called when button add master was pressed.
        /// </summary>
        /// <param name="sender">Sender which parameters is <see cref="btnAddMasters"/></param>
        /// <param name="e">Event parameters.</param>
        private void btnAddMasters_Click(object sender, EventArgs e)
        {
            var visualSources = GetVisualSources();
            
            // The count covers only VisualProvider children, not the placeholder. In an
            // unregistered copy the add is refused once the limit of 2 is reached.
            if (!IsRegistered() && visualSources.Count == MAX_ALLOWED_SOURCES_IN_DEMO_VERSION)
            {
                var warning = new Warning();
                warning.ShowDialog();

                //Return if local system is demo and attempt to add new master.
                return;
            }

            WaitDialogManager.ShowWaitDialog();

            var sourceData = new SourceData();
            var visualSource = new VisualProvider(sourceData, true);
            
            // The new control may already be disposed when its constructor returns. Only a live
            // control has its data registered with the manager and is shown.
            if (!visualSource.IsDisposed)
            {
                MastersManager.Instance.AddMaster(sourceData, false);
            }

            // Runs before the control is added, so the number is the panel's current child count,
            // placeholder included. A name that is already set is kept. Example: a panel holding
            // only the placeholder gives "Source #1".
            visualSource.ExpertData.NameInScheme = GetConfiguratorName(visualSource, MASTER_NAME);

            if (!visualSource.IsDisposed)
            {
                ShowOrHideErrorMessageByType(ErrorMessageType.ApplyScheme);
                // Added before the placeholder is removed. ControlAdded therefore already counts
                // this source when it draws routes, and the panel never becomes empty, which would
                // bring the placeholder back.
                flpMasters.Controls.Add(visualSource);
                RemovePleaseClickAddControl(pleasePressAddUCMaster, flpMasters);
            }

            SchemeManager.Instance.RedrawArrows();

            WaitDialogManager.HideWaitDialog();
        }

        /// <summary>
        /// Called when button add slave was pressed.
        /// </summary>
        /// <param name="sender">Sender which parameters is <see cref="btnAddSlaves"/></param>
        /// <param name="e">Event parameters.</param>
        private void btnAddSlaves_Click(object sender, EventArgs e)
        {
            var visualReceivers = GetVisualReceivers();

            if (!IsRegistered() && visualReceivers.Count == MAX_ALLOWED_RECEIVERS_IN_DEMO_VERSION)
            {
                var warning = new Warning();
                warning.ShowDialog();

                //Return if local system is demo and attempt to add new slave.
                return;
            }

            WaitDialogManager.ShowWaitDialog();
            
            var receiverData = new ReceiverData( true);
            var visualReceiver = new VisualProcessor(receiverData, true);
            OnLanguageChangeCopyingScheme += visualReceiver.changeLanguage;

            if (!visualReceiver.IsDisposed)
            {
                SlavesManager.Instance.AddSlave(receiverData, false);
            }

            visualReceiver.ExpertData.NameInScheme = GetConfiguratorName(visualReceiver, SLAVE_NAME);

            if (!visualReceiver.IsDisposed)
            {
                ShowOrHideErrorMessageByType(ErrorMessageType.ApplyScheme);
                flpSlaves.Controls.Add(visualReceiver);
                RemovePleaseClickAddControl(pleasePressAddUCSlave, flpSlaves);
            }

            SchemeManager.Instance.RedrawArrows();

            WaitDialogManager.HideWaitDialog();
        }

        /// <summary>
        /// Called if <see cref="flpMasters"/> control remows some of the object.
        /// </summary>
        /// <param name="sender">Object which sender parameters is <see cref="flpMasters"/>.</param>
        /// <param name="e">Parameters of event.</param>
        private void flpMasters_ControlRemoved(object sender, ControlEventArgs e)
        {
            // The placeholder comes back when the last account is removed. Skipping the case where
            // the placeholder itself is removed stops Clear, or removing the placeholder, from
            // adding it straight back.
            if (flpMasters.Controls.Count == 0 && !(e.Control is PleasePressAddUC))
                //Adding visual remainder to add source EA.
                flpMasters.Controls.Add(pleasePressAddUCMaster);
        }

        /// <summary>
        /// Called if <see cref="flpSlaves"/> control remows some of the object.
        /// </summary>
        /// <param name="sender">Object which sender parameters is <see cref="flpSlaves"/>.</param>
        /// <param name="e">Parameters of event.</param>
        private void flpSlaves_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (flpSlaves.Controls.Count == 0 && !(e.Control is PleasePressAddUC))
                //Adding visual remainder to add destination EA.
                flpSlaves.Controls.Add(pleasePressAddUCSlave);
        }

        /// <summary>
        /// Mouse entering event.
        /// </summary>
        /// <param name="sender">Mouse sender object.</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void OnMouseEnter(object sender, EventArgs eventArgs)
        {
            SchemeManager.Instance.HideHighlight();
        }

        /// <summary>
        /// "Load scheme" button clicked.
        /// </summary>
        /// <param name="sender">Sender, object who called method.</param>
        /// <param name="e">Parameters of event.</param>
        private void btnLoadScheme_Click(object sender, EventArgs e)
        {
            LoadScheme();
        }

        /// <summary>
        /// Loading scheme.
        /// </summary>
        public void LoadScheme()
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                LoadData();
        }

        /// <summary>
        /// "Save scheme" button clicked.
        /// </summary>
        /// <param name="sender">Sender, object who called method.</param>
        /// <param name="e">Parameters of event.</param>
        private void btnSaveScheme_Click(object sender, EventArgs e)
        {
            // Saving needs at least one source and one receiver; routes are not required.
            if (SchemeManager.Instance.GetReceivers().Count == 0 ||
                SchemeManager.Instance.GetSources().Count == 0)
            {
                new MagicMB(Localizator.Instance.GetPhrase(293, "Please check that you have at least one source terminal and at least one receiver terminal"),
                                "",
                                MessageType.Warning,
                                -1).Show();
                return;
            }
            SaveScheme();
        }

        /// <summary>
        /// Retirves a place to draw arrows.
        /// </summary>
        /// <returns>Where arrows will be drawing.</returns>
        private Rectangle GetDrawRectangle()
        {
            // The area spans the gap between the right edge of the sources panel and the left edge
            // of the receivers panel, at the sources panel's height. Example: sources at X=10 with
            // width 200 and receivers at X=400 give x=210 and width=190.
            int x = flpMasters.Location.X + flpMasters.Width;
            int y = flpMasters.Location.Y;

            int width = flpSlaves.Location.X - x;
            int height = flpMasters.Height;

            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Load configuration.
        /// </summary>
        private void LoadData()
        {
            var fileName = openFileDialog.FileName;
            flpMasters.ControlAdded -= flpAccounts_ControlAdded;
            flpSlaves.ControlAdded -= flpAccounts_ControlAdded;
            try
            {
                LoadDataFromFile(fileName);
            }
            finally
            {
                flpMasters.ControlAdded += flpAccounts_ControlAdded;
                flpSlaves.ControlAdded += flpAccounts_ControlAdded;
            }
        }

        /// <summary>
        /// Loading data from file.
        /// </summary>
        /// <param name="fileName">Name of the file from where data will be loaded.</param>
        private void LoadDataFromFile(string fileName)
        {
            // Order matters: the file is read first, and a file that cannot be read leaves the
            // scheme as it is. Then the panels are cleared, the expert controls are built, and the
            // routes are loaded last, after the experts they join have been added.
            var configuration = Config.Instance.LoadData(fileName);
            if (configuration == null)
                return;
            RemoveExistsConfigurators();
            FillConfigurators(configuration);
            Config.Instance.LoadArrows(configuration.Arrows);

            InitConfigurators();
        }

        /// <summary>
        /// Initializing <see cref="SettingsChanged"/> event for loaded configurators.
        /// </summary>
        private void InitConfigurators()
        {
            // Both panels are subscribed. The placeholder and any other non-configurator children
            // are ignored by SubscribeContols.
            SubscribeContols(flpMasters.Controls);
            SubscribeContols(flpSlaves.Controls);
        }

        /// <summary>
        /// Subscribing to <see cref="SettingsChanged"/> of all loaded configurators.
        /// </summary>
        /// <param name="controls">Controls to init.</param>
        private void SubscribeContols(ControlCollection controls)
        {
            foreach (var control in controls)
            {
                var configurator = control as VisualExpertConfigurator;

                if (configurator != null)
                {
                    configurator.SettingsChanged += () => ShowOrHideErrorMessageByType(ErrorMessageType.ApplyScheme);
                }
            }
        }

        /// <summary>
        /// Saving scheme.
        /// </summary>
        public void SaveScheme()
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is remembered for later saves.
                _currentConfigFilePath = saveFileDialog.FileName;
                Config.Instance.SaveConfig(_currentConfigFilePath);
            }
        }

        /// <summary>
        /// Get configirator name
        /// </summary>
        /// <param name="configurator">Configurator.</param>
        /// <param name="typeOfConfigurator">Configurator type (e.g. "Source", "Receiver").</param>
        /// <returns>Name of currenlty showing configirator.</returns>
        private string GetConfiguratorName(VisualExpertConfigurator configurator, string typeOfConfigurator)
        {
            return string.IsNullOrEmpty(configurator.ExpertData.NameInScheme)
                ? string.Format("{0} #{1}", typeOfConfigurator, typeOfConfigurator == MASTER_NAME ? flpMasters.Controls.Count : flpSlaves.Controls.Count)
                : configurator.ExpertData.NameInScheme;
        }
        
        /// <summary>
        /// Remove please press add source EA control.
        /// </summary>
        /// <param name="pleasePressAddUC">Pointer to compound control to remove.</param>
        /// <param name="panel">Panel where</param>
        private void RemovePleaseClickAddControl(PleasePressAddUC pleasePressAddUC, FlowLayoutPanel panel)
        {
            if (panel.Controls.Contains(pleasePressAddUC))
                panel.Controls.Remove(pleasePressAddUC);
        }
        
        /// <summary>
        /// Closing all mt which are running.
        /// </summary>
        /// <param name="listOfRunningMTs">List of MTs which are running.</param>
        private void CloseRunningMtProcesses(IEnumerable<Process> listOfRunningMTs)
        {
            foreach (var process in listOfRunningMTs)
            {
                process.Kill();
            }
        }

        /// <summary>
        /// Getting MT terminals processes.
        /// </summary>
        /// <param name="path">Path to search process by.</param>
        /// <returns>List of terminals opened from <paramref name="path"/>.</returns>
        public List<Process> GetMtProcessesByPath(string path)
        {
            var startedMTProcesses = new List<Process>();
            // The name is matched without ".exe". Reading MainModule can throw for some processes,
            // such as those denied to this user; such processes are logged and skipped.
            // ThreadAbortException is rethrown so an abort is not swallowed.
            var mtProcesses = Process.GetProcessesByName("terminal");

            foreach (var currentItem in mtProcesses)
            {
                try
                {
                    // Matched by exact, case-sensitive full path, so two installs are told apart
                    // by folder.
                    if (currentItem.ProcessName == "terminal" && currentItem.MainModule.FileName == path)
                    {
                        startedMTProcesses.Add(currentItem);
                    }
                }
                catch(ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogException(ex, "");
                }
            }
            return startedMTProcesses;
        }

        /// <summary>
        /// Finds MT4/MT5 running platforms.
        /// </summary>
        /// <param name="expertConfigurators">List of data what was paired in <see cref="expertConfigurators"/> list.</param>
        /// <returns>List of running platforms.</returns>
        private List<Process> GetRunningTerminals(List<ExpertData> expertConfigurators)
        {
            var startedMTProcesses = new List<Process>();

            foreach (var expertConfigurator in expertConfigurators)
            {
                if (!string.IsNullOrEmpty(expertConfigurator.MtPath))
                {
                    // Terminals are looked up by "terminal.exe" inside each configured folder;
                    // entries with no folder are skipped.
                    var mtPath = Path.Combine(expertConfigurator.MtPath, "terminal.exe");
                    var startedMTProcessesWithCurrentPath = GetMtProcessesByPath(mtPath);
                    startedMTProcesses.AddRange(startedMTProcessesWithCurrentPath);
                }
            }

            return startedMTProcesses;
        }

        /// <summary>
        /// Creating additional package to expert which is installing.
        /// </summary>
        /// <param name="installInfo">Installing information about expert.</param>
        /// <param name="lotManagementData">Lot multiplier if exists, otherwise "".</param>
        /// <returns>Instance of new installInfo package.</returns>
        private InstallInfo GetInstallInfoWithMultiplier(InstallInfo installInfo, string lotManagementData)
        {
            var resultInstallInfo = installInfo;
            decimal result;

            // Float style with en-US culture reads "1.5" the same way on any system locale. If
            // parsing fails or the string is empty, LotMultiplier keeps its previous value.
            if (decimal.TryParse(lotManagementData, System.Globalization.NumberStyles.Float, new System.Globalization.CultureInfo("EN-us"), out result))
            {
                resultInstallInfo.LotMultiplier = result;
            }

            return resultInstallInfo;
        }

        /// <summary>
        /// Removing already existss configurators.
        /// </summary>
        private void RemoveExistsConfigurators()
        {
            // Each panel is left holding only its placeholder, the state the add handlers expect
            // before the first account.
            flpMasters.Controls.Clear();
            flpMasters.Controls.Add(pleasePressAddUCMaster);

            flpSlaves.Controls.Clear();
            flpSlaves.Controls.Add(pleasePressAddUCSlave);
        }

        /// <summary>
        /// Filling current copy trader configurator by data.
        /// </summary>
        /// <param name="configurators">Config file.</param>
        private void FillConfigurators(Configuration configurators)
        {
            foreach (var expertConfigurator in configurators.ExpertData)
            {
                // Entries with an empty terminal path, or one whose folder no longer exists, are
                // skipped without notice.
                if (!string.IsNullOrEmpty(expertConfigurator.MtPath) &&
                    Directory.Exists(expertConfigurator.MtPath))
                {
                    if (expertConfigurator is SourceData)
                        AddMaster(expertConfigurator);
                    else if (expertConfigurator is ReceiverData)
                        AddSlave(expertConfigurator);
                }
            }
        }

        /// <summary>
        /// Adding slave expert.
        /// </summary>
        /// <param name="slaveData">Data to load.</param>
        private void AddSlave(ExpertData slaveData)
        {
            // A receiver control is created only when the manager accepts the data; if it is
            // rejected, nothing is shown.
            if (SlavesManager.Instance.AddSlave((ReceiverData)slaveData, true))
            {
            var visualReceiver = new VisualProcessor((ReceiverData)slaveData, false);
                OnLanguageChangeCopyingScheme += visualReceiver.changeLanguage;    

                RemovePleaseClickAddControl(pleasePressAddUCSlave, flpSlaves);
                flpSlaves.Controls.Add(visualReceiver);
            // After Add the new receiver is the last child; this moves it one place up, ahead of
            // the control that was last before it. When it is the only child the index is -1,
            // which WinForms treats as "move to the end", so it stays where it is.
            flpSlaves.Controls.SetChildIndex(visualReceiver, Math.Max(0, flpSlaves.Controls.Count - 2)); // Mono refuses -1
            }
        }

        /// <summary>
        /// Adding master expert.
        /// </summary>
        /// <param name="masterData">Data to load.</param>
        private void AddMaster(ExpertData masterData)
        {
            MastersManager.Instance.AddMaster((SourceData)masterData, true);
            var visualSource = new VisualProvider((SourceData)masterData, false);
            OnLanguageChangeCopyingScheme += visualSource.changeLanguage;
            RemovePleaseClickAddControl(pleasePressAddUCMaster, flpMasters);
            flpMasters.Controls.Add(visualSource);
            // Same reordering as for receivers: the new source moves to the second-to-last slot.
            // When it is the only source the index is -1, so it stays at the end.
            flpMasters.Controls.SetChildIndex(visualSource, Math.Max(0, flpMasters.Controls.Count - 2)); // Mono refuses -1
        }

        /// <summary>
        /// Called when butotn apply is clicked.
        /// </summary>
        /// <param name="sender">Sender which param is btnApplyScheme</param>
        /// <param name="e">Event arguments.</param>
        private void btnApplyScheme_Click(object sender, EventArgs e)
        {
            ApplyScheme();
        }
        
        /// <summary>
        /// Applies current scheme if it's possible.
        /// </summary>
        public void ApplyScheme()
        {
            // Only the apply prompt is cleared here; the missing-account and missing-route
            // messages stay.
            if (_currentMessageType == ErrorMessageType.ApplyScheme)
                ShowOrHideErrorMessageByType(ErrorMessageType.None);

            // Any drawn route is enough to apply. The count checks below only choose which warning
            // to show when there is no route.
            if (SchemeManager.Instance.ArrowList.Count > 0)
            {
                ApplyChanagesToMt();
                return;
            }

            if (SchemeManager.Instance.GetReceivers().Count == 0 ||
                SchemeManager.Instance.GetSources().Count == 0)
            {
                new MagicMB(Localizator.Instance.GetPhrase(293, "Please check that you have at least one source terminal and at least one receiver terminal."), 
                                "", 
                                MessageType.Warning,
                                -1).Show();
                return;
            }

            new MagicMB(Localizator.Instance.GetPhrase(808, "Please draw at least one route from source to receiver terminal."), 
                            "", 
                            MessageType.Warning,
                            -1).Show();
        }

        /// <summary>
        /// Applying changes to MT<
        /// </summary>
        private void ApplyChanagesToMt()
        {
            // The button stays disabled while the installer runs, to block a second apply. If
            // ApplyScheme throws, the button stays disabled and the last-scheme file is not
            // written.
            btnApplyScheme.Enabled = false;
            var installer = Installation.Installer.Instance;
            installer.ApplyScheme(true);

            btnApplyScheme.Enabled = true;
            // Saved only after the apply returns, so the reloaded scheme matches what was applied.
            Config.Instance.SaveConfig(VisualConfiguratorConstants.LastSchemeFile);
        }

        /// <summary>
        /// Called on button pushed.
        /// </summary>
        /// <param name="sender">Object which param is CopyingSchemeConfigurator.</param>
        /// <param name="e">Event arguments.</param>
        private void CopyingSchemeConfigurator_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so only Ctrl+O opens a scheme; Ctrl+Shift+O does not.
            if (e.KeyData == (Keys.Control | Keys.O))
            {
                LoadScheme();
            }
        }

        private void btnStartMT_Click(object sender, EventArgs e)
        {
            foreach (var expert in SchemeManager.Instance.GetAllExpertData())
            {
                var mtPath = Path.Combine(expert.MtPath, "terminal.exe");
                bool isOpen = GetMtProcessesByPath(mtPath).Count > 0;
                // A terminal is started only if no running "terminal" process has this exact
                // executable path.
                if (!isOpen)
                {
                    Installer.Instance.StartTerminal(expert.MtPath);
                    // Waits 1.5 s between launches, so terminals start one after another. The UI
                    // thread is blocked during the wait.
                    System.Threading.Thread.Sleep(1500);
                }
            }
        }

        private void nsllSeeDemoLimitations_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dform = new Demo();
            dform.ShowDialog();
        }

        public void CheckDemoLabels()
        {
            // The demo panel is visible only while the registration key check fails.
            pnDemo.Visible = IsRegistered() ? false : true;
        }

        private void btnDebugOn_Click(object sender, EventArgs e)
        {
            // A second click on the debug button closes the single DebugForm instance.
            if (DebugForm.Instance.Visible)
            {
                DebugForm.Instance.Close();
                return;
            }

            DebugForm.Instance.Show();
        }

        public event LanguageChange OnLanguageChangeCopyingScheme;

        public void changeLanguage()
        {
            // Listeners registered through this event are notified first; then this panel's own
            // texts are reset.
            if (OnLanguageChangeCopyingScheme != null)
            {
                OnLanguageChangeCopyingScheme();
            }

            lblMasterAccounts.LocalizeID = 281;
            lblSlaveAccounts.LocalizeID = 284;
            pleasePressAddUCMaster.Message =  Localizator.Instance.GetPhrase(161, "Click 'Add master' button");
            pleasePressAddUCSlave.Message =  Localizator.Instance.GetPhrase(162, "Click 'Add slave' button");
            btnApplyScheme.LocalizeID = 269;
            btnApplyScheme.Refresh();
            btnLoadScheme.LocalizeID = 270;
            btnLoadScheme.Refresh();
            btnSaveScheme.LocalizeID = 271;
            btnSaveScheme.Refresh();
            btnAddMasters.LocalizeID = 282;
            btnAddMasters.Refresh();
            btnAddSlaves.LocalizeID = 285;
            btnAddSlaves.Refresh();
            newStyleLabel1.LocalizeID = 287;
            newStyleLabel1.Refresh();
            nsllSeeDemoLimitations.LocalizeID = 288;
            nsllSeeDemoLimitations.Refresh();
            lbMessageCopy1.LocalizeID = 1026;
            lbMessageCopy1.Refresh();
        }
    }
}
