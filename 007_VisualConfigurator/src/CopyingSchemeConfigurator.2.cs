/*
 * Runs a wizard page on which the user builds a copying scheme out of master and slave account
 * controls, with the ArrowManager singleton tracking the links drawn in the strip between the two
 * panels. Each time the page is activated, both panels are rebuilt from Config; the Add buttons
 * append new ones. A 100 ms timer, created on Load and started on Paint, polls ArrowManager and
 * enables Next only while the scheme is valid. On Next, unlinked accounts are reported, running
 * terminals may be killed and the config is saved. One InstallInfo per expert is then stored in
 * Installer.Instance.Context["InstallInfos"]; Back saves the config and stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorraLio.Controls.Wizard.UI;
using NorraLio.Installer.Common;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using NorraLio.Lib.LotManagement;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;
using Lib = NorraLio.Lib;
using MessageType = NorraLio.Lib.MessageType;

namespace VisualConfigurator
{
    public partial class CopyingSchemeConfigurator : ExternalWizardPage
    {
        /// <summary>
        /// Set while WizardNext is working. It keeps the timer from re-enabling Next and stops a
        /// second Next from re-entering. It is cleared only when the transition is cancelled; on
        /// success it stays set while the timer is off.
        /// </summary>
        private bool preparingDataForNewPage = false;

        /// <summary>
        /// Also picks the panel whose control count numbers a new configurator in
        /// GetConfiguratorName, so it must match the typeOfConfigurator argument passed for
        /// masters.
        /// </summary>
        private const string MASTER_NAME = "Master";
        private const string SLAVE_NAME = "Slave";
        /// <summary>
        /// When false, activation never shows the tip, whether or not showTip.txt exists.
        /// </summary>
        private readonly bool _showTip;
        /// <summary>
        /// Null until Load runs. Paint, WizardBack and WizardNext dereference it, so they rely on
        /// Load having run first.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Клавный конструктор
        /// </summary>
        /// <param name="showTip"></param>
        public CopyingSchemeConfigurator(bool showTip = true)
        {
            // The arrow rectangle is computed from the panel bounds set here, so
            // InitializeComponent must come before GetDrawRectangle.
            InitializeComponent();
            _showTip = showTip;
            // Hands the singleton this page and the area between the two panels, which later
            // resizes update through SizeChanged.
            var rectangle = GetDrawRectangle();
            ArrowManager.Instance.Init(this, rectangle);

            // set CopierType
            Constants.CopierType = Globals.CopierType;
            
            // The designer also wires both panels' MouseEnter to this handler, so entering the
            // page or either panel clears any highlight.
            MouseEnter += OnMouseEnter;
        }

        private void OnMouseEnter(object sender, EventArgs eventArgs)
        {
            // Clears whatever ArrowManager is highlighting; nothing in this file sets a highlight.
            ArrowManager.Instance.HideHighlight();
        }

        /// <summary>
        /// Обработчик нажатия кнопки добавления мастера.
        /// </summary>
        private void BtnAddMaster(object sender, EventArgs e)
        {
            // The master is registered with MastersManager before its control is built. The return
            // value is not checked, unlike the slave path.
            var masterData = new MasterData();
            MastersManager.Instance.AddMaster(masterData, false);

            // The control can end up disposed after construction. It is added to the panel only if
            // it is still alive, but the arrows are redrawn either way.
            var visualProvider = new VisualProvider(masterData, true);
            // The name is computed before the control joins the panel, so the number counts the
            // controls already there. For an empty panel still holding the placeholder that gives
            // "Master #1".
            visualProvider.ExpertData.ConfiguratorName = GetConfiguratorName(visualProvider, MASTER_NAME);

            if (!visualProvider.IsDisposed)
            {
                flpMasters.Controls.Add(visualProvider);
                // Runs after the Add, so the panel is never momentarily empty and
                // flpMasters_ControlRemoved sees the placeholder itself being removed and does not
                // re-add it.
                RemovePleaseClickAddControl(pleasePressAddUCMaster, flpMasters);
            }

            ArrowManager.Instance.RedrawArrows();
        }

        /// <summary>
        /// Does nothing when the placeholder is already gone, so every add path can call it without
        /// checking.
        /// </summary>
        private void RemovePleaseClickAddControl(PleasePressAddUC pleasePressAddUC,  FlowLayoutPanel panel)
        {
            // Removing the placeholder raises ControlRemoved, whose handler skips PleasePressAddUC
            // instances, so this cannot bounce it back in.
            if (panel.Controls.Contains(pleasePressAddUC))
                panel.Controls.Remove(pleasePressAddUC);
        }

        /// <summary>
        /// Обработчик нажатия кнопки добавления слейва.
        /// </summary>
        private void BtnAddSlave(object sender, EventArgs e)
        {
            // A fresh SlaveData whose registration can be refused. When AddSlave returns false, no
            // control is created and the arrows are left alone.
            var slaveData = new SlaveData();

            if (SlavesManager.Instance.AddSlave(slaveData, false))
            {
                // Mirrors BtnAddMaster: name from the current slave panel count, placeholder
                // removed only when the control survived construction.
                var visualProcessor = new VisualProcessor(slaveData, true);
                visualProcessor.ExpertData.ConfiguratorName = GetConfiguratorName(visualProcessor, SLAVE_NAME);

                if (!visualProcessor.IsDisposed)
                {
                    flpSlaves.Controls.Add(visualProcessor);
                    RemovePleaseClickAddControl(pleasePressAddUCSlave, flpSlaves);
                }

                ArrowManager.Instance.RedrawArrows();
            }
        }

        /// <summary>
        /// Anchoring moves flpSlaves on resize while flpMasters stays at the left, so the width of
        /// the arrow strip changes and must be pushed to ArrowManager again.
        /// </summary>
        private void CopyExpertConfiguratorSizeChanged(object sender, EventArgs e)
        {
            var rect = GetDrawRectangle();
            ArrowManager.Instance.DrawRectangle = rect;
        }

        /// <summary>
        /// Обработчик активации формы
        /// </summary>
        private void CopyingSchemeConfiguratorSetActive(object sender, CancelEventArgs e)
        { 
            // Runs on every activation, including a return via Back. LoadData clears the panels
            // first so controls are not duplicated.
            LoadData();

            // The file is written right after this check on every activation, so the tip appears
            // at most once while showTip.txt exists in the current working directory.
            if (!File.Exists("showTip.txt") && _showTip)
            {
                Tip.Instance.AddNewPages(new List<Control>
                                              {
                                                  new AddNewControlPage()
                                              }, true);
                Tip.Instance.Show(true);
            }
            CreateDontShowTipFile();

            // Only Cancel is enabled here; the timer adds Next once ArrowManager reports a valid
            // scheme.
            SetWizardButtons(WizardButtons.Cancel);
        }

        /// <summary>
        /// Writes "false" to showTip.txt through a relative path, overwriting any existing file.
        /// Only the file's existence is checked elsewhere, and any I/O error is logged and
        /// swallowed.
        /// </summary>
        private void CreateDontShowTipFile()
        {
            try
            {
                using (StreamWriter stream = new StreamWriter("showTip.txt"))
                {
                    stream.WriteLine("false");
                }
            }
            catch (Exception e)
            {
                Logger.Instance.LogException(e);
            }
        }

        /// <summary>
        /// Загружает данные для кофигуратора и заполняет формочку
        /// </summary>
        private void LoadData()
        {
            // Clearing resets each panel to hold only its placeholder; the Add* helpers then
            // remove it when the first configurator arrives.
            RemoveExistsConfigurators();
            FillConfigurators(Config.Instance.LoadData());
            // Arrow data is loaded only after the configurator controls for the loaded experts
            // exist in the panels.
            Config.Instance.LoadArrowsData();
        }

        private void CopyingSchemeConfigurator_Paint(object sender, PaintEventArgs e)
        {
            // Painting restarts validation polling after WizardBack or WizardNext stopped it.
            // Setting Enabled to true on a running timer does nothing.
            _timer.Enabled = true;
        }

        private void CopyingSchemeConfigurator_Load(object sender, EventArgs e)
        {
            // 100 ms means Next reacts to adding, removing or linking accounts within about a
            // tenth of a second.
            _timer = new Timer();
            _timer.Tick += TimerOnTick;
            _timer.Interval = 100;
        }

        private void TimerOnTick(object sender, EventArgs eventArgs)
        {
            // Keeps Next disabled during WizardNext even when the scheme is valid, because
            // WizardNext itself pumps messages with DoEvents.
            if (ArrowManager.Instance.IsValid() && !preparingDataForNewPage)
            {
                lblError.Visible = false;
                SetWizardButtons(WizardButtons.Cancel | WizardButtons.Next);
            }
            else
            {
                // Shows a reason and leaves only Cancel, whether the scheme is invalid or a
                // transition is in progress.
                SetErrorMessage();
                SetWizardButtons(WizardButtons.Cancel);
            }
        }

        /// <summary>
        /// Checks in order: no masters, no slaves, no arrows. The first match sets the text; if
        /// none match, the previous text (initially the designer's copying-direction message) is
        /// shown unchanged.
        /// </summary>
        private void SetErrorMessage()
        {
            if (ArrowManager.Instance.GetMasters().Count == 0)
            {
                lblError.Text = Localizator.Instance.GetPhrase(-1, "Please, add at least one Master account");
            }
            else if (ArrowManager.Instance.GetSlaves().Count == 0)
            {
                lblError.Text = Localizator.Instance.GetPhrase(-1, "Please, add at least one Slave account");
            }
            else if (ArrowManager.Instance.ArrowList.Count == 0)
            {
                lblError.Text = Localizator.Instance.GetPhrase(-1, "Please setup copying direction (relations between Master and Slave accounts)");
            }
            lblError.Visible = true;
        }

        /// <summary>
        /// Возвращает область рисования
        /// </summary>
        private Rectangle GetDrawRectangle()
        {
            // With the designer layout, flpMasters at (168,46) with width 305 gives x = 473.
            // flpSlaves at X 566 gives width 93, and height is 499, giving the strip between the
            // panels.
            int x = flpMasters.Location.X + flpMasters.Width;
            int y = flpMasters.Location.Y;
            // The width goes negative if the slave panel ever sits left of the masters' right
            // edge; nothing here clamps it.
            int width = flpSlaves.Location.X - x;
            int height = flpMasters.Height;

            var rect = new Rectangle(x, y, width, height);
            return rect;
        }

        /// <summary>
        /// Возвращает имя для конфигуратора
        /// </summary>
        private string GetConfiguratorName(VisualExpertConfigurator configurator, string typeOfConfigurator)
        {
            // An existing name, such as one loaded from config, is kept. Only an empty or null
            // name gets "<type> #<count>", with the count read from flpMasters for "Master" and
            // from flpSlaves otherwise.
            if (string.IsNullOrEmpty(configurator.ExpertData.ConfiguratorName))
            {
                return typeOfConfigurator + " #" + (typeOfConfigurator == MASTER_NAME
                    ? flpMasters.Controls.Count.ToString()
                    : flpSlaves.Controls.Count.ToString());
            }

            return configurator.ExpertData.ConfiguratorName;
        }

        /// <summary>
        /// Генерирует InstallInfos и заполняет им Installer
        /// </summary>
        private void GenerateInstallInfosAndSetToInstaller()
        {
            // Builds one entry per expert known to ArrowManager, masters and slaves alike, in its
            // enumeration order.
            var installInfos = new Collection<InstallInfo>();

            foreach (ExpertData expertData in ArrowManager.Instance.GetAllExpertData())
            {
                //если новый чарт и не null
                if (expertData.Chart != null && expertData.Chart.IsNew)
                {
                    // A new chart gets a path inside its terminal's profile, and the path is
                    // written back into the expert data before GetInstallInfo reads it.
                    expertData.Chart.Path = GetNewChartFilePath(expertData);
                }

                InstallInfo installInfo = GetInstallInfo(expertData);
                installInfos.Add(installInfo);
            }

            // Replaces any earlier collection under this key, so pressing Next again after Back
            // regenerates the whole list.
            Installer.Instance.Context["InstallInfos"] = installInfos;
        }

        /// <summary>
        /// Возвращает InstallInfo
        /// </summary>
        private InstallInfo GetInstallInfo(ExpertData expertData)
        {
            // The fields common to both roles come first. The role-specific parts, chart and lot
            // sizing are layered on in that order, and each step returns the object to continue
            // from.
            var installInfo = new InstallInfo
                                   {
                                       ExpertType = GetExpertType(expertData),
                                       InstallPath = expertData.MtPath,
                                       Suffix = expertData.Suffix,
                                   };

            // Slaves carry limits; any other expert data is treated as a master and gets the
            // install paths of its linked slaves.
            if (expertData is SlaveData)
            {
                installInfo = GetInstallInfoBySlaveData(expertData, installInfo);
                Logger.Instance.Log("GetInstallInfo: expertdata (" + expertData.MtPath + ") is Slave data", MessageType.Info);
            } else
            {
                Logger.Instance.Log("GetInstallInfo: expertdata (" + expertData.MtPath + ") is Master data", MessageType.Info);
                // The "as" cast yields null for expert data that is neither MasterData nor
                // SlaveData, which GetDestinationDirs turns into an empty list.
                installInfo.DestinationDirs = GetDestinationDirs(expertData as MasterData);
            }

            installInfo.Chart = GetChart(expertData);
            installInfo = FillLotManagementData(installInfo, expertData);

            return installInfo;
        }

        /// <summary>
        /// Collects MtPath of every slave that ArrowManager links to this master, skipping slaves
        /// whose path is null or empty. A master with no arrows gets an empty list.
        /// </summary>
        private IEnumerable<string> GetDestinationDirs(MasterData expertData)
        {
            if (expertData == null)
                return new List<string>();

            var slavesOfMaster = ArrowManager.Instance.GetSlavesDataByMasterData(expertData);
            var destinationSlaveDirs = new List<string>();

            foreach (var slaveData in slavesOfMaster)
            {
                string mtPath = slaveData.MtPath;
                if (!string.IsNullOrEmpty(mtPath))
                {
                    Logger.Instance.Log("Visual Configurator (GetDestinationDirs): Add destination dir : " + mtPath, MessageType.Info);
                    destinationSlaveDirs.Add(mtPath);
                }
            }
            return destinationSlaveDirs;
        }

        /// <summary>
        /// Copies the slave's copy limits into the InstallInfo. If the data is not a SlaveData, it
        /// falls back to defaults instead.
        /// </summary>
        private static InstallInfo GetInstallInfoBySlaveData(ExpertData expertData, InstallInfo installInfo)
        {
            InstallInfo returnInstallInfo = installInfo;
            var slaveData = expertData as SlaveData;

            if (slaveData != null)
            {
                returnInstallInfo.ReverseMode = slaveData.IsReverseMode;
                returnInstallInfo.AllowedSymbols = slaveData.AllowedSymbols;
                returnInstallInfo.MaxLotSum = slaveData.MaxLotSum;
                returnInstallInfo.MaxNumberOfOrders = slaveData.MaxNumberOfOrders;
                returnInstallInfo.MaxNumberOfOrdersPerSymbol = slaveData.MaxNumberOfOrdersPerSymbol;
                returnInstallInfo.SkipLotsLessThan = slaveData.MinLotSize;
                returnInstallInfo.SkipLotsBiggerThan = slaveData.MaxLotSize;
                returnInstallInfo.AllowedComments = slaveData.AllowedComments;
                returnInstallInfo.ConsiderPendingInMaxLotSum = slaveData.ConsiderPendingInMaxLotSum;
            }
            else
            {
                returnInstallInfo = GetInstallInfoWithDefaultData(installInfo);
            }
            return returnInstallInfo;
        }

        /// <summary>
        /// Defaults are false, empty strings and zeros, with ConsiderPendingInMaxLotSum true. This
        /// reads as no reverse mode, empty symbol and comment filters and zero limits.
        /// </summary>
        private static InstallInfo GetInstallInfoWithDefaultData(InstallInfo installInfo)
        {
            InstallInfo returnInstallInfo = installInfo;

            returnInstallInfo.ReverseMode = false;
            returnInstallInfo.AllowedSymbols = "";
            returnInstallInfo.MaxLotSum = 0;
            returnInstallInfo.MaxNumberOfOrders = 0;
            returnInstallInfo.MaxNumberOfOrdersPerSymbol = 0;
            returnInstallInfo.SkipLotsBiggerThan = 0;
            returnInstallInfo.SkipLotsLessThan = 0;
            returnInstallInfo.AllowedComments = "";
            returnInstallInfo.ConsiderPendingInMaxLotSum = true;

            return returnInstallInfo;
        }

        /// <summary>
        /// Возвращает информацию о чарте
        /// </summary>
        private Lib.Chart GetChart(ExpertData expertData)
        {
            // Three cases: an existing chart is read from its file; a new chart is named inside
            // the active profile and read if that file is already there; and with no chart data a
            // fresh Chart is built in the profile path.
            Lib.Chart chart;

            if (expertData.Chart != null) //если у конфигуратора есть конфигурация о чарте
            {
                if (!expertData.Chart.IsNew) // и чарт НЕ новый
                {
                    // Reads from expertData.Chart.Path, so that path must point at an existing
                    // readable chart file.
                    chart = GetChartByPath(expertData.Chart.Path); //то возвращаем его
                }
                else //или генерируем новый путь к новому чарту
                {
                    // This branch uses the active profile path, while
                    // GenerateInstallInfosAndSetToInstaller fills Chart.Path from the other
                    // profile helper; the chart returned here comes from installpath and
                    // chartName.
                    string installpath = Utils.GetActiveProfilePath(expertData.MtPath);

                    var typeOfExpert = expertData is MasterData
                                               ? "SignalProvider"
                                               : "SignalProcessor";

                    var chartName = Lib.Chart.GetChartNameWithExpert(installpath, typeOfExpert);
                    var chartPath = Path.Combine(installpath, chartName);

                    //если чарт есть, то считываем его
                    chart = File.Exists(chartPath) ? GetChartByPath(chartPath) : new Lib.Chart(chartPath);
                }
            }
            else // return new instance of expert
            {
                // No chart configured, so the chart is never read from disk here, even if a file
                // with the generated name exists.
                string chartProfilePath = Utils.GetProfilePath_After574build_WithDisabledUAC(expertData.MtPath);

                var typeOfExpert = expertData is MasterData
                                               ? "SignalProvider"
                                               : "SignalProcessor";
                var chartName = Lib.Chart.GetChartNameWithExpert(chartProfilePath, typeOfExpert);

                var chartPath = Path.Combine(chartProfilePath, chartName);
                chart = new Lib.Chart(chartPath);
            }

            // Any chart without a symbol is given EURUSD plus the account suffix. For example,
            // suffix "x" gives "EURUSDx", and an empty suffix gives plain "EURUSD".
            if (string.IsNullOrEmpty(chart.Symbol))
            {
                chart.Symbol = string.Format("EURUSD{0}", expertData.Suffix);
            }

            return chart;
        }

        /// <summary>
        /// Возвращает объект чарта по пути
        /// </summary>
        private static Lib.Chart GetChartByPath(string chartPath)
        {
            // The reader is disposed once the chart object has been taken from it. Read must run
            // before GetChart.
            Lib.Chart chart;
            using (var chrReader = new ChrReader(chartPath))
            {
                chrReader.Read();
                chart = chrReader.GetChart();
            }

            return chart;
        }

        /// <summary>
        /// Генерирует новые пути для нового чарта
        /// </summary>
        private string GetNewChartFilePath(ExpertData expertData)
        {
            // The profile path is computed here only to pick an unused chart name;
            // GetChartPathForNewChart computes it again to build the full path.
            string chartProfilePath = Utils.GetProfilePath_After574build_WithDisabledUAC(expertData.MtPath);

            string chartNameWithExtenstion = Lib.Chart.GetNameForNewChart(chartProfilePath);

            string chartPathForNewChart = GetChartPathForNewChart(expertData, chartNameWithExtenstion);
            // Path.Combine returns its second argument unchanged when that is rooted, so MtPath is
            // prefixed only when the profile path is relative.
            return Path.Combine(expertData.MtPath, chartPathForNewChart);
        }

        private static string GetChartPathForNewChart(ExpertData expertData, string chartNameWithExtention)
        {
            string profilePath = Utils.GetProfilePath_After574build_WithDisabledUAC(expertData.MtPath);
            return Path.Combine(profilePath, chartNameWithExtention);
        }


        /// <summary>
        /// Anything that is not MasterData, including a plain ExpertData, is reported as a slave.
        /// </summary>
        private ExpertType GetExpertType(ExpertData expertData)
        {
            if (expertData is MasterData)
            {
                return ExpertType.Master;
            }

            return ExpertType.Slave;
        }

        /// <summary>
        /// Masters pass through untouched. For slaves, the chosen lot mode sets its own flags and
        /// clears the ones it lists. Fields a case does not assign, and every field for an unlisted
        /// enum value, keep the values they already had.
        /// </summary>
        private InstallInfo FillLotManagementData(InstallInfo installInfo, ExpertData expertData)
        {
            if (expertData is SlaveData)
            {
                var slaveData = expertData as SlaveData;
                // Parsing uses en-US, so "1.5" reads as 1.5 whatever the machine locale.
                // NumberStyles.Float has no thousands separator, so "1,5" is rejected.
                var enUSculture = new CultureInfo("en-US");

                switch (slaveData.LotManagementDataType)
                {
                    case LotManagementDataType.AutoAdjustLotSizeBasedOnBalanceCheckBoxChecked:

                        installInfo.AutoAdjustLotSizeBasedOnBalance = true;
                        installInfo.AutoAdjustLotSizeBasedOnEquity = false;
                        installInfo.UseFixedLot = false;
                        installInfo.UseExactLotSize = false;
                        installInfo.RiskPercentage = 0;
                        installInfo.LotSize = "";
                        // Balance- and equity-based modes also take a multiplier. It is parsed
                        // leniently, so bad text leaves LotMultiplier as it was.
                        installInfo = GetInstallInfoWithMultiplier(installInfo, slaveData.LotManagementData);

                        break;

                    case LotManagementDataType.AutoAdjustLotSizeBasedOnEquityCheckBoxChecked:

                        installInfo.AutoAdjustLotSizeBasedOnEquity = true;
                        installInfo.AutoAdjustLotSizeBasedOnBalance = false;
                        installInfo.UseFixedLot = false;
                        installInfo.LotSize = "";
                        installInfo.UseExactLotSize = false;
                        installInfo.RiskPercentage = 0;
                        installInfo = GetInstallInfoWithMultiplier(installInfo, slaveData.LotManagementData);

                        break;

                    case LotManagementDataType.FixedLotTextBoxFilled:

                        installInfo.AutoAdjustLotSizeBasedOnBalance = false;
                        installInfo.RiskPercentage = 0;
                        installInfo.UseFixedLot = true;
                        // The fixed lot is passed through as raw text, with no parsing or
                        // validation here.
                        installInfo.LotSize = slaveData.LotManagementData;
                        installInfo.UseExactLotSize = false;

                        break;

                    case LotManagementDataType.RiskPercentTextBoxFilled:

                        installInfo.AutoAdjustLotSizeBasedOnBalance = false;
                        // Unlike the multiplier helper, double.Parse throws FormatException on
                        // text that is not a valid en-US float. For example, "2.5" gives 2.5,
                        // while "" or "2,5" throws out of Next.
                        installInfo.RiskPercentage = double.Parse(slaveData.LotManagementData, NumberStyles.Float, enUSculture);
                        installInfo.UseFixedLot = false;
                        installInfo.LotSize = "";
                        installInfo.UseExactLotSize = false;

                        break;

                    case LotManagementDataType.RawMultiplierCheckBoxChecked:

                        installInfo.AutoAdjustLotSizeBasedOnBalance = false;
                        installInfo.RiskPercentage = 0;
                        // A raw multiplier sets UseExactLotSize; the plain multiplier mode below
                        // leaves it false.
                        installInfo.UseExactLotSize = true;
                        installInfo.UseFixedLot = false;
                        installInfo.LotSize = "";
                        installInfo = GetInstallInfoWithMultiplier(installInfo, slaveData.LotManagementData);

                        break;

                    case LotManagementDataType.MultiplierTextBoxFilled:

                        installInfo.AutoAdjustLotSizeBasedOnBalance = false;
                        installInfo.RiskPercentage = 0;
                        installInfo.UseExactLotSize = false;
                        installInfo.LotSize = "";
                        installInfo.UseFixedLot = false;
                        // Also a strict parse, so "0.1" gives 0.1m and non-numeric text throws
                        // instead of being skipped.
                        installInfo.LotMultiplier = decimal.Parse(slaveData.LotManagementData, NumberStyles.Float, enUSculture);

                        break;
                }
            }

            return installInfo;
        }

        private InstallInfo GetInstallInfoWithMultiplier(InstallInfo installInfo, string lotManagementData)
        {
            InstallInfo returnInstallInfo = installInfo;
            decimal value;
            // TryParse with en-US rules. On failure, LotMultiplier is simply left unchanged and no
            // error is raised.
            if (decimal.TryParse(lotManagementData, NumberStyles.Float, new CultureInfo("EN-us"),
                                                     out value))
            {
                returnInstallInfo.LotMultiplier = value;
            }

            return returnInstallInfo;
        }

        /// <summary>
        /// Удаляет все конфигураторы
        /// </summary>
        private void RemoveExistsConfigurators()
        {
            // Clear raises ControlRemoved for each control removed, so the placeholders are
            // re-added explicitly afterwards to guarantee each panel ends with exactly one.
            flpMasters.Controls.Clear();
            flpMasters.Controls.Add(pleasePressAddUCMaster);
            flpSlaves.Controls.Clear();
            flpSlaves.Controls.Add(pleasePressAddUCSlave);
        }

        /// <summary>
        /// Заполняет конфигураторы
        /// </summary>
        private void FillConfigurators(IEnumerable<ExpertData> configurators)
        {
            // Entries with no MtPath, or whose directory no longer exists, are skipped silently.
            // Data that is neither master nor slave is ignored.
            foreach (ExpertData expertData in configurators)
            {
                if (string.IsNullOrEmpty(expertData.MtPath))
                {
                    continue;
                }

                if (Directory.Exists(expertData.MtPath))
                {
                    if (expertData is MasterData)
                    {
                        AddMaster(expertData);
                    }
                    else if (expertData is SlaveData)
                    {
                        AddSlave(expertData);
                    }
                }
            }
        }

        private void AddSlave(ExpertData slaveData)
        {
            // Loaded slaves go through the same registration check as new ones; a refused slave
            // gets no control.
            if (SlavesManager.Instance.AddSlave((SlaveData) slaveData, true))
            {
                var visualProcessor = new VisualProcessor((SlaveData) slaveData, false);
                RemovePleaseClickAddControl(pleasePressAddUCSlave, flpSlaves);
                flpSlaves.Controls.Add(visualProcessor);
                // The new control is last; moving it to Count - 2 places it just before the
                // previous last control. For [A, B] plus C the order becomes [A, C, B]; for a lone
                // control the index is -1, which WinForms treats as the end.
                flpSlaves.Controls.SetChildIndex(visualProcessor, flpSlaves.Controls.Count - 2);
            }
        }

        private void AddMaster(ExpertData masterData)
        {
            // Loaded masters are registered with the second argument true, while the Add button
            // passes false. The result is not checked.
            MastersManager.Instance.AddMaster((MasterData) masterData, true);

            var visualProvider = new VisualProvider((MasterData) masterData, false);
            RemovePleaseClickAddControl(pleasePressAddUCMaster, flpMasters);
            flpMasters.Controls.Add(visualProvider);
            // Same reordering as AddSlave, applied to the master panel.
            flpMasters.Controls.SetChildIndex(visualProvider, flpMasters.Controls.Count - 2);
        }

        /// <summary>
        /// Kills every given process immediately, with no prompt to save and no wait for exit.
        /// </summary>
        private void CloseRunningMtProcesses(IEnumerable<Process> listOfRunningMTs)
        {
            foreach (Process process in listOfRunningMTs)
            {
                process.Kill();
            }
        }

        /// <summary>
        /// Matches processes named exactly "terminal" whose main module path equals the given
        /// string. The comparison is ordinal and case-sensitive, so a different spelling of the
        /// same path does not match.
        /// </summary>
        public List<Process> GetMtProcessesByPath(string path)
        {
            var result = new List<Process>();

            var processes = Process.GetProcesses();

            foreach (Process process in processes)
            {
                try
                {
                    // MainModule can throw for processes whose modules cannot be read. Such
                    // processes are logged by the general catch and skipped, so one unreadable
                    // process does not stop the scan.
                    if ((process.ProcessName == "terminal") && (process.MainModule.FileName == path))
                    {
                        result.Add(process);
                    }
                }
                catch (ThreadAbortException)
                {
                    // Rethrown explicitly so a thread abort is not logged and swallowed by the
                    // general catch below.
                    throw;
                }
                catch (Exception exception)
                {
                    Logger.Instance.LogException(exception);
                }
            }

            return result;
        }

        /// <summary>
        /// Проверка запущенных MT. Возвращает логическое значение true - всё хорошо, false - есть запущенные МТ.
        /// </summary>
        private bool TestRunningMTs()
        {
            // Covers every expert known to ArrowManager, linked or not.
            var expertConfigurators = ArrowManager.Instance.GetAllExpertData();
            List<Process> listOfRunningMTs = GetRunningTerminals(expertConfigurators);

            // No matching terminals means nothing to ask and Next may proceed.
            if (listOfRunningMTs.Count == 0) return true;

            string questionPhrase =
                Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.MetaTraderRunningDoYouWantToStopIt,
                                               "MetaTrader terminal is running. Do you want close all terminals before proceed?");

            if (new MagicMB(questionPhrase).AskYesNo() == DialogResult.Yes)
            {
                // Re-queried after the dialog, because terminals may have started or exited while
                // the user was deciding.
                listOfRunningMTs.Clear();
                listOfRunningMTs = GetRunningTerminals(expertConfigurators);
                CloseRunningMtProcesses(listOfRunningMTs);

                return true;
            }
            // Declining leaves the terminals running and makes WizardNext cancel the transition.
            return false;
        }

        /// <summary>
        /// Looks for "terminal.exe" directly under each expert's MtPath. Experts with an empty path
        /// are skipped, and two experts sharing a path add the same processes twice.
        /// </summary>
        private List<Process> GetRunningTerminals(List<ExpertData> expertConfigurators)
        {
            var listOfRunningMTs = new List<Process>();

            foreach (ExpertData expertConfigurator in expertConfigurators)
            {
                if (string.IsNullOrEmpty(expertConfigurator.MtPath))
                {
                    continue;
                }

                string mtPath = expertConfigurator.MtPath;

                string terminalPath = Path.Combine(mtPath, "terminal.exe");

                var mtProcessesByPath = GetMtProcessesByPath(terminalPath);
                listOfRunningMTs.AddRange(mtProcessesByPath);
            }

            return listOfRunningMTs;
        }

        /// <summary>
        /// Restores the placeholder once the last real control is gone. The check for
        /// PleasePressAddUC stops the placeholder's own removal from re-adding it.
        /// </summary>
        private void flpMasters_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (flpMasters.Controls.Count == 0 && !(e.Control is PleasePressAddUC))
            {
                flpMasters.Controls.Add(pleasePressAddUCMaster);
            }
        }

        /// <summary>
        /// Same rule for the slave panel, using the slave placeholder.
        /// </summary>
        private void flpSlaves_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (flpSlaves.Controls.Count == 0 && !(e.Control is PleasePressAddUC))
            {
                flpSlaves.Controls.Add(pleasePressAddUCSlave);
            }
        }

        private void CopyingSchemeConfigurator_WizardBack(object sender, WizardPageEventArgs e)
        {
            // Back saves the current scheme and stops polling; the timer is started again by the
            // next Paint.
            SaveConfig();
            _timer.Enabled = false;
        }

        private void SaveConfig()
        {
            // The scheme is persisted through the Config singleton on both Back and Next.
            Config.Instance.SaveConfig();
        }

        private void BtnShowMeHow(object sender, EventArgs e)
        {
            // Hides any tip that is showing before adding the page, then shows it again.
            Tip.Instance.Hide();
            Tip.Instance.AddNewPages(new List<Control>
                                      {
                                          new AddNewControlPage(),
                                      }, true);

            Tip.Instance.Show(false);
        }

        private void CopyingSchemeConfigurator_WizardNext(object sender, WizardPageEventArgs e)
        {
            // DoEvents below can deliver another Next click while this one is running; the flag
            // turns that repeat into a no-op.
            if (preparingDataForNewPage) return;
            preparingDataForNewPage = true;
            // Disables Next before any dialog appears; the timer cannot re-enable it while the
            // flag is set.
            SetWizardButtons(WizardButtons.Cancel);
            Application.DoEvents();

            //обнаружение мастеров и слейвов без связи
            List<string> listOfTerminalsWithoutRelations = GetListOfTerminalsWithoutRelations();

            // Unlinked accounts only produce a warning: the user may go on with them, and choosing
            // Cancel in the dialog stops the transition.
            if (listOfTerminalsWithoutRelations.Count > 0)
            {
                var form = new TerminalsWithoutRelationsForm(listOfTerminalsWithoutRelations);
                if (form.ShowDialog() == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

            // Running terminals are checked only if the user did not cancel. Saving, closing the
            // tip and building install data happen only when both checks pass.
            if (!e.Cancel && TestRunningMTs()) //если тест на успешное закрытие процесса прошёл, то
            {
                SaveConfig();

                //закрываем tip
                Tip.Instance.Close();

                // Runs after SaveConfig, so the new chart paths this assigns are set in memory
                // after the config was written.
                GenerateInstallInfosAndSetToInstaller();
                _timer.Enabled = false;
            }
            else
            {
                e.Cancel = true;
            }

            // Clearing the flag only on cancel lets the user press Next again. On success it stays
            // set while the timer is off.
            if (e.Cancel)
            {
                preparingDataForNewPage = false;
            }
        }

        private List<string> GetListOfTerminalsWithoutRelations()
        {
            var listOfTerminalsWithoutRelations = new List<string>();

            foreach (ExpertData expertData in ArrowManager.Instance.GetExpertDataWithoutArrows())
            {
                // Builds one line per expert without arrows. A slave named "Slave #2" gives
                // "\"Slave #2\" slave account does not have any master accounts"; anything else
                // gets the master wording.
                string typeOfExpert = expertData is SlaveData
                            ? "slave account does not have any master accounts"
                            : "master account does not have any slave accounts";

                string curentExpertData = string.Format("\"{0}\" {1}", expertData.ConfiguratorName, typeOfExpert);
                listOfTerminalsWithoutRelations.Add(curentExpertData);
            }
            return listOfTerminalsWithoutRelations;
        }
    }
}
