/*
 * A settings dialog for one Slave expert. It loads the expert's data into the controls on Load and
 * writes it back on save. Its tabs cover the linked Master terminals, reverse mode, the symbol and
 * comment filters, and the lot and order-count limits. The edit and toggle handlers compare each
 * control with the stored value and set ChangedData when they differ. The allowed-symbol and
 * allowed-comment lists are written to the expert as soon as their edit dialogs close with OK, so
 * the form keeps the last saved lists and puts them back when it closes.
 */
namespace VisualConfigurator.Forms.VisualExperts
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;
    using NorraLio.Lib.Localizator;
    using NorraLio.Lib.LocalizableControls;
    using NorraLio.Lib.LotManagement;
    using Managers;
    using SerializeData;

    public class ChangeParametersProcessor : ExpertParametersForm
    {
        /// <summary>
        /// The allowed-symbol list as it was when the form opened or was last saved. OnFormClosed
        /// writes it back into the expert, which undoes edits made by the symbol dialog that were
        /// never saved.
        /// </summary>
        private string _prevAllowedSymbols;
        /// <summary>
        /// The allowed-comment list as it was when the form opened or was last saved. OnFormClosed
        /// restores it the same way as the symbol list.
        /// </summary>
        private string _prevAllowedComments;

        private LocalizableCheckBox cbReverseMode;
        private LocalizableTabPage tpReverseMode;
        private NorraLio.Lib.UserControls.HelpIcon helpIconReverse;
        private TabPage tpFilters;
        private TabPage tpRestrictions;
        private LocalizableCheckBox cbMaxLS;
        private LocalizableCheckBox cbMinLS;
        private LocalizableCheckBox cbMaxLotSum;
        private LocalizableCheckBox cbMaxNumOfOrders;
        private TextBox tbMaxLotSum;
        private TextBox tbMaxNumOfOrders;
        private TextBox tbMaxLS;
        private TextBox tbMinLS;
        private TextBox tbMaxNumberOfordersPerSymbol;
        private LocalizableCheckBox cbMaxNumOfOrdersPerSymbol;

        private LocalizableGroupBox localizableGroupBox2;
        private LocalizableGroupBox localizableGroupBox1;
        private GroupBox groupBox;
        private LocalizableCheckBox cbCurrencyPairs;
        private LocalizableCheckBox cbAllowedComments;
        private TableLayoutPanel tableLayoutPanel1;
        private LocalizableLabel localizableLabel1;
        private LocalizableButton btnEditSymbols;
        private LocalizableButton btnEditComments;
        private Label lblAllowedSymbols;
        private Label lblAllowedComments;
        private LocalizableCheckBox cbConsiderPendingInMaxLotSum;

        /// <summary>
        /// Builds the form for a new, empty SlaveData. The previous filter lists are taken from
        /// that fresh object before Init uses it to look up Masters.
        /// </summary>
        public ChangeParametersProcessor()
        {
            this.InitializeComponent();
            this.ExpertData = new SlaveData();
            this._prevAllowedSymbols = ((SlaveData)this.ExpertData).AllowedSymbols;
            this._prevAllowedComments = ((SlaveData)this.ExpertData).AllowedComments;
            this.FirstLaunch = false;
            this.Init();
        }

        /// <summary>
        /// Edits an existing expert passed to the base form. The filter snapshots and Init run only
        /// when the stored expert really is a SlaveData, so for any other type the form stays
        /// without its tab reordering and Master list.
        /// </summary>
        public ChangeParametersProcessor(SlaveData expertData, bool firstLaunch = false)
            : base(expertData, firstLaunch)
        {
            this.InitializeComponent();

            if (this.ExpertData is SlaveData)
            {
                SlaveData slaveData = this.ExpertData as SlaveData;
                this._prevAllowedSymbols = slaveData.AllowedSymbols;
                this._prevAllowedComments = slaveData.AllowedComments;

                this.Init();
            }
        }

        /// <summary>
        /// Runs from the Load handler. Setting each restriction text box fires its TextChanged
        /// handler, which ticks the matching checkbox. The checkbox states are therefore assigned
        /// after all the texts, so that the stored enable flags override those automatic ticks.
        /// </summary>
        private void FillDataToConrols(SlaveData slaveData)
        {
            this.cbReverseMode.Checked = slaveData.IsReverseMode;

            this.tbSuffix.Text = slaveData.Suffix;
            this.lotManagementUC.LotManagementData = slaveData.LotManagementData;
            this.lotManagementUC.LotManagementDataType = slaveData.LotManagementDataType;

            // Restrictions
            this.tbMaxLS.Text = slaveData.MaxLotSize.ToString(this.Culture);
            this.tbMaxLotSum.Text = slaveData.MaxLotSum.ToString(this.Culture);
            this.tbMaxNumberOfordersPerSymbol.Text = slaveData.MaxNumberOfOrdersPerSymbol.ToString(this.Culture);
            this.tbMinLS.Text = slaveData.MinLotSize.ToString(this.Culture);
            this.tbMaxNumOfOrders.Text = slaveData.MaxNumberOfOrders.ToString(this.Culture);

            // Filters
            this.cbAllowedComments.Checked = slaveData.IsEnabledAllowedcomments;
            this.cbCurrencyPairs.Checked = slaveData.IsEnabledAllowedSymbols;
            this.cbCurrencyPairs.Checked = slaveData.CurrencyPairFilterEnabled;
            this.SetCorrectTextForAllowedSymbolsLabel();
            this.SetCorrectTextForAllowedCommentsLabel();

            this.cbMaxLS.Checked = slaveData.IsEnabledMaxLotSize;
            this.cbMaxLotSum.Checked = slaveData.UseMaxLotSum;
            this.cbMaxNumOfOrders.Checked = slaveData.IsEnabledMaxNumberOfOrders;
            this.cbMaxNumOfOrdersPerSymbol.Checked = slaveData.IsEnabledMaxNumberOfOrdersPerSymbol;
            this.cbMinLS.Checked = slaveData.IsEnabledMinLotSize;

            this.cbConsiderPendingInMaxLotSum.Checked = slaveData.ConsiderPendingInMaxLotSum;
        }

        /// <summary>
        /// Order matters: the tabs are arranged first, then the lot-management control is watched
        /// for edits, then the window title is localized, and last the Master list is filled with
        /// the currently linked Masters checked.
        /// </summary>
        private void Init()
        {
            this.SwapPages();
            this.lotManagementUC.DataChanged += this.LotManagementUCOnDataChanged;

            this.Text = Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.cfgSettingsHead, "EA settings");

            this.FillOpposityListAndCheckSelectedItems(ArrowManager.Instance.GetMastersDataBySlaveData((SlaveData)this.ExpertData));
        }

        /// <summary>
        /// Sets ChangedData when either the lot-management type or its data string differs from
        /// what the expert holds. Changing a value back to the stored one does not clear a flag
        /// that is already set.
        /// </summary>
        private void LotManagementUCOnDataChanged(LotManagementDataType type, string textToDisplay, string data)
        {
            if (!(this.ExpertData is SlaveData))
                return;
            SlaveData slaveData = this.ExpertData as SlaveData;
            if (slaveData.LotManagementDataType != type || slaveData.LotManagementData != data)
                this.ChangedData = true;
        }

        /// <summary>
        /// Each step looks up where one page currently sits and places another page in that slot.
        /// The resulting order depends on the sequence of these assignments, so reordering the
        /// lines changes the tab layout.
        /// </summary>
        private void SwapPages()
        {
            this.Settings.TabPages[this.Settings.TabPages.IndexOf(this.tpRestrictions)] = this.tpOpposity;
            this.Settings.TabPages[this.Settings.TabPages.IndexOf(this.tpReverseMode)] = this.tpFilters;
            this.Settings.TabPages[this.Settings.TabPages.IndexOf(this.tpOpposity)] = this.tpReverseMode;
            this.Settings.TabPages[this.Settings.TabPages.IndexOf(this.tpReverseMode)] = this.AdvancedTabPage;
            this.Settings.TabPages[this.Settings.TabPages.IndexOf(this.AdvancedTabPage)] = this.tpReverseMode;
            this.Settings.TabPages[this.Settings.TabPages.IndexOf(this.tpFilters)] = this.tpRestrictions;
            // For the Remainder copier type the reverse-mode option is shown but cannot be
            // toggled.
            if (Constants.CopierType == NorraLio.Installer.Common.CopierType.Remainder)
            {
                this.cbReverseMode.Enabled = false;
            }
        }

        /// <summary>
        /// A Slave is valid only if the base checks pass and no other Slave already uses the chosen
        /// terminal folder.
        /// </summary>
        protected override bool IsValidData()
        {
            if (!base.IsValidData())
                return false;

            if (this.ContainsThisMt())
                return false;

            List<ExpertData> mastersDataBySlaveData = ArrowManager.Instance.GetMastersDataBySlaveData(this.ExpertData as SlaveData);
            foreach (var mastersData in mastersDataBySlaveData)
            {
                if (ArrowManager.Instance.IsIncorrectSides(this.mtFolder.SelectedMtFolder, mastersData.MtPath))
                {
                }
            }

            return true;
        }

        /// <summary>
        /// Shows a message and returns true when another Slave already uses the selected terminal
        /// folder. The expert being edited is removed from the list first, so it never matches its
        /// own saved path.
        /// </summary>
        private bool ContainsThisMt()
        {
            List<ExpertData> slaveExpertDatas = ArrowManager.Instance.GetSlaves();
            slaveExpertDatas.Remove(this.ExpertData);
            foreach (var slaveExpertData in slaveExpertDatas)
            {
                if (slaveExpertData.MtPath == this.mtFolder.SelectedMtFolder)
                {
                    string message = Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.cfgThisMtYetWorkNowPath,
                        "You already have this terminal among Slaves. Please choose other terminal.");
                    new NorraLio.Lib.Forms.MagicMB(message, string.Empty).ShowDialog();
                    return true;
                }
            }

            slaveExpertDatas.Clear();
            return false;
        }

        /// <summary>
        /// Links a checked Master to this Slave only when the two are in different terminal
        /// folders, so a terminal is never linked to itself.
        /// </summary>
        protected override void AddArrow(ExpertData checkedExpert)
        {
            if (checkedExpert.MtPath != this.ExpertData.MtPath)
                ArrowManager.Instance.AddArrowByExpertData(checkedExpert, this.ExpertData);
        }

        /// <summary>
        /// Returns false without writing anything if validation fails. On success the base data is
        /// saved first, then the Slave-specific fields are copied from the controls. The snapshots
        /// are then moved to the saved lists so that closing the form keeps them.
        /// </summary>
        protected override bool SaveData()
        {
            if (this.IsValidData())
            {
                base.SaveData();
                var slaveData = this.ExpertData as SlaveData;
                if (slaveData != null)
                {
                    slaveData.LotManagementData = this.lotManagementUC.LotManagementData;
                    slaveData.LotManagementDataType = this.lotManagementUC.LotManagementDataType;
                    slaveData.IsReverseMode = this.cbReverseMode.Checked;
                    this.SetFiltersDataToExpertData();
                    this.SetRestrictionsDataToExpertData();
                    this._prevAllowedSymbols = slaveData.AllowedSymbols;
                    this._prevAllowedComments = slaveData.AllowedComments;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The enable flags are copied first. Each limit value is then read through a helper that
        /// returns 0 whenever its checkbox is unticked, so a disabled limit is always stored as 0.
        /// </summary>
        private void SetRestrictionsDataToExpertData()
        {
            var slaveData = this.ExpertData as SlaveData;
            slaveData.IsEnabledMaxLotSize = this.cbMaxLS.Checked;
            slaveData.UseMaxLotSum = this.cbMaxLotSum.Checked;
            slaveData.IsEnabledMaxNumberOfOrders = this.cbMaxNumOfOrders.Checked;
            slaveData.IsEnabledMaxNumberOfOrdersPerSymbol = this.cbMaxNumOfOrdersPerSymbol.Checked;
            slaveData.IsEnabledMinLotSize = this.cbMinLS.Checked;

            slaveData.MaxLotSize = this.GetRestrictionValueForExpertDataDouble(this.tbMaxLS, this.cbMaxLS);
            slaveData.MinLotSize = this.GetRestrictionValueForExpertDataDouble(this.tbMinLS, this.cbMinLS);
            slaveData.MaxLotSum = this.GetRestrictionValueForExpertDataDouble(this.tbMaxLotSum, this.cbMaxLotSum);
            slaveData.MaxNumberOfOrders = this.GetRestrictionValueForExpertDataInt(this.tbMaxNumOfOrders, this.cbMaxNumOfOrders);
            slaveData.MaxNumberOfOrdersPerSymbol = this.GetRestrictionValueForExpertDataInt(this.tbMaxNumberOfordersPerSymbol, this.cbMaxNumOfOrdersPerSymbol);

            slaveData.ConsiderPendingInMaxLotSum = this.cbConsiderPendingInMaxLotSum.Checked;
        }

        /// <summary>
        /// Returns 0 when the limit is disabled or the text does not parse. Commas are turned into
        /// periods before parsing, so with a culture whose decimal separator is a period, "0,5"
        /// gives 0.5.
        /// </summary>
        private double GetRestrictionValueForExpertDataDouble(TextBox textBox, CheckBox checkBox)
        {
            double result = 0;
            if (checkBox.Checked)
            {
                double rezult;
                result = double.TryParse(textBox.Text.Replace(',', '.'), NumberStyles.Float, this.Culture, out rezult) ? rezult : 0;
            }

            return result;
        }

        /// <summary>
        /// Integer version of the limit reader. It returns 0 when the checkbox is unticked or when
        /// the text cannot be parsed as an integer in the Float style with the form's culture.
        /// </summary>
        private int GetRestrictionValueForExpertDataInt(TextBox textBox, CheckBox checkBox)
        {
            int result = 0;
            if (checkBox.Checked)
            {
                int rezult;
                result = int.TryParse(textBox.Text, NumberStyles.Float, this.Culture, out rezult) ? rezult : 0;
            }

            return result;
        }

        /// <summary>
        /// Only the two enable flags are written here. The lists themselves are already in the
        /// expert, because the edit dialogs store them immediately.
        /// </summary>
        private void SetFiltersDataToExpertData()
        {
            var slaveData = this.ExpertData as SlaveData;
            slaveData.IsEnabledAllowedcomments = this.cbAllowedComments.Checked;
            slaveData.CurrencyPairFilterEnabled = this.cbCurrencyPairs.Checked;
        }

        protected void OpposityControlsSelected(object sender, TabControlEventArgs e)
        {
            this.FillOpposityListAndCheckSelectedItems(ArrowManager.Instance.GetMastersDataBySlaveData((SlaveData)this.ExpertData));
        }

        /// <summary>
        /// Rebuilds the checklist from the Masters available for the selected terminal folder. A
        /// null selection is replaced by the Masters currently linked to this Slave. Selected
        /// entries missing from the rebuilt list are skipped rather than added.
        /// </summary>
        protected override void FillOpposityListAndCheckSelectedItems(List<ExpertData> selectedItems)
        {
            List<ExpertData> availableMasters = this.GetOppositeConfigurators(this.mtFolder.SelectedMtFolder);
            this.FillOpposityList(availableMasters);
            if (selectedItems == null)
            {
                selectedItems = ArrowManager.Instance.GetMastersDataBySlaveData((SlaveData)this.ExpertData);
            }

            for (int i = 0; i < selectedItems.Count; i++)
            {
                if (this.clbExpertsList.Items.Contains(selectedItems[i]))
                {
                    int index = this.clbExpertsList.Items.IndexOf(selectedItems[i]);
                    this.clbExpertsList.SetItemChecked(index, true);
                }
            }
        }

        /// <summary>
        /// Marks the form as changed only when the checkbox state differs from the stored
        /// reverse-mode flag.
        /// </summary>
        private void cbReverseMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.ExpertData is SlaveData))
                return;
            var slaveData = this.ExpertData as SlaveData;

            if (slaveData.IsReverseMode != this.cbReverseMode.Checked)
                this.ChangedData = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Typing in a limit box ticks its checkbox, which also enables and focuses the box. The
        /// trimmed text is compared with the stored value formatted in the same culture. So
        /// retyping "0.1" over a stored 0.1 raises no change flag, while "0.10" does.
        /// </summary>
        private void tbMinLS_TextChanged(object sender, EventArgs e)
        {
            this.cbMinLS.Checked = true;
            var slaveData = this.ExpertData as SlaveData;
            if (this.tbMinLS.Text.Trim() != slaveData.MinLotSize.ToString(this.Culture))
                this.ChangedData = true;
        }

        private void tbMaxLS_TextChanged(object sender, EventArgs e)
        {
            this.cbMaxLS.Checked = true;
            var slaveData = this.ExpertData as SlaveData;
            if (this.tbMaxLS.Text.Trim() != slaveData.MaxLotSize.ToString(this.Culture))
                this.ChangedData = true;
        }

        private void tbMaxLotSum_TextChanged(object sender, EventArgs e)
        {
            this.cbMaxLotSum.Checked = true;
            var slaveData = this.ExpertData as SlaveData;
            if (this.tbMaxLotSum.Text.Trim() != slaveData.MaxLotSum.ToString(this.Culture))
                this.ChangedData = true;
        }

        private void tbNumOfOrders_TextChanged(object sender, EventArgs e)
        {
            this.cbMaxNumOfOrders.Checked = true;
            var slaveData = this.ExpertData as SlaveData;
            if (this.tbMaxNumOfOrders.Text.Trim() != slaveData.MaxNumberOfOrders.ToString(this.Culture))
                this.ChangedData = true;
        }

        private void tbMaxNumberOfordersPerSymbol_TextChanged(object sender, EventArgs e)
        {
            this.cbMaxNumOfOrdersPerSymbol.Checked = true;
            var slaveData = this.ExpertData as SlaveData;
            if (this.tbMaxNumberOfordersPerSymbol.Text.Trim() != slaveData.MaxNumberOfOrdersPerSymbol.ToString(this.Culture))
                this.ChangedData = true;
        }

        /// <summary>
        /// Shared by every limit checkbox. Ticking enables the paired text box and moves focus to
        /// it, and unticking disables the box but leaves its text in place.
        /// </summary>
        private void CheckedChanged(CheckBox checkBox, Control control)
        {
            if (checkBox.Checked)
            {
                control.Enabled = true;
                control.Focus();
            }
            else
            {
                control.Enabled = false;
            }
        }

        private void cbMinLS_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged(this.cbMinLS, this.tbMinLS);
        }

        private void cbMaxLS_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged(this.cbMaxLS, this.tbMaxLS);
        }

        private void cbMaxLotSum_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged(this.cbMaxLotSum, this.tbMaxLotSum);
        }

        private void cbMaxNumOfOrders_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged(this.cbMaxNumOfOrders, this.tbMaxNumOfOrders);
        }

        private void cbMaxNumOfOrdersPerSymbol_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged(this.cbMaxNumOfOrdersPerSymbol, this.tbMaxNumberOfordersPerSymbol);
        }

        private void ChangeParametersProcessor_Load(object sender, EventArgs e)
        {
            this.FillDataToConrols(this.ExpertData as SlaveData);
        }

        /// <summary>
        /// Puts the snapshot lists back into the expert before the base close logic runs. After a
        /// save the snapshots equal the saved lists, so this only undoes list edits that were not
        /// saved.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            var slaveData = this.ExpertData as SlaveData;
            if (slaveData != null)
            {
                slaveData.AllowedSymbols = this._prevAllowedSymbols;
                slaveData.AllowedComments = this._prevAllowedComments;
            }

            base.OnFormClosed(e);
        }

        /// <summary>
        /// The stored list is split on ';', so "EURUSD;GBPUSD" opens the dialog with two entries,
        /// and a null or empty list opens it empty. On OK the filter checkbox is ticked, the joined
        /// result is written straight into the expert, and the label is refreshed.
        /// </summary>
        private void btnEditSymbols_Click(object sender, EventArgs e)
        {
            var slaveData = this.ExpertData as SlaveData;
            string currentValues = slaveData.AllowedSymbols;
            EditListForm form = new EditListForm("Edit currency pairs", string.IsNullOrEmpty(currentValues)
                ? new string[0] : currentValues.Split(new char[] { ';' }));
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.cbCurrencyPairs.Checked = true;
                string newAllowedSymbols = form.GetMqlString(';');
                if ((slaveData).AllowedSymbols != newAllowedSymbols.Trim())
                    this.ChangedData = true;
                slaveData.AllowedSymbols = newAllowedSymbols;
                this.SetCorrectTextForAllowedSymbolsLabel();
            }
        }

        /// <summary>
        /// Same flow as the symbol editor, applied to the allowed-comment list and its checkbox and
        /// label.
        /// </summary>
        private void btnEditComments_Click(object sender, EventArgs e)
        {
            var slaveData = this.ExpertData as SlaveData;
            string currentValues = slaveData.AllowedComments;
            EditListForm form = new EditListForm("Edit comments", string.IsNullOrEmpty(currentValues) 
                ? new string[0] : currentValues.Split(new char[] { ';' }));
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.cbAllowedComments.Checked = true;
                string newAllowedComments = form.GetMqlString(';');
                if (newAllowedComments.Trim() != slaveData.AllowedComments)
                    this.ChangedData = true;
                slaveData.AllowedComments = newAllowedComments;
                this.SetCorrectTextForAllowedCommentsLabel();
            }
        }

        /// <summary>
        /// Refreshes the label first, then flags a change when the checkbox differs from the stored
        /// symbol-filter flag.
        /// </summary>
        private void cbCurrencyPairs_CheckedChanged(object sender, EventArgs e)
        {
            this.SetCorrectTextForAllowedSymbolsLabel();

            var slaveData = this.ExpertData as SlaveData;
            if (slaveData.IsEnabledAllowedSymbols != this.cbCurrencyPairs.Checked)
                this.ChangedData = true;
        }

        /// <summary>
        /// The list is shown only when the filter is ticked and the list is not empty. In every
        /// other case, including a missing SlaveData, the label says that all symbols are allowed.
        /// </summary>
        private void SetCorrectTextForAllowedSymbolsLabel()
        {
            var slaveData = this.ExpertData as SlaveData;
            if (slaveData != null && this.cbCurrencyPairs.Checked && !string.IsNullOrEmpty(slaveData.AllowedSymbols))
                this.lblAllowedSymbols.Text = string.Format("Allowed symbols: {0}. Signlas from other currency pairs will be ignored", slaveData.AllowedSymbols);
            else
                this.lblAllowedSymbols.Text = Localizator.Instance.GetPhrase(-1, "Trades from all symbols are allowed");
        }

        /// <summary>
        /// Mirrors the symbol label: the comment list appears only when the comment filter is
        /// ticked and the list is not empty.
        /// </summary>
        private void SetCorrectTextForAllowedCommentsLabel()
        {
            var slaveData = this.ExpertData as SlaveData;
            if (slaveData != null && this.cbAllowedComments.Checked && !string.IsNullOrEmpty(slaveData.AllowedComments))
                this.lblAllowedComments.Text = string.Format("Allowed comments: {0}. Signlas from other currency pairs will be ignored", slaveData.AllowedComments);
            else
                this.lblAllowedComments.Text = Localizator.Instance.GetPhrase(-1, "Trades with any comments are allowed");
        }

        /// <summary>
        /// Keeps the comment label in step with the checkbox, then flags a change when the state
        /// differs from the stored comment-filter flag.
        /// </summary>
        private void cbAllowedComments_CheckedChanged(object sender, EventArgs e)
        {
            this.SetCorrectTextForAllowedCommentsLabel();

            var slaveData = this.ExpertData as SlaveData;
            if (slaveData.IsEnabledAllowedcomments != this.cbAllowedComments.Checked)
                this.ChangedData = true;
        }

        /// <summary>
        /// Flags a change only when the checkbox differs from the stored setting for counting
        /// pending orders in the lot sum.
        /// </summary>
        private void cbConsiderPendingInMaxLotSum_CheckedChanged(object sender, EventArgs e)
        {
            var slaveData = this.ExpertData as SlaveData;
            if (slaveData.ConsiderPendingInMaxLotSum != this.cbConsiderPendingInMaxLotSum.Checked)
                this.ChangedData = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only when designer components need it, so it is
            // disposed only when it is present and managed disposal was requested.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeParametersProcessor));
            this.tpReverseMode = new NorraLio.Lib.LocalizableControls.LocalizableTabPage();
            this.helpIconReverse = new NorraLio.Lib.UserControls.HelpIcon();
            this.cbReverseMode = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.tpFilters = new System.Windows.Forms.TabPage();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbAllowedComments = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.cbCurrencyPairs = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.localizableLabel1 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.btnEditComments = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.lblAllowedSymbols = new System.Windows.Forms.Label();
            this.lblAllowedComments = new System.Windows.Forms.Label();
            this.btnEditSymbols = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.tpRestrictions = new System.Windows.Forms.TabPage();
            this.localizableGroupBox2 = new NorraLio.Lib.LocalizableControls.LocalizableGroupBox();
            this.cbMaxNumOfOrders = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.tbMaxNumOfOrders = new System.Windows.Forms.TextBox();
            this.tbMaxNumberOfordersPerSymbol = new System.Windows.Forms.TextBox();
            this.cbMaxNumOfOrdersPerSymbol = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.localizableGroupBox1 = new NorraLio.Lib.LocalizableControls.LocalizableGroupBox();
            this.cbConsiderPendingInMaxLotSum = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.tbMaxLotSum = new System.Windows.Forms.TextBox();
            this.cbMaxLS = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.cbMinLS = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.cbMaxLotSum = new NorraLio.Lib.LocalizableControls.LocalizableCheckBox();
            this.tbMinLS = new System.Windows.Forms.TextBox();
            this.tbMaxLS = new System.Windows.Forms.TextBox();
            this.Settings.SuspendLayout();
            this.tpOpposity.SuspendLayout();
            this.tpReverseMode.SuspendLayout();
            this.tpFilters.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tpRestrictions.SuspendLayout();
            this.localizableGroupBox2.SuspendLayout();
            this.localizableGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbExpertsList
            // 
            this.clbExpertsList.Size = new System.Drawing.Size(402, 195);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(282, 242);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Settings
            // 
            this.Settings.Controls.Add(this.tpReverseMode);
            this.Settings.Controls.Add(this.tpFilters);
            this.Settings.Controls.Add(this.tpRestrictions);
            this.Settings.Size = new System.Drawing.Size(416, 237);
            this.Settings.TabIndex = 1;
            this.Settings.Controls.SetChildIndex(this.tpRestrictions, 0);
            this.Settings.Controls.SetChildIndex(this.tpFilters, 0);
            this.Settings.Controls.SetChildIndex(this.AdvancedTabPage, 0);
            this.Settings.Controls.SetChildIndex(this.tpOpposity, 0);
            this.Settings.Controls.SetChildIndex(this.tpReverseMode, 0);
            // 
            // tpOpposity
            // 
            this.tpOpposity.BaseText = "Masters accounts";
            this.tpOpposity.DefaultValue = "Masters accounts";
            this.tpOpposity.LocalizeID = 131;
            this.tpOpposity.Size = new System.Drawing.Size(408, 211);
            // 
            // AdvancedTabPage
            // 
            this.AdvancedTabPage.Size = new System.Drawing.Size(408, 211);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(363, 242);
            this.btnCancel.Size = new System.Drawing.Size(49, 23);
            // 
            // helpIconAccounts
            // 
            this.helpIconAccounts.TooltipMessage = "Here you can choose Master accounts which will send signals to this Slave account.";
            // 
            // tpReverseMode
            // 
            this.tpReverseMode.BaseText = "Reverse mode";
            this.tpReverseMode.Controls.Add(this.helpIconReverse);
            this.tpReverseMode.Controls.Add(this.cbReverseMode);
            this.tpReverseMode.DefaultValue = "Reverse mode";
            this.tpReverseMode.LocalizeID = 132;
            this.tpReverseMode.Location = new System.Drawing.Point(4, 22);
            this.tpReverseMode.Name = "tpReverseMode";
            this.tpReverseMode.Padding = new System.Windows.Forms.Padding(3);
            this.tpReverseMode.Size = new System.Drawing.Size(408, 211);
            this.tpReverseMode.TabIndex = 2;
            this.tpReverseMode.UseVisualStyleBackColor = true;
            // 
            // helpIconReverse
            // 
            this.helpIconReverse.Location = new System.Drawing.Point(110, 3);
            this.helpIconReverse.Name = "helpIconReverse";
            this.helpIconReverse.Size = new System.Drawing.Size(24, 25);
            this.helpIconReverse.TabIndex = 1;
            this.helpIconReverse.TooltipMessage = resources.GetString("helpIconReverse.TooltipMessage");
            // 
            // cbReverseMode
            // 
            this.cbReverseMode.AutoSize = true;
            this.cbReverseMode.BaseText = "Reverse Mode";
            this.cbReverseMode.DefaultValue = "Reverse Mode";
            this.cbReverseMode.LocalizeID = -1;
            this.cbReverseMode.Location = new System.Drawing.Point(8, 6);
            this.cbReverseMode.Name = "cbReverseMode";
            this.cbReverseMode.Size = new System.Drawing.Size(96, 17);
            this.cbReverseMode.TabIndex = 0;
            this.cbReverseMode.UseVisualStyleBackColor = true;
            this.cbReverseMode.CheckedChanged += new System.EventHandler(this.cbReverseMode_CheckedChanged);
            // 
            // tpFilters
            // 
            this.tpFilters.Controls.Add(this.groupBox);
            this.tpFilters.Location = new System.Drawing.Point(4, 22);
            this.tpFilters.Name = "tpFilters";
            this.tpFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tpFilters.Size = new System.Drawing.Size(408, 211);
            this.tpFilters.TabIndex = 3;
            this.tpFilters.Text = "Filters";
            this.tpFilters.UseVisualStyleBackColor = true;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.tableLayoutPanel1);
            this.groupBox.Location = new System.Drawing.Point(12, 23);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(388, 181);
            this.groupBox.TabIndex = 3;
            this.groupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel1.Controls.Add(this.cbAllowedComments, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbCurrencyPairs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.localizableLabel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEditComments, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAllowedSymbols, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAllowedComments, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnEditSymbols, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(376, 162);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(376, 93);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cbAllowedComments
            // 
            this.cbAllowedComments.AutoSize = true;
            this.cbAllowedComments.BaseText = "Filter by comments";
            this.cbAllowedComments.DefaultValue = "Filter by comments";
            this.cbAllowedComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAllowedComments.LocalizeID = -1;
            this.cbAllowedComments.Location = new System.Drawing.Point(3, 56);
            this.cbAllowedComments.MaximumSize = new System.Drawing.Size(107, 0);
            this.cbAllowedComments.Name = "cbAllowedComments";
            this.cbAllowedComments.Size = new System.Drawing.Size(107, 34);
            this.cbAllowedComments.TabIndex = 0;
            this.cbAllowedComments.UseVisualStyleBackColor = true;
            this.cbAllowedComments.CheckedChanged += new System.EventHandler(this.cbAllowedComments_CheckedChanged);
            // 
            // cbCurrencyPairs
            // 
            this.cbCurrencyPairs.AutoSize = true;
            this.cbCurrencyPairs.BaseText = "Filter by currency pairs";
            this.cbCurrencyPairs.DefaultValue = "Filter by currency pairs";
            this.cbCurrencyPairs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCurrencyPairs.LocalizeID = -1;
            this.cbCurrencyPairs.Location = new System.Drawing.Point(3, 16);
            this.cbCurrencyPairs.MaximumSize = new System.Drawing.Size(107, 0);
            this.cbCurrencyPairs.Name = "cbCurrencyPairs";
            this.cbCurrencyPairs.Size = new System.Drawing.Size(107, 34);
            this.cbCurrencyPairs.TabIndex = 1;
            this.cbCurrencyPairs.UseVisualStyleBackColor = true;
            this.cbCurrencyPairs.CheckedChanged += new System.EventHandler(this.cbCurrencyPairs_CheckedChanged);
            // 
            // localizableLabel1
            // 
            this.localizableLabel1.AutoSize = true;
            this.localizableLabel1.BaseText = "Filtering rules";
            this.localizableLabel1.DefaultValue = "Filtering rules";
            this.localizableLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localizableLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.localizableLabel1.LocalizeID = -1;
            this.localizableLabel1.Location = new System.Drawing.Point(116, 0);
            this.localizableLabel1.Name = "localizableLabel1";
            this.localizableLabel1.Size = new System.Drawing.Size(138, 13);
            this.localizableLabel1.TabIndex = 0;
            this.localizableLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEditComments
            // 
            this.btnEditComments.BaseText = "Edit symbol list";
            this.btnEditComments.DefaultValue = "Edit symbol list";
            this.btnEditComments.LocalizeID = -1;
            this.btnEditComments.Location = new System.Drawing.Point(260, 56);
            this.btnEditComments.Name = "btnEditComments";
            this.btnEditComments.Size = new System.Drawing.Size(92, 23);
            this.btnEditComments.TabIndex = 3;
            this.btnEditComments.UseVisualStyleBackColor = true;
            this.btnEditComments.Click += new System.EventHandler(this.btnEditComments_Click);
            // 
            // lblAllowedSymbols
            // 
            this.lblAllowedSymbols.AutoSize = true;
            this.lblAllowedSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedSymbols.Location = new System.Drawing.Point(116, 13);
            this.lblAllowedSymbols.MinimumSize = new System.Drawing.Size(140, 0);
            this.lblAllowedSymbols.Name = "lblAllowedSymbols";
            this.lblAllowedSymbols.Size = new System.Drawing.Size(140, 40);
            this.lblAllowedSymbols.TabIndex = 4;
            this.lblAllowedSymbols.Text = "label1";
            this.lblAllowedSymbols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAllowedComments
            // 
            this.lblAllowedComments.AutoSize = true;
            this.lblAllowedComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedComments.Location = new System.Drawing.Point(116, 53);
            this.lblAllowedComments.MaximumSize = new System.Drawing.Size(140, 0);
            this.lblAllowedComments.Name = "lblAllowedComments";
            this.lblAllowedComments.Size = new System.Drawing.Size(138, 40);
            this.lblAllowedComments.TabIndex = 5;
            this.lblAllowedComments.Text = "label2";
            this.lblAllowedComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEditSymbols
            // 
            this.btnEditSymbols.BaseText = "Edit symbol list";
            this.btnEditSymbols.DefaultValue = "Edit symbol list";
            this.btnEditSymbols.LocalizeID = -1;
            this.btnEditSymbols.Location = new System.Drawing.Point(260, 16);
            this.btnEditSymbols.Name = "btnEditSymbols";
            this.btnEditSymbols.Size = new System.Drawing.Size(92, 23);
            this.btnEditSymbols.TabIndex = 2;
            this.btnEditSymbols.UseVisualStyleBackColor = true;
            this.btnEditSymbols.Click += new System.EventHandler(this.btnEditSymbols_Click);
            // 
            // tpRestrictions
            // 
            this.tpRestrictions.Controls.Add(this.localizableGroupBox2);
            this.tpRestrictions.Controls.Add(this.localizableGroupBox1);
            this.tpRestrictions.Location = new System.Drawing.Point(4, 22);
            this.tpRestrictions.Name = "tpRestrictions";
            this.tpRestrictions.Padding = new System.Windows.Forms.Padding(3);
            this.tpRestrictions.Size = new System.Drawing.Size(408, 211);
            this.tpRestrictions.TabIndex = 4;
            this.tpRestrictions.Text = "Restrictions";
            this.tpRestrictions.UseVisualStyleBackColor = true;
            // 
            // localizableGroupBox2
            // 
            this.localizableGroupBox2.BaseText = "Orders count restrictions";
            this.localizableGroupBox2.Controls.Add(this.cbMaxNumOfOrders);
            this.localizableGroupBox2.Controls.Add(this.tbMaxNumOfOrders);
            this.localizableGroupBox2.Controls.Add(this.tbMaxNumberOfordersPerSymbol);
            this.localizableGroupBox2.Controls.Add(this.cbMaxNumOfOrdersPerSymbol);
            this.localizableGroupBox2.DefaultValue = "Orders count restrictions";
            this.localizableGroupBox2.LocalizeID = -1;
            this.localizableGroupBox2.Location = new System.Drawing.Point(8, 126);
            this.localizableGroupBox2.Name = "localizableGroupBox2";
            this.localizableGroupBox2.Size = new System.Drawing.Size(290, 79);
            this.localizableGroupBox2.TabIndex = 11;
            this.localizableGroupBox2.TabStop = false;
            // 
            // cbMaxNumOfOrders
            // 
            this.cbMaxNumOfOrders.AutoSize = true;
            this.cbMaxNumOfOrders.BaseText = "Number of orders:";
            this.cbMaxNumOfOrders.DefaultValue = "Number of orders:";
            this.cbMaxNumOfOrders.LocalizeID = -1;
            this.cbMaxNumOfOrders.Location = new System.Drawing.Point(6, 21);
            this.cbMaxNumOfOrders.Name = "cbMaxNumOfOrders";
            this.cbMaxNumOfOrders.Size = new System.Drawing.Size(110, 17);
            this.cbMaxNumOfOrders.TabIndex = 2;
            this.cbMaxNumOfOrders.UseVisualStyleBackColor = true;
            this.cbMaxNumOfOrders.CheckedChanged += new System.EventHandler(this.cbMaxNumOfOrders_CheckedChanged);
            // 
            // tbMaxNumOfOrders
            // 
            this.tbMaxNumOfOrders.Location = new System.Drawing.Point(166, 19);
            this.tbMaxNumOfOrders.Name = "tbMaxNumOfOrders";
            this.tbMaxNumOfOrders.Size = new System.Drawing.Size(100, 20);
            this.tbMaxNumOfOrders.TabIndex = 6;
            this.tbMaxNumOfOrders.TextChanged += new System.EventHandler(this.tbNumOfOrders_TextChanged);
            // 
            // tbMaxNumberOfordersPerSymbol
            // 
            this.tbMaxNumberOfordersPerSymbol.Location = new System.Drawing.Point(166, 50);
            this.tbMaxNumberOfordersPerSymbol.Name = "tbMaxNumberOfordersPerSymbol";
            this.tbMaxNumberOfordersPerSymbol.Size = new System.Drawing.Size(100, 20);
            this.tbMaxNumberOfordersPerSymbol.TabIndex = 9;
            this.tbMaxNumberOfordersPerSymbol.TextChanged += new System.EventHandler(this.tbMaxNumberOfordersPerSymbol_TextChanged);
            // 
            // cbMaxNumOfOrdersPerSymbol
            // 
            this.cbMaxNumOfOrdersPerSymbol.AutoSize = true;
            this.cbMaxNumOfOrdersPerSymbol.BaseText = "Number of orders per symbol:";
            this.cbMaxNumOfOrdersPerSymbol.DefaultValue = "Number of orders per symbol:";
            this.cbMaxNumOfOrdersPerSymbol.LocalizeID = -1;
            this.cbMaxNumOfOrdersPerSymbol.Location = new System.Drawing.Point(6, 53);
            this.cbMaxNumOfOrdersPerSymbol.Name = "cbMaxNumOfOrdersPerSymbol";
            this.cbMaxNumOfOrdersPerSymbol.Size = new System.Drawing.Size(163, 17);
            this.cbMaxNumOfOrdersPerSymbol.TabIndex = 8;
            this.cbMaxNumOfOrdersPerSymbol.UseVisualStyleBackColor = true;
            this.cbMaxNumOfOrdersPerSymbol.CheckedChanged += new System.EventHandler(this.cbMaxNumOfOrdersPerSymbol_CheckedChanged);
            // 
            // localizableGroupBox1
            // 
            this.localizableGroupBox1.BaseText = "Lot size restrictions";
            this.localizableGroupBox1.Controls.Add(this.cbConsiderPendingInMaxLotSum);
            this.localizableGroupBox1.Controls.Add(this.tbMaxLotSum);
            this.localizableGroupBox1.Controls.Add(this.cbMaxLS);
            this.localizableGroupBox1.Controls.Add(this.cbMinLS);
            this.localizableGroupBox1.Controls.Add(this.cbMaxLotSum);
            this.localizableGroupBox1.Controls.Add(this.tbMinLS);
            this.localizableGroupBox1.Controls.Add(this.tbMaxLS);
            this.localizableGroupBox1.DefaultValue = "Lot size restrictions";
            this.localizableGroupBox1.LocalizeID = -1;
            this.localizableGroupBox1.Location = new System.Drawing.Point(9, 6);
            this.localizableGroupBox1.Name = "localizableGroupBox1";
            this.localizableGroupBox1.Size = new System.Drawing.Size(290, 114);
            this.localizableGroupBox1.TabIndex = 10;
            this.localizableGroupBox1.TabStop = false;
            // 
            // cbConsiderPendingInMaxLotSum
            // 
            this.cbConsiderPendingInMaxLotSum.AutoSize = true;
            this.cbConsiderPendingInMaxLotSum.BaseText = "Consider Pending In MaxLotSum";
            this.cbConsiderPendingInMaxLotSum.DefaultValue = "Consider Pending In MaxLotSum";
            this.cbConsiderPendingInMaxLotSum.LocalizeID = -1;
            this.cbConsiderPendingInMaxLotSum.Location = new System.Drawing.Point(5, 89);
            this.cbConsiderPendingInMaxLotSum.Name = "cbConsiderPendingInMaxLotSum";
            this.cbConsiderPendingInMaxLotSum.Size = new System.Drawing.Size(180, 17);
            this.cbConsiderPendingInMaxLotSum.TabIndex = 8;
            this.cbConsiderPendingInMaxLotSum.UseVisualStyleBackColor = true;
            this.cbConsiderPendingInMaxLotSum.CheckedChanged += new System.EventHandler(this.cbConsiderPendingInMaxLotSum_CheckedChanged);
            // 
            // tbMaxLotSum
            // 
            this.tbMaxLotSum.Location = new System.Drawing.Point(112, 66);
            this.tbMaxLotSum.Name = "tbMaxLotSum";
            this.tbMaxLotSum.Size = new System.Drawing.Size(100, 20);
            this.tbMaxLotSum.TabIndex = 7;
            this.tbMaxLotSum.TextChanged += new System.EventHandler(this.tbMaxLotSum_TextChanged);
            // 
            // cbMaxLS
            // 
            this.cbMaxLS.AutoSize = true;
            this.cbMaxLS.BaseText = "Max lot size:";
            this.cbMaxLS.DefaultValue = "Max lot size:";
            this.cbMaxLS.LocalizeID = -1;
            this.cbMaxLS.Location = new System.Drawing.Point(5, 43);
            this.cbMaxLS.Name = "cbMaxLS";
            this.cbMaxLS.Size = new System.Drawing.Size(84, 17);
            this.cbMaxLS.TabIndex = 0;
            this.cbMaxLS.UseVisualStyleBackColor = true;
            this.cbMaxLS.CheckedChanged += new System.EventHandler(this.cbMaxLS_CheckedChanged);
            // 
            // cbMinLS
            // 
            this.cbMinLS.AutoSize = true;
            this.cbMinLS.BaseText = "Min lot size:";
            this.cbMinLS.DefaultValue = "Min lot size:";
            this.cbMinLS.LocalizeID = -1;
            this.cbMinLS.Location = new System.Drawing.Point(5, 20);
            this.cbMinLS.Name = "cbMinLS";
            this.cbMinLS.Size = new System.Drawing.Size(81, 17);
            this.cbMinLS.TabIndex = 1;
            this.cbMinLS.UseVisualStyleBackColor = true;
            this.cbMinLS.CheckedChanged += new System.EventHandler(this.cbMinLS_CheckedChanged);
            // 
            // cbMaxLotSum
            // 
            this.cbMaxLotSum.AutoSize = true;
            this.cbMaxLotSum.BaseText = "Max lot sum:";
            this.cbMaxLotSum.DefaultValue = "Max lot sum:";
            this.cbMaxLotSum.LocalizeID = -1;
            this.cbMaxLotSum.Location = new System.Drawing.Point(5, 66);
            this.cbMaxLotSum.Name = "cbMaxLotSum";
            this.cbMaxLotSum.Size = new System.Drawing.Size(85, 17);
            this.cbMaxLotSum.TabIndex = 3;
            this.cbMaxLotSum.UseVisualStyleBackColor = true;
            this.cbMaxLotSum.CheckedChanged += new System.EventHandler(this.cbMaxLotSum_CheckedChanged);
            // 
            // tbMinLS
            // 
            this.tbMinLS.Location = new System.Drawing.Point(112, 20);
            this.tbMinLS.Name = "tbMinLS";
            this.tbMinLS.Size = new System.Drawing.Size(100, 20);
            this.tbMinLS.TabIndex = 4;
            this.tbMinLS.TextChanged += new System.EventHandler(this.tbMinLS_TextChanged);
            // 
            // tbMaxLS
            // 
            this.tbMaxLS.Location = new System.Drawing.Point(112, 43);
            this.tbMaxLS.Name = "tbMaxLS";
            this.tbMaxLS.Size = new System.Drawing.Size(100, 20);
            this.tbMaxLS.TabIndex = 5;
            this.tbMaxLS.TextChanged += new System.EventHandler(this.tbMaxLS_TextChanged);
            // 
            // ChangeParametersProcessor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 272);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(432, 257);
            this.Name = "ChangeParametersProcessor";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Change parameters";
            this.Load += new System.EventHandler(this.ChangeParametersProcessor_Load);
            this.Settings.ResumeLayout(false);
            this.tpOpposity.ResumeLayout(false);
            this.tpOpposity.PerformLayout();
            this.tpReverseMode.ResumeLayout(false);
            this.tpReverseMode.PerformLayout();
            this.tpFilters.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tpRestrictions.ResumeLayout(false);
            this.localizableGroupBox2.ResumeLayout(false);
            this.localizableGroupBox2.PerformLayout();
            this.localizableGroupBox1.ResumeLayout(false);
            this.localizableGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
