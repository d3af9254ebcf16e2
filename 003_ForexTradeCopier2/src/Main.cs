/*
 * Builds the application's main window: a menu bar, an expert configuration panel, and a tab
 * control holding the copying-scheme configurator and two order grids, one for opened orders and
 * one for history. The constructor lays out the controls, hooks language changes to the scheme
 * configurator, applies localized captions and starts a timer that rechecks the license shortly
 * after start and then once a day. On load it asks SchemeManager to send an update-history command
 * to all terminals and restores grid grouping and column order from text files in the startup
 * folder. On close it saves the config and writes the grid layout back. Most menu handlers pass
 * straight on to the scheme configurator, SchemeManager, a dialog or a link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VisualConfigurator.UserControls;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using LogCollector;
using OrdersEngine;
using VisualConfigurator.SerializeData;
using System.Diagnostics;
using Microsoft.Win32;
using VisualConfigurator;
using VisualConfigurator.Forms;
using VisualConfigurator.Managers;
using ForexTradeCopier2.UserControls;
using System.Threading;
using Copier2Common;
using System.Reflection;

namespace ForexTradeCopier2
{
    public class Main : System.Windows.Forms.Metro.Form
    {
        
        /// <summary>
        /// Parameterless signal raised after Localizator has switched language, so subscribers can
        /// reload their own texts.
        /// </summary>
        public delegate void LanguageChange();

        /// <summary>
        /// The three lists are created empty in the constructor, so they are never null;
        /// _ordersList holds market orders followed by pending orders, as rebuilt by
        /// Instance_OrdersListChanged.
        /// </summary>
        private List<Order> _ordersList;
        private List<Order> _marketList;
        private List<Order> _pendingList;
        /// <summary>
        /// Language IDs passed to Localizator.ChangeLanguage and matched against LanguageID in
        /// formLoad to tick the right menu item.
        /// </summary>
        private const int ENGLISH = 0;
        private const int JAPANESE = 4;
        private const int MALAYSIAN = 10;

        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem applySchemeToolStripMenuItem;
        private ToolStripMenuItem loadSchemeToolStripMenuItem;
        private ToolStripMenuItem saveSchemeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem registerProgramToolStripMenuItem;
        private ToolStripMenuItem buyLicenseToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutProgramToolStripMenuItem;
        private ToolStripMenuItem fAQToolStripMenuItem;
        private ToolStripMenuItem contactUsToolStripMenuItem;
        private Panel panel1;
        private TabControl tcContainer;
        private TabPage tpConfiguration;
        private TabPage tpCurrentOrders;
        private TabPage tpCopyingHistory;
        private CopyingSchemeConfigurator copyingSchemeConfigurator;
        private VisualConfigurator.UserControls.ExpertConfigurator expertConfigurator1;
        private System.Windows.Forms.Metro.StatusStrip statusStrip1;
        private OrdersGrid ordersGrid1;
        private OrdersGrid ordersGrid2;
        private ToolStripMenuItem clearSchemeToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem sendLogsToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem japaneseToolStripMenuItem;
        private ToolStripMenuItem manualToolStripMenuItem;
        private ToolStripMenuItem generalQuestionsToolStripMenuItem;
        private ToolStripMenuItem installationRegistrationToolStripMenuItem;
        private ToolStripMenuItem howToUseconfigurationToolStripMenuItem;
        private ToolStripMenuItem troubleshootingifYouHaveProblemsToolStripMenuItem;
        private ToolStripMenuItem malaysianToolStripMenuItem;

        public event LanguageChange OnLanguageChange;

        /// <summary>
        /// Order matters here: InitializeComponent must run before the event subscription and
        /// formLoad, because both use controls it creates, such as copyingSchemeConfigurator and
        /// the menu items. Calling formLoad here sets the captions before Main_Load runs.
        /// </summary>
        public Main()
        {
            _ordersList = new List<Order>();
            _marketList = new List<Order>();
            _pendingList = new List<Order>();
            InitializeComponent();
            OnLanguageChange += new LanguageChange(copyingSchemeConfigurator.changeLanguage);
            formLoad();

            // Started last, once the form is built; the callback runs on a thread-pool thread, not
            // the UI thread.
            SetupTimer();
        }

        /// <summary>
        /// Kept in a field so the timer stays referenced, and keeps firing, while the form lives.
        /// </summary>
        private System.Threading.Timer timer;

        private void SetupTimer()
        {
            // First callback after 300 ms, then repeating with that period; the state argument is
            // unused, hence null.
            timer = new System.Threading.Timer(TimerCallback, null, 300, 86400000);//86400000 = 24 hours
        }

        /// <summary>
        /// Revalidates the license through Utils. It returns at once when the stored serial key
        /// fails CheckRegistrationKey for "fc2", so no request is made for such installs. On an
        /// error response it logs the message and clears the saved serial key. It then sets the
        /// registry Key value to UNREGISTERED and calls InstallLicense with an empty string for
        /// each expert folder. Finally it shows the RegistrationFailed dialog and exits the
        /// application.
        /// </summary>
        private void TimerCallback(Object state)
        {
           if(!UcProductActivation.CheckRegistrationKey(Config.Instance.SerialKey, "fc2"))
               return;

            // Any exception from the registry, the hardware ID or the web lookup is swallowed,
            // leaving the program running until the next daily tick.
            try
            {
                string hardwareId = Utils.GetHardwareId();

                // GetValue returns the "" default when a value is missing, but null when the
                // registry key itself does not exist.
                string name = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Name", "");
                string email = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Email", "");
                string key = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier",
                                                                            "Key", "");

                KeyResponse response = GetKeyResponse(key, hardwareId, "FC2", name, email);

                if (response.HasError)
                {
                    Logger.Instance.Log(response.Message, LogMessageType.Error);
                    Config.Instance.SerialKey = string.Empty;

                    Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Key", "UNREGISTERED");
                    // Folders come from GetMtFolders, which skips experts that have no path.
                    foreach (string folder in GetMtFolders())
                    {
                        Utils.InstallLicense(folder, "");
                    }

                    var registrationFailed =
                        new VisualConfigurator.Forms.RegistrationFailed(response, name, email, key, hardwareId);
                    // ShowDialog blocks this timer thread until the user closes the dialog;
                    // Application.Exit runs only after that.
                    registrationFailed.ShowDialog();

                    Application.Exit();
                }
            }
            catch { }
        }

        /// <summary>
        /// Collects the MtPath of every expert in the scheme, dropping null or empty paths.
        /// Duplicates are kept, so a folder shared by two experts appears twice.
        /// </summary>
        private List<string> GetMtFolders()
        {
            List<string> folders = new List<string>();
            foreach (ExpertData ed in SchemeManager.Instance.GetAllExpertData())
            {
                string path = ed.MtPath;
                if (!string.IsNullOrEmpty(path))
                {
                    folders.Add(path);
                }
            }
            return folders;
        }

        /// <summary>
        /// Fetches the reply as text and lets Utils.ProcessResponse turn it into the KeyResponse
        /// whose HasError and Message drive TimerCallback.
        /// </summary>
        private KeyResponse GetKeyResponse(string key, string hardwareId, string licenseType, string name, string email)
        {
            return Utils.ProcessResponse(Utils.GetWebResponseInText(key, hardwareId, licenseType, name, email));
        }

        private void buyLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://www.copier.example/Purchase?utm_source=Program&utm_medium=Copier2&utm_campaign=Program_Copier2&utm_term=MainForm_MenuBuyLink");
        }

        private void registerProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var registrationForm = new RegistrationForm();
            // Once registration completes, the scheme configurator rechecks its demo labels so
            // they match the new state.
            registrationForm.RegistrationComplete += registrationForm_RegistrationComplete;
            registrationForm.ShowDialog();
        }

        private void registrationForm_RegistrationComplete ()
        {
            copyingSchemeConfigurator.CheckDemoLabels();
        }

        private void saveSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyingSchemeConfigurator.SaveScheme();
        }

        private void loadSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyingSchemeConfigurator.LoadScheme();
        }

        private void applySchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyingSchemeConfigurator.ApplyScheme();
        }

        private void contactUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://www.copier.example/Help/Contacts?utm_source=Program&utm_medium=Copier2&utm_campaign=Program_Copier2&utm_term=MainForm_MenuContactUsLink");
        }

        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void aboutProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            SchemeManager.Instance.SendUpdateOrdersHistoryCommandToAllTerminals();

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string realVersion = String.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            Text = "Forex Copier " + realVersion;

            LoadGridGroupedSettings();
            LoadGridColumnOrderSettings();
        }

        /// <summary>
        /// Both files are optional; a missing one leaves that grid with its designer column order.
        /// The current grid reads CurrentGridOrder.txt and the history grid reads
        /// HistoryGridOrder.txt, each resolved against Application.StartupPath rather than the
        /// working directory.
        /// </summary>
        private void LoadGridColumnOrderSettings()
        {
            const string currentGridFilePath = "CurrentGridOrder.txt";
            const string historyGridFilePath = "HistoryGridOrder.txt";
            var currentReportGridFile = Path.Combine(Application.StartupPath, currentGridFilePath);
            var historyReportGridFile = Path.Combine(Application.StartupPath, historyGridFilePath);

            if (System.IO.File.Exists(currentReportGridFile))
            {
                var columnOrder = GetColumnOrderFromFile(currentReportGridFile);
                ordersGrid1.SetColumnVisiblePosition = columnOrder;
            }

            if (System.IO.File.Exists(historyReportGridFile))
            {
                var columnOrder = GetColumnOrderFromFile(historyReportGridFile);
                ordersGrid2.SetColumnVisiblePosition = columnOrder;
            }
        }

        /// <summary>
        /// Returns every line as read, blank lines included, in file order; an empty file yields an
        /// empty list.
        /// </summary>
        private List<string> GetColumnOrderFromFile(string path)
        {
            var columnOrderFromFile = new List<string>();
            using (StreamReader reader = new StreamReader(path))
            {
                string line;
                while ((line  = reader.ReadLine()) != null)
                {
                    columnOrderFromFile.Add(line);
                }
            }
            return columnOrderFromFile;
        }

        /// <summary>
        /// Restores grouping for each grid from its own file in the startup folder, skipping any
        /// grid whose file does not exist.
        /// </summary>
        private void LoadGridGroupedSettings()
        {
            const string currentReportGridFilePath = "CurrOrdGridGroupedByColumns.txt";
            const string historyReportGridFilePath = "HistOrdGridGroupedByColumns.txt";
            var currentReportGridFile = Path.Combine(Application.StartupPath, currentReportGridFilePath);
            var historyReportGridFile = Path.Combine(Application.StartupPath, historyReportGridFilePath);

            if (System.IO.File.Exists(currentReportGridFile))
            {
                LoadCurrentGridGroupedSettings(currentReportGridFile);
            }

            if (System.IO.File.Exists(historyReportGridFile))
            {
                LoadHistoryGridGroupedSettings(historyReportGridFile);
            }            
        }

        /// <summary>
        /// Each line is assigned to AddColumnInSortedCollection in turn, so that property setter
        /// acts as an add, fed in file order.
        /// </summary>
        private void LoadCurrentGridGroupedSettings(string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    ordersGrid1.AddColumnInSortedCollection = line;
                }
            }            
        }

        /// <summary>
        /// Same steps as LoadCurrentGridGroupedSettings, applied to the history grid.
        /// </summary>
        private void LoadHistoryGridGroupedSettings(string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    ordersGrid2.AddColumnInSortedCollection = line;
                }
            }
        }

        /// <summary>
        /// Splits the incoming orders by their flags. An order that is neither market nor pending
        /// is dropped, and one flagged as both ends up in _ordersList twice.
        /// </summary>
        private void Instance_OrdersListChanged(List<Order> orders)
        {

            // The market and pending fields get new lists, while _ordersList is cleared and
            // refilled in place, so code holding that list reference sees the update.
            _marketList = GetMarketOrders(orders);
            _pendingList = GetPendingOrders(orders);

            _ordersList.Clear();
            _ordersList.AddRange(_marketList);
            _ordersList.AddRange(_pendingList);
        }

        /// <summary>
        /// Keeps only IsMarket orders and preserves their input order; GetPendingOrders does the
        /// same with IsPending.
        /// </summary>
        private List<Order> GetMarketOrders(List<Order> orders)
        {
            List<Order> result = new List<Order>();
            foreach (Order order in orders)
            {
                if (order.IsMarket)
                {
                    result.Add(order);
                }
            }
            return result;
        }

        private List<Order> GetPendingOrders(List<Order> orders)
        {
            List<Order> result = new List<Order>();
            foreach (Order order in orders)
            {
                if (order.IsPending)
                {
                    result.Add(order);
                }
            }
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ordersGrid1.DoDataBind();
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            SchemeManager.Instance.SendUpdateOrdersHistoryCommandToAllTerminals();
        }

        private void clearSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SchemeManager.Instance.ClearScheme();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the config to LastSchemeFile, then the main config, then grid grouping and column
        /// order through GridWorder. Nothing here catches exceptions, so a failing step stops the
        /// ones after it.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Config.Instance.SaveConfig(VisualConfiguratorConstants.LastSchemeFile);
            Config.Instance.SaveMainConfig();
            SaveUsersGridGrouping();
            SaveGridColumnOrder();
        }

        private void SaveUsersGridGrouping()
        {
            new GridWorder().SaveUsersGridGrouping(ordersGrid1, ordersGrid2);
        }

        private void SaveGridColumnOrder()
        {
            new GridWorder().SaveGridColumnOrder(ordersGrid1, ordersGrid2);
        }

        /// <summary>
        /// Sends logs for every expert's MtPath, empty ones included, with the registered email
        /// attached. A registry failure is logged and the empty email kept, so sending still goes
        /// ahead; any other failure is only written to the console.
        /// </summary>
        private void sendLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string email = "";
                try
                {
                    email = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Email", "");
                }
                catch (Exception registryException)
                {
                    Logger.Instance.LogException(registryException, "");
                }
                List<string> foldersList = new List<string>();
                foreach (ExpertData ed in SchemeManager.Instance.GetAllExpertData())
                {
                    foldersList.Add(ed.MtPath);
                }

                LogSender logSender = new LogSender(foldersList, email);
                logSender.SendAllLogs(true);
            }
            catch (Exception e2)
            {
                Console.WriteLine(e2);
            }
        }

        /// <summary>
        /// Sets each menu and tab caption from Localizator, with the English text as the fallback
        /// argument, then ticks the item matching the current LanguageID; unknown IDs tick English.
        /// It only ever sets Checked to true, so the language handlers clear the other items
        /// themselves.
        /// </summary>
        private void formLoad()
        {
            fileToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.File, "File");
            applySchemeToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Apply_scheme, "Apply Scheme");
            loadSchemeToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Load_scheme, "Load Scheme");
            saveSchemeToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Save_scheme, "Save Scheme");
            clearSchemeToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Clear_Scheme, "Clear Scheme");
            exitToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Exit, "Exit");
            registerToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Register, "Register");
            registerProgramToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Register_program, "Register program");
            buyLicenseToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Buy_License, "Buy License");
            helpToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Help, "Help");
            aboutProgramToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.About_Program, "About Program");
            fAQToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)PhraseNew.Help_Center_online, "Help Center (online)");
            contactUsToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Contact_us, "Contact us");
            sendLogsToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)PhraseNew.Send_logs, "Send logs");
            optionsToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Options, "Options");
            tpConfiguration.Text = Localizator.Instance.GetPhrase((int)Phrase.Configuration, "Configuration");
            tpCopyingHistory.Text = Localizator.Instance.GetPhrase((int)Phrase.Copying_history, "Copying history");
            tpCurrentOrders.Text = Localizator.Instance.GetPhrase((int)Phrase.Current_orders, "Current orders");
            languageToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)Phrase.Language, "Language");
            manualToolStripMenuItem.Text = Localizator.Instance.GetPhrase((int)PhraseNew.Manual, "Manual");

            switch (Localizator.Instance.LanguageID)
            {
                case ENGLISH:
                    englishToolStripMenuItem.Checked = true;
                    break;
                case JAPANESE:
                    japaneseToolStripMenuItem.Checked = true;
                    break;
                case MALAYSIAN:
                    malaysianToolStripMenuItem.Checked = true;
                    break;
                default:
                    englishToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Switches the language first, then notifies subscribers, then updates the checks and
        /// reruns formLoad so this form's own captions follow. The null check skips raising the
        /// event when nothing is subscribed.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Localizator.Instance.ChangeLanguage(ENGLISH);

            if (OnLanguageChange != null)
            {
                OnLanguageChange();
            }

            englishToolStripMenuItem.Checked = true;
            japaneseToolStripMenuItem.Checked = false;
            malaysianToolStripMenuItem.Checked = false;
            formLoad();
        }

        /// <summary>
        /// Same sequence as the English handler, using JAPANESE.
        /// </summary>
        private void japaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Localizator.Instance.ChangeLanguage(JAPANESE);

            if (OnLanguageChange != null)
            {
                OnLanguageChange();
            }

            englishToolStripMenuItem.Checked = false;
            japaneseToolStripMenuItem.Checked = true;
            malaysianToolStripMenuItem.Checked = false;
            formLoad();
        }

        /// <summary>
        /// Builds StartupPath\Documents\ForexCopier2UserManual.pdf. The file name starts with a
        /// backslash, so it is appended as a string; Path.Combine would treat that rooted part as
        /// the whole path. Errors from OpenLink are logged, not shown.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            const string helpFileName = "\\ForexCopier2UserManual.pdf";
            string helpfile = Path.Combine(Application.StartupPath, "Documents") + helpFileName;
            try
            {

                Utils.OpenLink(helpfile);
            }
            catch (Exception ex)
            {
                Logger.Instance.Log(ex.Message, LogMessageType.Error);
            }
        }

        private void generalQuestionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://www.copier.example/Help/FAQ#General1");
        }

        private void installationRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://www.copier.example/Help/FAQ#Install1");
        }

        private void howToUseconfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://www.copier.example/Help/FAQ#Usage1");
        }

        private void troubleshootingifYouHaveProblemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.OpenLink("http://www.copier.example/Help/FAQ#Trouble3");
        }

        private void fAQToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same steps as the other language handlers, except that the menu checks are updated
        /// before subscribers are notified.
        /// </summary>
        private void malaysianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Localizator.Instance.ChangeLanguage(MALAYSIAN);
            englishToolStripMenuItem.Checked = false;
            malaysianToolStripMenuItem.Checked = true;
            japaneseToolStripMenuItem.Checked = false;


            if (OnLanguageChange != null)
            {
                OnLanguageChange();
            }
            formLoad();
        }

        /// <summary>
        /// Disposes the designer container, which owns the status strip created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the File, Options/Language, Register and Help menus, the
        /// bordered expert panel, and the tab control with configuration, current-orders and
        /// history tabs. Captions applied here from resources are replaced by formLoad straight
        /// after. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.applySchemeToolStripMenuItem = new ToolStripMenuItem();
            this.loadSchemeToolStripMenuItem = new ToolStripMenuItem();
            this.saveSchemeToolStripMenuItem = new ToolStripMenuItem();
            this.clearSchemeToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.languageToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.japaneseToolStripMenuItem = new ToolStripMenuItem();
            this.registerToolStripMenuItem = new ToolStripMenuItem();
            this.registerProgramToolStripMenuItem = new ToolStripMenuItem();
            this.buyLicenseToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.manualToolStripMenuItem = new ToolStripMenuItem();
            this.fAQToolStripMenuItem = new ToolStripMenuItem();
            this.generalQuestionsToolStripMenuItem = new ToolStripMenuItem();
            this.installationRegistrationToolStripMenuItem = new ToolStripMenuItem();
            this.howToUseconfigurationToolStripMenuItem = new ToolStripMenuItem();
            this.troubleshootingifYouHaveProblemsToolStripMenuItem = new ToolStripMenuItem();
            this.sendLogsToolStripMenuItem = new ToolStripMenuItem();
            this.contactUsToolStripMenuItem = new ToolStripMenuItem();
            this.aboutProgramToolStripMenuItem = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.expertConfigurator1 = new VisualConfigurator.UserControls.ExpertConfigurator();
            this.tcContainer = new TabControl();
            this.tpConfiguration = new TabPage();
            this.copyingSchemeConfigurator = new CopyingSchemeConfigurator();
            this.tpCurrentOrders = new TabPage();
            this.ordersGrid1 = new OrdersGrid();
            this.tpCopyingHistory = new TabPage();
            this.ordersGrid2 = new OrdersGrid();
            this.statusStrip1 = new System.Windows.Forms.Metro.StatusStrip(this.components);
            this.malaysianToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tcContainer.SuspendLayout();
            this.tpConfiguration.SuspendLayout();
            this.tpCurrentOrders.SuspendLayout();
            this.tpCopyingHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.applySchemeToolStripMenuItem,
            this.loadSchemeToolStripMenuItem,
            this.saveSchemeToolStripMenuItem,
            this.clearSchemeToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // applySchemeToolStripMenuItem
            // 
            this.applySchemeToolStripMenuItem.Name = "applySchemeToolStripMenuItem";
            resources.ApplyResources(this.applySchemeToolStripMenuItem, "applySchemeToolStripMenuItem");
            this.applySchemeToolStripMenuItem.Click += new EventHandler(this.applySchemeToolStripMenuItem_Click);
            // 
            // loadSchemeToolStripMenuItem
            // 
            this.loadSchemeToolStripMenuItem.Name = "loadSchemeToolStripMenuItem";
            resources.ApplyResources(this.loadSchemeToolStripMenuItem, "loadSchemeToolStripMenuItem");
            this.loadSchemeToolStripMenuItem.Click += new EventHandler(this.loadSchemeToolStripMenuItem_Click);
            // 
            // saveSchemeToolStripMenuItem
            // 
            this.saveSchemeToolStripMenuItem.Name = "saveSchemeToolStripMenuItem";
            resources.ApplyResources(this.saveSchemeToolStripMenuItem, "saveSchemeToolStripMenuItem");
            this.saveSchemeToolStripMenuItem.Click += new EventHandler(this.saveSchemeToolStripMenuItem_Click);
            // 
            // clearSchemeToolStripMenuItem
            // 
            this.clearSchemeToolStripMenuItem.Name = "clearSchemeToolStripMenuItem";
            resources.ApplyResources(this.clearSchemeToolStripMenuItem, "clearSchemeToolStripMenuItem");
            this.clearSchemeToolStripMenuItem.Click += new EventHandler(this.clearSchemeToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.languageToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.japaneseToolStripMenuItem,
            this.malaysianToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // japaneseToolStripMenuItem
            // 
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            resources.ApplyResources(this.japaneseToolStripMenuItem, "japaneseToolStripMenuItem");
            this.japaneseToolStripMenuItem.Click += new EventHandler(this.japaneseToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.registerProgramToolStripMenuItem,
            this.buyLicenseToolStripMenuItem});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            resources.ApplyResources(this.registerToolStripMenuItem, "registerToolStripMenuItem");
            // 
            // registerProgramToolStripMenuItem
            // 
            this.registerProgramToolStripMenuItem.Name = "registerProgramToolStripMenuItem";
            resources.ApplyResources(this.registerProgramToolStripMenuItem, "registerProgramToolStripMenuItem");
            this.registerProgramToolStripMenuItem.Click += new EventHandler(this.registerProgramToolStripMenuItem_Click);
            // 
            // buyLicenseToolStripMenuItem
            // 
            this.buyLicenseToolStripMenuItem.Name = "buyLicenseToolStripMenuItem";
            resources.ApplyResources(this.buyLicenseToolStripMenuItem, "buyLicenseToolStripMenuItem");
            this.buyLicenseToolStripMenuItem.Click += new EventHandler(this.buyLicenseToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.fAQToolStripMenuItem,
            this.sendLogsToolStripMenuItem,
            this.contactUsToolStripMenuItem,
            this.aboutProgramToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            resources.ApplyResources(this.manualToolStripMenuItem, "manualToolStripMenuItem");
            this.manualToolStripMenuItem.Click += new EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.generalQuestionsToolStripMenuItem,
            this.installationRegistrationToolStripMenuItem,
            this.howToUseconfigurationToolStripMenuItem,
            this.troubleshootingifYouHaveProblemsToolStripMenuItem});
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            resources.ApplyResources(this.fAQToolStripMenuItem, "fAQToolStripMenuItem");
            this.fAQToolStripMenuItem.Click += new EventHandler(this.fAQToolStripMenuItem_Click_1);
            // 
            // generalQuestionsToolStripMenuItem
            // 
            this.generalQuestionsToolStripMenuItem.Name = "generalQuestionsToolStripMenuItem";
            resources.ApplyResources(this.generalQuestionsToolStripMenuItem, "generalQuestionsToolStripMenuItem");
            this.generalQuestionsToolStripMenuItem.Click += new EventHandler(this.generalQuestionsToolStripMenuItem_Click);
            // 
            // installationRegistrationToolStripMenuItem
            // 
            this.installationRegistrationToolStripMenuItem.Name = "installationRegistrationToolStripMenuItem";
            resources.ApplyResources(this.installationRegistrationToolStripMenuItem, "installationRegistrationToolStripMenuItem");
            this.installationRegistrationToolStripMenuItem.Click += new EventHandler(this.installationRegistrationToolStripMenuItem_Click);
            // 
            // howToUseconfigurationToolStripMenuItem
            // 
            this.howToUseconfigurationToolStripMenuItem.Name = "howToUseconfigurationToolStripMenuItem";
            resources.ApplyResources(this.howToUseconfigurationToolStripMenuItem, "howToUseconfigurationToolStripMenuItem");
            this.howToUseconfigurationToolStripMenuItem.Click += new EventHandler(this.howToUseconfigurationToolStripMenuItem_Click);
            // 
            // troubleshootingifYouHaveProblemsToolStripMenuItem
            // 
            this.troubleshootingifYouHaveProblemsToolStripMenuItem.Name = "troubleshootingifYouHaveProblemsToolStripMenuItem";
            resources.ApplyResources(this.troubleshootingifYouHaveProblemsToolStripMenuItem, "troubleshootingifYouHaveProblemsToolStripMenuItem");
            this.troubleshootingifYouHaveProblemsToolStripMenuItem.Click += new EventHandler(this.troubleshootingifYouHaveProblemsToolStripMenuItem_Click);
            // 
            // sendLogsToolStripMenuItem
            // 
            this.sendLogsToolStripMenuItem.Name = "sendLogsToolStripMenuItem";
            resources.ApplyResources(this.sendLogsToolStripMenuItem, "sendLogsToolStripMenuItem");
            this.sendLogsToolStripMenuItem.Click += new EventHandler(this.sendLogsToolStripMenuItem_Click);
            // 
            // contactUsToolStripMenuItem
            // 
            this.contactUsToolStripMenuItem.Name = "contactUsToolStripMenuItem";
            resources.ApplyResources(this.contactUsToolStripMenuItem, "contactUsToolStripMenuItem");
            this.contactUsToolStripMenuItem.Click += new EventHandler(this.contactUsToolStripMenuItem_Click);
            // 
            // aboutProgramToolStripMenuItem
            // 
            this.aboutProgramToolStripMenuItem.Name = "aboutProgramToolStripMenuItem";
            resources.ApplyResources(this.aboutProgramToolStripMenuItem, "aboutProgramToolStripMenuItem");
            this.aboutProgramToolStripMenuItem.Click += new EventHandler(this.aboutProgramToolStripMenuItem_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.expertConfigurator1);
            this.panel1.Name = "panel1";
            // 
            // expertConfigurator1
            // 
            this.expertConfigurator1.BackColor = System.Drawing.SystemColors.Control;
            this.expertConfigurator1.ExpertData = null;
            resources.ApplyResources(this.expertConfigurator1, "expertConfigurator1");
            this.expertConfigurator1.Name = "expertConfigurator1";
            // 
            // tcContainer
            // 
            resources.ApplyResources(this.tcContainer, "tcContainer");
            this.tcContainer.Controls.Add(this.tpConfiguration);
            this.tcContainer.Controls.Add(this.tpCurrentOrders);
            this.tcContainer.Controls.Add(this.tpCopyingHistory);
            this.tcContainer.Name = "tcContainer";
            this.tcContainer.SelectedIndex = 0;
            // 
            // tpConfiguration
            // 
            this.tpConfiguration.BackColor = System.Drawing.Color.White;
            this.tpConfiguration.Controls.Add(this.copyingSchemeConfigurator);
            resources.ApplyResources(this.tpConfiguration, "tpConfiguration");
            this.tpConfiguration.Name = "tpConfiguration";
            // 
            // copyingSchemeConfigurator
            // 
            this.copyingSchemeConfigurator.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.copyingSchemeConfigurator, "copyingSchemeConfigurator");
            this.copyingSchemeConfigurator.Name = "copyingSchemeConfigurator";
            // 
            // tpCurrentOrders
            // 
            this.tpCurrentOrders.Controls.Add(this.ordersGrid1);
            resources.ApplyResources(this.tpCurrentOrders, "tpCurrentOrders");
            this.tpCurrentOrders.Name = "tpCurrentOrders";
            this.tpCurrentOrders.UseVisualStyleBackColor = true;
            // 
            // ordersGrid1
            // 
            resources.ApplyResources(this.ordersGrid1, "ordersGrid1");
            this.ordersGrid1.Name = "ordersGrid1";
            this.ordersGrid1.TypeOfOrders = OrdersGrid.OrdersType.OpenedOrders;
            // 
            // tpCopyingHistory
            // 
            this.tpCopyingHistory.Controls.Add(this.ordersGrid2);
            resources.ApplyResources(this.tpCopyingHistory, "tpCopyingHistory");
            this.tpCopyingHistory.Name = "tpCopyingHistory";
            this.tpCopyingHistory.UseVisualStyleBackColor = true;
            // 
            // ordersGrid2
            // 
            resources.ApplyResources(this.ordersGrid2, "ordersGrid2");
            this.ordersGrid2.Name = "ordersGrid2";
            this.ordersGrid2.TypeOfOrders = OrdersGrid.OrdersType.HistoryOrders;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // malaysianToolStripMenuItem
            // 
            this.malaysianToolStripMenuItem.Name = "malaysianToolStripMenuItem";
            resources.ApplyResources(this.malaysianToolStripMenuItem, "malaysianToolStripMenuItem");
            this.malaysianToolStripMenuItem.Click += new EventHandler(this.malaysianToolStripMenuItem_Click);
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tcContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.SizingGrip = false;
            this.FormClosed += new FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new EventHandler(this.Main_Load);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.tcContainer, 0);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tcContainer.ResumeLayout(false);
            this.tpConfiguration.ResumeLayout(false);
            this.tpCurrentOrders.ResumeLayout(false);
            this.tpCopyingHistory.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
