/*
 * A Windows Forms dialog for editing one expert configuration: its name, MT terminal folder,
 * chart, symbol suffix and its links ("arrows") to configurators on the opposite side. The
 * constructor copies an ExpertData into the controls. Picking a valid terminal folder refills the
 * chart list from that terminal's active profile, and reading a chart file can also overwrite the
 * suffix box. Edits set the ChangedData flag, and closing the form without Save asks whether to
 * save. Saving writes the controls back into ExpertData through SaveData, then rebuilds the arrows
 * through SetRelations. Derived forms fill in the virtual hooks for validation, the opposite list
 * and arrow creation.
 */
namespace VisualConfigurator.Forms.VisualExperts
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using NorraLio.Installer.Common;
    using NorraLio.Lib;
    using NorraLio.Lib.Localizator;

    using VisualConfigurator.Managers;
    using VisualConfigurator.SerializeData;

    using Chart = VisualConfigurator.SerializeData.Chart;

    public class ExpertParametersForm : Form
    {
        #region Fields

        protected System.Globalization.CultureInfo Culture = new System.Globalization.CultureInfo("EN-us");

        /// <summary>
        /// Set by btnSave_Click just before Close, so that ExpertParametersForm_FormClosing does
        /// not ask to save a second time.
        /// </summary>
        private bool _isButtonSave;

        /// <summary>
        /// Guard raised by SafeUpdateAllMtCheckState. It stops AllMtsCheckedChanged from checking
        /// or unchecking every item when cbAllMt is changed from code rather than by the user.
        /// </summary>
        private bool _doNotReactOnAllMtChangeState = false;

        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblMtpath;
        protected NorraLio.Lib.UserControls.MtFoldersUc mtFolder;
        protected NorraLio.Lib.LocalizableControls.LocalizableLabel lblLot;
        protected NorraLio.Lib.UserControls.LotManagementUC lotManagementUC;
        protected System.Windows.Forms.CheckedListBox clbExpertsList;
        protected NorraLio.Lib.LocalizableControls.LocalizableButton btnSave;
        protected System.Windows.Forms.TabControl Settings;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TableLayoutPanel tlp_advanced;
        protected System.Windows.Forms.TextBox tbSuffix;
        protected NorraLio.Lib.LocalizableControls.LocalizableLabel lblSuffix;
        private NorraLio.Lib.LocalizableControls.LocalizableTabPage pageGeneral;
        protected NorraLio.Lib.LocalizableControls.LocalizableTabPage tpOpposity;
        protected NorraLio.Lib.LocalizableControls.LocalizableTabPage AdvancedTabPage;
        private NorraLio.Lib.LocalizableControls.LocalizableCheckBox cbAllMt;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblName;
        private System.Windows.Forms.TextBox tbName;
        protected NorraLio.Lib.LocalizableControls.LocalizableButton btnCancel;
        private NorraLio.Lib.UserControls.HelpIcon helpIconSuffix;
        protected NorraLio.Lib.UserControls.HelpIcon helpIconAccounts;
        private System.Windows.Forms.ComboBox cbCharts;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblChart;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Properties

        /// <summary>
        /// The configurator being edited; SaveData writes into this same object. It stays null
        /// after the parameterless constructor or a null argument. The name, suffix and chart
        /// handlers treat a null value as a change.
        /// </summary>
        public ExpertData ExpertData { get; set; }

        /// <summary>
        /// When true and no opposite item is checked, SetRelations creates default arrows through
        /// PerformFirstLaunchOperations.
        /// </summary>
        protected bool FirstLaunch { get; set; }

        /// <summary>
        /// Dirty flag. Handlers set it when a control differs from ExpertData, and saving clears
        /// it. The closing handler asks the user about saving only when it is true.
        /// </summary>
        protected bool ChangedData { get; set; }

        #endregion

        #region Constructor

        public ExpertParametersForm()
        {
            this.InitializeComponent();
            this.ChangedData = false;
            this.ConfigureSettingForm();
        }

        /// <summary>
        /// ConfigureSettingForm runs before ExpertData is assigned. A null expertData, or a null
        /// Chart, returns early, skipping the final reset, so ChangedData keeps whatever the
        /// control handlers set while the fields were filled.
        /// </summary>
        public ExpertParametersForm(ExpertData expertData, bool firstLaunch)
        {
            this.InitializeComponent();
            this.ConfigureSettingForm();
            this.FirstLaunch = firstLaunch;
            if (expertData == null)
            {
                return;
            }

            this.ExpertData = expertData;
            tbName.Text = this.ExpertData.ConfiguratorName;
            mtFolder.SetMtFolder(this.ExpertData.MtPath);
            // The suffix is assigned after the folder. If setting the folder refills the charts,
            // the stored suffix then replaces any suffix that GetChartFromChrFile wrote.
            tbSuffix.Text = this.ExpertData.Suffix;
            if (expertData.Chart == null)
            {
                return;
            }

            // SelectedItem needs the instance held in cbCharts.Items, so the stored chart is
            // matched by Path. The result is null if the list is empty, and the selection is then
            // left alone.
            var chart = this.GetChartByChartObject(expertData.Chart);
            if (chart != null)
            {
                cbCharts.SelectedItem = chart;
            }

            this.ChangedData = false;
        }

        /// <summary>
        /// In NativeAll copier mode, the suffix box and the lot configuration are locked. The tab
        /// pages are reordered in every mode.
        /// </summary>
        private void ConfigureSettingForm()
        {
            if (Constants.CopierType == CopierType.NativeAll)
            {
                tbSuffix.Enabled = false;
            }
            SwapTabPages();

            if (Constants.CopierType == CopierType.NativeAll)
            {
                lotManagementUC.EnableConfiguration = false;
            }
        }

        /// <summary>
        /// InitializeComponent added the pages in the order General, Opposity, Advanced. This
        /// writes AdvancedTabPage into index 1 and tpOpposity into index 2.
        /// </summary>
        private void SwapTabPages()
        {
            this.Settings.TabPages[1] = this.AdvancedTabPage;
            this.Settings.TabPages[2] = this.tpOpposity;
        }

        private Chart GetChartByChartObject(Chart chart)
        {
            if (chart != null)
                foreach (Chart readyChart in this.cbCharts.Items)
                    if (chart.Path == readyChart.Path)
                        return readyChart;
            return null;
        }

        /// <summary>
        /// A null or empty mtPath returns null without scanning. Otherwise it returns the first
        /// entry whose MtPath is an exact, case-sensitive match, or null if none matches.
        /// </summary>
        protected ExpertData GetExpertDataWithCurrentMtpath(
            IEnumerable<ExpertData> opposityList,
            string mtPath)
        {
            if (string.IsNullOrEmpty(mtPath))
                return null;
            foreach (var item in opposityList)
            {
                if (item.MtPath == mtPath)
                    return item;
            }
            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks the terminal folder first, then the name. On the first failure it switches to the
        /// General tab, shows the message as a tooltip on that control and returns false. A name
        /// made only of spaces passes the check.
        /// </summary>
        protected virtual bool IsValidData()
        {
            if (!this.mtFolder.IsMtFolderValid)
            {
                var message = Localizator.Instance.GetPhrase(
                    VisualExpertConfiguratorPhrases.CANNOT_SAVE_SETTINGS_MT_PATH_IS_REQUIRED,
                    "Cannot save settings, MT4 terminal path is required. Please select MT4 terminal.");

                this.Settings.SelectTab(0);
                this.ShowToolTip(message, this.mtFolder);

                return false;
            }

            if (this.IsEmptyField(this.tbName.Text))
            {
                var message = Localizator.Instance.GetPhrase(
                    VisualExpertConfiguratorPhrases.CANNOT_SAVE_SETTINGS_ACCOUNT_NAME_IS_REQUIRED,
                    "Cannot save settings, account name is required. Please enter account name.");

                this.Settings.SelectTab(0);
                this.ShowToolTip(message, this.tbName);

                return false;
            }

            return true;
        }

        private void ShowToolTip(string message, Control control)
        {
            ToolTipManager.Instance.ShowToolTip(message, control);
        }
        
        /// <summary>
        /// Removes every arrow that has this ExpertData at either end. SetRelations calls it before
        /// adding arrows, so unchecked relations disappear.
        /// </summary>
        protected void ClearAllRelations()
        {
            var arrows = ArrowManager.Instance.GetArrowsByOneSide(this.ExpertData);
            foreach (var arrow in arrows)
            {
                ArrowManager.Instance.RemoveArrow(arrow);
            }
        }
        
        private bool IsEmptyField(string fieldText)
        {
            return string.IsNullOrEmpty(fieldText);
        }

        #endregion

        #region Event Handlers

        private string CurrentMtFolderPath { get; set; }

        /// <summary>
        /// A valid folder replaces the name with the folder's last path segment in three cases. The
        /// name is empty, or it equals the folder name of any known terminal, or the stored name
        /// equals the stored path's folder name. Example: stored path C:\MT\Alpha with name
        /// "Alpha", and the user picks C:\MT\Beta. The third test matches and the name becomes
        /// "Beta". An invalid folder empties the chart list.
        /// </summary>
        private void MtFolderMtFolderValidChanged(bool isMtFolderValid)
        {
            if (isMtFolderValid)
            {
                if (this.ExpertData.MtPath != this.mtFolder.SelectedMtFolder)
                {
                    this.ChangedData = true;
                }

                if (string.IsNullOrEmpty(this.tbName.Text))
                {
                    this.SetNameAsMtFolderName();
                }

                if (this.IsMtName())
                {
                    this.SetNameAsMtFolderName();
                }
                
                if (GetMtFolderName(this.ExpertData.MtPath) == this.ExpertData.ConfiguratorName.Trim())
                {
                    this.SetNameAsMtFolderName();
                }

                this.FillCharts();
            }
            else
            {
                this.cbCharts.Items.Clear();
            }
        }
        
        /// <summary>
        /// Trims the typed name and compares it with the last segment of every terminal path that
        /// mtFolder knows about.
        /// </summary>
        private bool IsMtName()
        {
            foreach (var mtPath in this.mtFolder.GetAllMtPathes())
            {
                if (GetMtFolderName(mtPath) == this.tbName.Text.Trim())
                    return true;
            }
            return false;
        }
        
        private void SetNameAsMtFolderName()
        {
            this.tbName.Text = GetMtFolderName(this.mtFolder.SelectedMtFolder);
            this.CurrentMtFolderPath = this.mtFolder.SelectedMtFolder;
        }
        
        /// <summary>
        /// Path.GetFileName returns the text after the last separator, so a path ending in a
        /// separator gives an empty string.
        /// </summary>
        private string GetMtFolderName(string path)
        {
            return System.IO.Path.GetFileName(path);
        }
        
        /// <summary>
        /// The list is cleared first, so charts from a previously selected terminal do not remain.
        /// If the profile directory is missing, the list stays empty.
        /// </summary>
        private void FillCharts()
        {
            this.cbCharts.Items.Clear();
            var profilePath = Utils.GetActiveProfilePath(this.mtFolder.SelectedMtFolder);
            if (!System.IO.Directory.Exists(profilePath))
                return;
            string filter = string.Format("*{0}", ".chr");
            var chrs = System.IO.Directory.GetFiles(profilePath, filter, System.IO.SearchOption.TopDirectoryOnly);
            if (chrs == null)
                return;
            foreach (var chartPath in chrs)
            {
                // Directory.GetFiles with a three-letter extension pattern also matches longer
                // extensions such as ".chrx". This check keeps only names that really end in
                // ".chr", ignoring case.
                if (!chartPath.EndsWith(".chr", true, 
                    System.Globalization.CultureInfo.InvariantCulture))
                {
                    continue;
                }
                var chart = this.GetChartFromChrFile(chartPath);
				this.cbCharts.Items.Add(new Chart(chart.Path));
            }
            // An empty Chart is added last and selected, so a newly filled list starts on the
            // blank entry. This fires cbCharts_SelectedIndexChanged.
            var clearableChart = new Chart();
            this.cbCharts.Items.Add(clearableChart);
            this.cbCharts.SelectedItem = clearableChart;
        }
        
        /// <summary>
        /// Besides returning the parsed chart, this overwrites tbSuffix with the suffix taken from
        /// the chart's symbol. When several files are read, the last file that has a symbol decides
        /// the suffix. A symbol without a suffix empties the box.
        /// </summary>
        private NorraLio.Lib.Chart GetChartFromChrFile(string chrFile)
        {
            using (var reader = new ChrReader(chrFile))
            {
                reader.Read();
                var chart = reader.GetChart();
                Logger.Instance.Log("Chart path: " + chrFile, MessageType.Debug);
                Logger.Instance.Log("Symbol is " + chart.Symbol, MessageType.Debug);
                if (chart.Symbol != null)
                {
                    var symbol = new SymbolInfo(chart.Symbol);
                    this.tbSuffix.Text = symbol.Suffix;
                    Logger.Instance.Log("Symbol " + chart.Symbol + "; Suffix: " + symbol.Suffix, MessageType.Debug);
                }
                return chart;
            }
        }

        #region AllMt

        /// <summary>
        /// Only a user change to Checked or Unchecked is pushed to every item. Indeterminate is
        /// left alone, and so is any change made from code while the guard is raised.
        /// </summary>
        private void AllMtsCheckedChanged(object sender, EventArgs e)
        {
            if (_doNotReactOnAllMtChangeState)
                return;

            switch (this.cbAllMt.CheckState)
            {
                case CheckState.Unchecked:
                    this.UnCheckAllMts();
                    break;
                case CheckState.Checked:
                    this.CheckAllMTs();
                    break;
                case CheckState.Indeterminate:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces every item. A null list leaves the box empty. The box is Sorted, so items
        /// appear ordered by their display text, not in list order.
        /// </summary>
        protected void FillOpposityList(List<ExpertData> opposityList)
        {
            this.clbExpertsList.Items.Clear();

            if (opposityList != null)
            {
                var arr = opposityList.ToArray();
                this.clbExpertsList.Items.AddRange(arr);
            }

            this.clbExpertsList.ValueMember = "ConfiguratorName";
        }
        
        /// <summary>
        /// A SlaveData gets all masters, and any other type gets all slaves. The configurator on
        /// the same terminal path is then removed. If none matches, Remove is given null and the
        /// list is unchanged.
        /// </summary>
        protected List<ExpertData> GetOppositeConfigurators(string mtPath)
        {
            var opposityList = new List<ExpertData>();
            if (this.ExpertData is SlaveData)
            {
                opposityList = ArrowManager.Instance.GetMasters();
            }
            else
            {
                opposityList = ArrowManager.Instance.GetSlaves();
            }
			opposityList.Remove(GetExpertDataWithCurrentMtpath(opposityList, mtPath));
            return opposityList;
        }

        /// <summary>
        /// Each SetItemCheckState raises ItemCheck, which recomputes cbAllMt through the guarded
        /// setter.
        /// </summary>
        private void UnCheckAllMts()
        {
            for (var i = 0; i < this.clbExpertsList.Items.Count; i++)
            {
                this.clbExpertsList.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        private void CheckAllMTs()
        {
            for (var i = 0; i < this.clbExpertsList.Items.Count; i++)
            {
                this.clbExpertsList.SetItemCheckState(i, CheckState.Checked);
            }
        }

        #endregion

        #region Charts

        /// <summary>
        /// Marks the form changed when there is no stored chart, or when the displayed text differs
        /// from the stored chart's ToString. It never clears the flag.
        /// </summary>
        private void cbCharts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ExpertData == null || this.ExpertData.Chart == null)
            {
                this.ChangedData = true;
            }
            else if (this.cbCharts.Text != this.ExpertData.Chart.ToString())
            {
                this.ChangedData = true;
            }
        }

        #endregion

        #region Suffix

        private void tbSuffix_TextChanged(object sender, EventArgs e)
        {
            if (this.ExpertData == null)
            {
                this.ChangedData = true;
            }
            else if (this.tbSuffix.Text != this.ExpertData.Suffix)
            {
                this.ChangedData = true;
            }
        }

        #endregion
        
        /// <summary>
        /// If SaveData returns false, the form stays open. Otherwise arrows are rebuilt, the save
        /// marker stops the closing prompt, and the form closes with OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.SaveData())
                return;
            this.SetRelations();
            this._isButtonSave = true;
            this.ChangedData = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Close still raises FormClosing, so unsaved edits trigger the save question even after
        /// Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so CheckedItems still holds the old
        /// count and is adjusted by one. Example: 3 items with 2 checked, and the third is checked.
        /// The count becomes 3, which equals 3, so cbAllMt becomes Checked. Unchecking one of 2
        /// checked items gives 1, so cbAllMt becomes Indeterminate.
        /// </summary>
        private void clbExpertsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var countChecked = this.clbExpertsList.CheckedItems.Count;
            if (e.NewValue == CheckState.Checked)
                countChecked++;
            else
            {
                countChecked--;
            }

            var countItems = this.clbExpertsList.Items.Count;
            if (countChecked == countItems)
            {
                this.SafeUpdateAllMtCheckState(CheckState.Checked);
            }
            else
                this.SafeUpdateAllMtCheckState(
                    countChecked > 0 ? CheckState.Indeterminate : CheckState.Unchecked);
        }

		#endregion

        private void TbNameTextChanged(object sender, EventArgs e)
        {
            if (this.ExpertData == null)
            {
                this.ChangedData = true;
            }
            else if (this.ExpertData.ConfiguratorName != tbName.Text)
            {
                this.ChangedData = true;
            }
        }

        /// <summary>
        /// Skipped after Save. A checked list that differs from the current arrows counts as a
        /// change. Answering No closes without saving. Answering Yes saves and rebuilds the arrows,
        /// but if SaveData fails, e.Cancel keeps the form open.
        /// </summary>
        private void ExpertParametersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._isButtonSave)
                return;
            if (!this.IsSlavesListEqualWithExpertData())
            {
                this.ChangedData = true;
            }

            if (!this.ChangedData)
                return;
            var message = Localizator.Instance.GetPhrase(LotManagement.DO_YOU_WANT_TO_SAVE_CHANGES, "Do you want to save changes?");
            var result = new NorraLio.Lib.Forms.MagicMB(message, string.Empty, NorraLio.Lib.Forms.MessageType.Question, -1, false).AskYesNo() == DialogResult.Yes;
            if (!result)
                return;
            if (this.SaveData())
            {
                this.SetRelations();
                this.DialogResult = DialogResult.OK;
                return;
            }

            e.Cancel = true;
        }

        /// <summary>
        /// The base version writes the four control values and always returns true. The chart can
        /// be the blank placeholder entry.
        /// </summary>
        protected virtual bool SaveData()
        {
            this.ExpertData.ConfiguratorName = tbName.Text;
            this.ExpertData.MtPath = mtFolder.SelectedMtFolder;
            this.ExpertData.Chart = (Chart)this.cbCharts.SelectedItem;
            this.ExpertData.Suffix = tbSuffix.Text;

            return true;
        }

        #region Tracked events

        /// <summary>
        /// Compares the checked items with the configurators that are currently linked, on
        /// whichever side this expert is.
        /// </summary>
        private bool IsSlavesListEqualWithExpertData()
        {
            var checkedList = this.GetCheckedList();

            return ListComparer.Instance.Equal(checkedList, this.GetActiveOppositeConfigurators());
        }
        
        /// <summary>
        /// Any ExpertData that is not a SlaveData is cast to MasterData.
        /// </summary>
        private List<ExpertData> GetActiveOppositeConfigurators()
        {
            if (this.ExpertData is SlaveData)
                return ArrowManager.Instance.GetMastersDataBySlaveData((SlaveData)this.ExpertData);
            else
                return ArrowManager.Instance.GetSlavesDataByMasterData((MasterData)this.ExpertData);
        }


        private List<ExpertData> GetCheckedList()
        {
            var checkedList = new List<ExpertData>();
            foreach(var item in this.clbExpertsList.CheckedItems)
            {
                checkedList.Add((ExpertData)item);
            }

            return checkedList;
        }

        #endregion

		/// <summary>
		/// Raises the guard around the assignment, so setting cbAllMt from code does not cascade
		/// into checking or unchecking every item.
		/// </summary>
		protected void SafeUpdateAllMtCheckState(CheckState state)
		{
			this._doNotReactOnAllMtChangeState = true;

			this.cbAllMt.CheckState = state;

			this._doNotReactOnAllMtChangeState = false;
		}

        /// <summary>
        /// Each time the opposite-accounts tab is selected, the list is rebuilt through the virtual
        /// hook with no preselected items.
        /// </summary>
        private void Settings_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == this.tpOpposity)
            {
                this.FillOpposityListAndCheckSelectedItems(null);
            }
        }
        protected virtual void OpposityControlsSelected(object sender, TabControlEventArgs e)
        {

        }

        /// <summary>
        /// Existing arrows are cleared first, then one arrow is added per checked item. With
        /// nothing checked on a first launch, default links are made instead. Arrows are redrawn in
        /// every case.
        /// </summary>
        protected void SetRelations()
        {
            this.ClearAllRelations();
            if (this.clbExpertsList.CheckedItems.Count != 0)
            {
                foreach (ExpertData expert in this.clbExpertsList.CheckedItems)
                {
                    this.AddArrow(expert);
                }
            }
            else
            {
                if (this.FirstLaunch)
                {
                    this.PerformFirstLaunchOperations();
                }
            }
            ArrowManager.Instance.RedrawArrows();
        }

        /// <summary>
        /// Example: a new slave sees exactly one master on another path, so it is linked to that
        /// master. If this is the only configurator of its own kind, it is also linked to every
        /// opposite configurator. With one master and one slave, both branches call AddArrow for
        /// the same master, and the AddArrow override decides what a repeat does.
        /// </summary>
        private void PerformFirstLaunchOperations()
        {
            var oppositeConfigurators = this.GetOppositeConfigurators(this.mtFolder.SelectedMtFolder);
            if (oppositeConfigurators.Count == 1)
                this.AddArrow(oppositeConfigurators[0]);
            var equalConfigurators = new List<ExpertData>();
            if (this.ExpertData is SlaveData)
            {
                equalConfigurators = ArrowManager.Instance.GetSlaves();
            }
            else
            {
                equalConfigurators = ArrowManager.Instance.GetMasters();
            }
            if (equalConfigurators.Count == 1)
            {
                this.AddArrowsToAlloppositeConfigurators(oppositeConfigurators);
            }
        }

        private void AddArrowsToAlloppositeConfigurators(List<ExpertData> oppositeConfigurators)
        {
            foreach (ExpertData expert in oppositeConfigurators)
            {
                this.AddArrow(expert);
            }
        }

        /// <summary>
        /// Empty in this class. Derived forms fill clbExpertsList here, and the base
        /// Settings_Selected calls it with null.
        /// </summary>
        protected virtual void FillOpposityListAndCheckSelectedItems(List<ExpertData> selectedItems)
        {

        }

        /// <summary>
        /// Empty in this class, so the base SetRelations only removes arrows and redraws.
        /// </summary>
        protected virtual void AddArrow(ExpertData checkedExpert)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. tbName gets its initial text before its TextChanged
        /// handler is attached, so that assignment does not set ChangedData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpertParametersForm));
            this.btnCancel = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.Settings = new System.Windows.Forms.TabControl();
            this.pageGeneral = new NorraLio.Lib.LocalizableControls.LocalizableTabPage();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblMtpath = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblLot = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.lotManagementUC = new NorraLio.Lib.UserControls.LotManagementUC();
            this.mtFolder = new NorraLio.Lib.UserControls.MtFoldersUc();
            this.lblName = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.tpOpposity = new NorraLio.Lib.LocalizableControls.LocalizableTabPage();
            this.helpIconAccounts = new NorraLio.Lib.UserControls.HelpIcon();
            this.cbAllMt = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.clbExpertsList = new System.Windows.Forms.CheckedListBox();
            this.AdvancedTabPage = new NorraLio.Lib.LocalizableControls.LocalizableTabPage();
            this.tlp_advanced = new System.Windows.Forms.TableLayoutPanel();
            this.helpIconSuffix = new NorraLio.Lib.UserControls.HelpIcon();
            this.tbSuffix = new System.Windows.Forms.TextBox();
            this.lblSuffix = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.btnSave = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.lblChart = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.cbCharts = new System.Windows.Forms.ComboBox();
            this.Settings.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tpOpposity.SuspendLayout();
            this.AdvancedTabPage.SuspendLayout();
            this.tlp_advanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BaseText = "Cancel";
            this.btnCancel.DefaultValue = "Cancel";
            this.btnCancel.LocalizeID = 1004;
            this.btnCancel.Location = new System.Drawing.Point(364, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Settings
            // 
            this.Settings.Controls.Add(this.pageGeneral);
            this.Settings.Controls.Add(this.tpOpposity);
            this.Settings.Controls.Add(this.AdvancedTabPage);
            this.Settings.Dock = System.Windows.Forms.DockStyle.Top;
            this.Settings.Location = new System.Drawing.Point(0, 0);
            this.Settings.Name = "Settings";
            this.Settings.SelectedIndex = 0;
            this.Settings.Size = new System.Drawing.Size(416, 182);
            this.Settings.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.Settings.TabIndex = 2;
            this.Settings.Selected += new System.Windows.Forms.TabControlEventHandler(this.Settings_Selected);
            // 
            // pageGeneral
            // 
            this.pageGeneral.BaseText = "General";
            this.pageGeneral.Controls.Add(this.tlpMain);
            this.pageGeneral.DefaultValue = "General";
            this.pageGeneral.LocalizeID = 128;
            this.pageGeneral.Location = new System.Drawing.Point(4, 22);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.pageGeneral.Size = new System.Drawing.Size(408, 156);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // tlpMain
            // 
            this.tlpMain.AutoSize = true;
            this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.64824F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.990747F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.36102F));
            this.tlpMain.Controls.Add(this.lblMtpath, 0, 0);
            this.tlpMain.Controls.Add(this.tbName, 2, 1);
            this.tlpMain.Controls.Add(this.lblLot, 0, 2);
            this.tlpMain.Controls.Add(this.lotManagementUC, 2, 2);
            this.tlpMain.Controls.Add(this.mtFolder, 2, 0);
            this.tlpMain.Controls.Add(this.lblName, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(402, 150);
            this.tlpMain.TabIndex = 0;
            // 
            // lblMtpath
            // 
            this.lblMtpath.AutoSize = true;
            this.lblMtpath.BaseText = "Mt path:";
            this.lblMtpath.DefaultValue = "Mt path:";
            this.lblMtpath.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMtpath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMtpath.LocalizeID = 125;
            this.lblMtpath.Location = new System.Drawing.Point(65, 0);
            this.lblMtpath.Name = "lblMtpath";
            this.lblMtpath.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblMtpath.Size = new System.Drawing.Size(51, 48);
            this.lblMtpath.TabIndex = 3;
            // 
            // tbName
            // 
            this.tbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbName.Location = new System.Drawing.Point(134, 51);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(265, 20);
            this.tbName.TabIndex = 12;
            this.tbName.Text = "MT NAME";
            this.tbName.TextChanged += new System.EventHandler(this.TbNameTextChanged);
            // 
            // lblLot
            // 
            this.lblLot.AutoSize = true;
            this.lblLot.BaseText = "Lot management:";
            this.tlpMain.SetColumnSpan(this.lblLot, 2);
            this.lblLot.DefaultValue = "Lot management:";
            this.lblLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLot.LocalizeID = 127;
            this.lblLot.Location = new System.Drawing.Point(3, 74);
            this.lblLot.Name = "lblLot";
            this.lblLot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblLot.Size = new System.Drawing.Size(125, 60);
            this.lblLot.TabIndex = 9;
            this.lblLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lotManagementUC
            // 
            this.lotManagementUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lotManagementUC.EnableConfiguration = true;
            this.lotManagementUC.Location = new System.Drawing.Point(134, 77);
            this.lotManagementUC.LotManagementData = "0";
            this.lotManagementUC.LotManagementDataType = NorraLio.Lib.LotManagement.LotManagementDataType.SameAsMaster;
            this.lotManagementUC.Name = "lotManagementUC";
            this.lotManagementUC.Size = new System.Drawing.Size(265, 54);
            this.lotManagementUC.TabIndex = 10;
            // 
            // mtFolder
            // 
            this.mtFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtFolder.LabelText = "Please specify MT4 folder";
            this.mtFolder.Location = new System.Drawing.Point(131, 0);
            this.mtFolder.Margin = new System.Windows.Forms.Padding(0);
            this.mtFolder.Name = "mtFolder";
            this.mtFolder.Size = new System.Drawing.Size(271, 48);
            this.mtFolder.TabIndex = 4;
            this.mtFolder.MtFolderValidChanged += new NorraLio.Lib.UserControls.MtFoldersUc.MtFolderValidChangedDelegate(this.MtFolderMtFolderValidChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BaseText = "Name:";
            this.lblName.DefaultValue = "Name:";
            this.lblName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblName.LocalizeID = 124;
            this.lblName.Location = new System.Drawing.Point(72, 48);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblName.Size = new System.Drawing.Size(44, 26);
            this.lblName.TabIndex = 11;
            // 
            // tpOpposity
            // 
            this.tpOpposity.BaseText = "Opposity accounts";
            this.tpOpposity.Controls.Add(this.helpIconAccounts);
            this.tpOpposity.Controls.Add(this.cbAllMt);
            this.tpOpposity.Controls.Add(this.clbExpertsList);
            this.tpOpposity.DefaultValue = "Opposity accounts";
            this.tpOpposity.LocalizeID = -1;
            this.tpOpposity.Location = new System.Drawing.Point(4, 22);
            this.tpOpposity.Name = "tpOpposity";
            this.tpOpposity.Padding = new System.Windows.Forms.Padding(3);
            this.tpOpposity.Size = new System.Drawing.Size(408, 156);
            this.tpOpposity.TabIndex = 1;
            this.tpOpposity.UseVisualStyleBackColor = true;
            // 
            // helpIconAccounts
            // 
            this.helpIconAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpIconAccounts.Location = new System.Drawing.Point(381, 0);
            this.helpIconAccounts.Name = "helpIconAccounts";
            this.helpIconAccounts.Size = new System.Drawing.Size(24, 25);
            this.helpIconAccounts.TabIndex = 3;
            this.helpIconAccounts.TooltipMessage = null;
            // 
            // cbAllMt
            // 
            this.cbAllMt.AutoSize = true;
            this.cbAllMt.BaseText = "All relations";
            this.cbAllMt.DefaultValue = "All relations";
            this.cbAllMt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAllMt.LocalizeID = -1;
            this.cbAllMt.Location = new System.Drawing.Point(4, 4);
            this.cbAllMt.Name = "cbAllMt";
            this.cbAllMt.Size = new System.Drawing.Size(92, 17);
            this.cbAllMt.TabIndex = 2;
            this.cbAllMt.UseVisualStyleBackColor = true;
            this.cbAllMt.CheckedChanged += new System.EventHandler(this.AllMtsCheckedChanged);
            // 
            // clbExpertsList
            // 
            this.clbExpertsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbExpertsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clbExpertsList.CheckOnClick = true;
            this.clbExpertsList.FormattingEnabled = true;
            this.clbExpertsList.Location = new System.Drawing.Point(3, 30);
            this.clbExpertsList.Name = "clbExpertsList";
            this.clbExpertsList.Size = new System.Drawing.Size(402, 120);
            this.clbExpertsList.Sorted = true;
            this.clbExpertsList.TabIndex = 0;
            this.clbExpertsList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbExpertsList_ItemCheck);
            // 
            // AdvancedTabPage
            // 
            this.AdvancedTabPage.BaseText = "Advanced";
            this.AdvancedTabPage.Controls.Add(this.tlp_advanced);
            this.AdvancedTabPage.DefaultValue = "Advanced";
            this.AdvancedTabPage.LocalizeID = 129;
            this.AdvancedTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdvancedTabPage.Name = "AdvancedTabPage";
            this.AdvancedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdvancedTabPage.Size = new System.Drawing.Size(408, 156);
            this.AdvancedTabPage.TabIndex = 2;
            this.AdvancedTabPage.UseVisualStyleBackColor = true;
            // 
            // tlp_advanced
            // 
            this.tlp_advanced.ColumnCount = 3;
            this.tlp_advanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_advanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_advanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_advanced.Controls.Add(this.cbCharts, 2, 1);
            this.tlp_advanced.Controls.Add(this.lblChart, 0, 1);
            this.tlp_advanced.Controls.Add(this.helpIconSuffix, 1, 0);
            this.tlp_advanced.Controls.Add(this.tbSuffix, 2, 0);
            this.tlp_advanced.Controls.Add(this.lblSuffix, 0, 0);
            this.tlp_advanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_advanced.Location = new System.Drawing.Point(3, 3);
            this.tlp_advanced.Name = "tlp_advanced";
            this.tlp_advanced.RowCount = 2;
            this.tlp_advanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_advanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_advanced.Size = new System.Drawing.Size(402, 64);
            this.tlp_advanced.TabIndex = 0;
            // 
            // helpIconSuffix
            // 
            this.helpIconSuffix.Location = new System.Drawing.Point(49, 3);
            this.helpIconSuffix.Name = "helpIconSuffix";
            this.helpIconSuffix.Size = new System.Drawing.Size(24, 21);
            this.helpIconSuffix.TabIndex = 1;
            this.helpIconSuffix.TooltipMessage = resources.GetString("helpIconSuffix.TooltipMessage");
            // 
            // tbSuffix
            // 
            this.tbSuffix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSuffix.Location = new System.Drawing.Point(79, 3);
            this.tbSuffix.Name = "tbSuffix";
            this.tbSuffix.Size = new System.Drawing.Size(320, 20);
            this.tbSuffix.TabIndex = 9;
            this.tbSuffix.TextChanged += new System.EventHandler(this.tbSuffix_TextChanged);
            // 
            // lblSuffix
            // 
            this.lblSuffix.AutoSize = true;
            this.lblSuffix.BaseText = "Suffix:";
            this.lblSuffix.DefaultValue = "Suffix:";
            this.lblSuffix.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSuffix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSuffix.LocalizeID = 133;
            this.lblSuffix.Location = new System.Drawing.Point(3, 0);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(40, 30);
            this.lblSuffix.TabIndex = 8;
            this.lblSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BaseText = "Save";
            this.btnSave.DefaultValue = "Save";
            this.btnSave.LocalizeID = 1005;
            this.btnSave.Location = new System.Drawing.Point(283, 188);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblChart
            // 
            this.lblChart.AutoSize = true;
            this.lblChart.BaseText = "Chart:";
            this.lblChart.DefaultValue = "Chart:";
            this.lblChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblChart.LocalizeID = 126;
            this.lblChart.Location = new System.Drawing.Point(4, 30);
            this.lblChart.Name = "lblChart";
            this.lblChart.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblChart.Size = new System.Drawing.Size(39, 34);
            this.lblChart.TabIndex = 10;
            // 
            // cbCharts
            // 
            this.cbCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCharts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCharts.Location = new System.Drawing.Point(79, 33);
            this.cbCharts.Name = "cbCharts";
            this.cbCharts.Size = new System.Drawing.Size(320, 21);
            this.cbCharts.TabIndex = 11;
            this.cbCharts.SelectedIndexChanged += new System.EventHandler(this.cbCharts_SelectedIndexChanged);
            // 
            // ExpertParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(416, 214);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Settings);
            this.Controls.Add(this.btnSave);
            this.Name = "ExpertParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpertParametersForm_FormClosing);
            this.Settings.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tpOpposity.ResumeLayout(false);
            this.tpOpposity.PerformLayout();
            this.AdvancedTabPage.ResumeLayout(false);
            this.tlp_advanced.ResumeLayout(false);
            this.tlp_advanced.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Splits a symbol into prefix, six-character core and suffix. A length of exactly 6 is all
        /// core, and a shorter symbol leaves every part null. For a longer symbol, each known
        /// symbol found in it sets the parts, and later matches overwrite earlier ones. Example:
        /// "xABCDEFyz" with "ABCDEF" known gives index 1, Prefix "x", core "ABCDEF", then index 7,
        /// which is below 9, so Suffix is "yz".
        /// </summary>
        private class SymbolInfo
        {
            public SymbolInfo(string fullSymbolName)
            {
                if (fullSymbolName.Length == 6)
                {
                    this.ClearSymbolName = fullSymbolName;
                }

                if (fullSymbolName.Length > 6)
                {
                    foreach (var symbol in Database.GetSymbols())
                    {
                        var index = fullSymbolName.IndexOf(symbol);
                        if (index == -1)
                        {
                            continue;
                        }

                        if (index > 0)
                        {
                            this.Prefix = fullSymbolName.Substring(0, index);
                        }

                        this.ClearSymbolName = fullSymbolName.Substring(index, 6);
                        index += 6;
                        if (index < fullSymbolName.Length)
                        {
                            this.Suffix = fullSymbolName.Substring(index);
                        }
                    }
                }
            }

            public string ClearSymbolName { get; set; }

            public string Suffix { get; set; }

            public string Prefix { get; set; }
        }

    }
}
