/*
 * Lets the user turn an emergency stop on or off and pick up to three stop conditions: drawdown
 * percent, drawdown amount and minimum equity. Each condition is a checkbox paired with a numeric
 * field. SetData loads a ReceiverData into the controls, ValidateData checks the ticked fields,
 * and GetData writes the controls back into the given ReceiverData through GetEnabledSettings or
 * GetDisabledSettings. A threshold of 0 means the condition is off: 0 is stored for an unticked
 * condition and read back as unticked. Event handlers show the rules group and the close-all row
 * only when they apply, and tick a condition's box whenever its label or field is used.
 */
#region Using

using System;
using System.Windows.Forms;
using VisualConfigurator.SerializeData;
using System.Drawing;

#endregion

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public class ReceiverConfigurationPage_EmergencyStop : ReceiverConfigurationPageBase, IEaConfigurationPage
    {
        #region Привлечение библиотеки компонентов

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only rbUseEmergencyStop is wired to a CheckedChanged handler, so the visibility of the
        /// rules follows that button's state alone.
        /// </summary>
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbDoNotUseEmergencyStop;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseEmergencyStop;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbEmergencyStopRules;
        private FlowLayoutPanel flpStopOnEquity;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbStopCopyingIfEquityLevelIsLess;
        private FlowLayoutPanel flpStopOnDDValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbStopCopyingIfDrawdownValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDrawdownValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDDValueIsBigger;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupDDValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDDValueInBaseCurr;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblEquityLevel;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblEquityIsLessThan;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupEquityValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblEquityInBaseCurr;
        private FlowLayoutPanel flpStopOnDDPercentage;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbStopCopyingIfDrawdownPercent;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDrawdownPercent;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDDPercentIsBigger;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDownPercentage nupDDPercentage;
        private FlowLayoutPanel flpCloseAllIfConditionsMet;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbCloseOrdersOnStop;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnDrawdownValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnDrawdownPercent;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnEquity;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// All defaults and event wiring come from InitializeComponent. The page starts with
        /// rbDoNotUseEmergencyStop checked and both the rules group and the close-all row hidden.
        /// </summary>
        public ReceiverConfigurationPage_EmergencyStop()
        {
            this.InitializeComponent();
        }

        #region Обработка событий

        /// <summary>
        /// Showing the group re-runs ShowHideCloseAllFeature so the close-all row reflects boxes
        /// ticked while the group was hidden. Hiding must hide the row explicitly because it sits
        /// on the page itself, outside the group box.
        /// </summary>
        private void rbUseEmergencyStop_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbUseEmergencyStop.Checked)
            {
                this.gbEmergencyStopRules.Visible = true;
                this.ShowHideCloseAllFeature();
            }
            else
            {
                this.gbEmergencyStopRules.Visible = this.flpCloseAllIfConditionsMet.Visible = false;
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all three condition checkboxes.
        /// </summary>
        private void OneOfStopConditionsCheckedChanged(object sender, EventArgs e)
        {
            this.ShowHideCloseAllFeature();
        }

        /// <summary>
        /// Runs regardless of the radio choice, so the rules group should already be visible when a
        /// box is ticked. SetData keeps this order by checking rbUseEmergencyStop before any
        /// condition box.
        /// </summary>
        private void ShowHideCloseAllFeature()
        {
            this.flpCloseAllIfConditionsMet.Visible =
                this.cbStopCopyingIfDrawdownPercent.Checked || this.cbStopCopyingIfDrawdownValue.Checked || this.cbStopCopyingIfEquityLevelIsLess.Checked;
        }

        /// <summary>
        /// делает чекбокс активным при нажатии на надпись-пояснение к полю
        /// </summary>
        private void EquityLevelLabelsClick(object sender, EventArgs e)
        {
            this.cbStopCopyingIfEquityLevelIsLess.Checked = true;
        }

        /// <summary>
        /// делает чекбокс активным при нажатии на надпись-пояснение к полю
        /// </summary>
        private void DrawdownPercentLabelsClick(object sender, EventArgs e)
        {
            this.cbStopCopyingIfDrawdownPercent.Checked = true;
        }

        /// <summary>
        /// делает чекбокс активным при нажатии на надпись-пояснение к полю
        /// </summary>
        private void DrawdownValueLabelsClick(object sender, EventArgs e)
        {
            this.cbStopCopyingIfDrawdownValue.Checked = true;
        }

        /// <summary>
        /// Changing or entering the field ticks its condition box, so editing a threshold implies
        /// using it. A zero value gets a LavenderBlush background because 0 is what
        /// GetEnabledSettings would store, and SetData treats 0 as off.
        /// </summary>
        private void nupEquityValue_ValueChanged(object sender, EventArgs e)
        {
            this.cbStopCopyingIfEquityLevelIsLess.Checked = true;
            this.nupEquityValue.BackColor = this.nupEquityValue.Value != 0 ? Color.White : Color.LavenderBlush;
        }

        private void nupEquityValue_Enter(object sender, EventArgs e)
        {
            this.cbStopCopyingIfEquityLevelIsLess.Checked = true;
        }

        /// <summary>
        /// Same pattern as the equity field, applied to the drawdown percent condition.
        /// </summary>
        private void nupDDPercentage_ValueChanged(object sender, EventArgs e)
        {
            this.cbStopCopyingIfDrawdownPercent.Checked = true;
            this.nupDDPercentage.BackColor = this.nupDDPercentage.Value != 0 ? Color.White : Color.LavenderBlush;
        }

        private void nupDDPercentage_Enter(object sender, EventArgs e)
        {
            this.cbStopCopyingIfDrawdownPercent.Checked = true;
        }

        /// <summary>
        /// Same pattern as the equity field, applied to the drawdown amount condition.
        /// </summary>
        private void nupDDValue_ValueChanged(object sender, EventArgs e)
        {
            this.cbStopCopyingIfDrawdownValue.Checked = true;
            this.nupDDValue.BackColor = this.nupDDValue.Value != 0 ? Color.White : Color.LavenderBlush;
        }

        private void nupDDValue_Enter(object sender, EventArgs e)
        {
            this.cbStopCopyingIfDrawdownValue.Checked = true;
        }

        #endregion

        #region Реализация интерфейса IEaConfigurationPage

        /// <summary>
        /// Returns without touching any control on null or non-ReceiverData input. If all three
        /// thresholds are 0, only the off radio is set, and the fields, boxes and close-all choice
        /// keep their current state. Otherwise each non-zero threshold is copied to its field and
        /// box. Assigning the field fires its ValueChanged, which ticks the box as well, while a
        /// zero threshold leaves its box as it was.
        /// </summary>
        public void SetData(ExpertData data)
        {
            if (data == null)
            {
                return;
            }
            ReceiverData versionedData = data as ReceiverData;
            if (versionedData == null)
            {
                return;
            }

            if (versionedData.StopTradingOnDrawdownPercent == 0 &&
                versionedData.StopTradingOnDrawdownValue == 0 &&
                versionedData.StopTradingWhenEquityIsLessThan == 0)
            {
                this.rbDoNotUseEmergencyStop.Checked = true;
            }
            else
            {
                // Checked first so the rules group is visible before the condition boxes trigger
                // ShowHideCloseAllFeature.
                this.rbUseEmergencyStop.Checked = true;
                if (versionedData.StopTradingOnDrawdownPercent != 0)
                {
                    this.nupDDPercentage.Value = versionedData.StopTradingOnDrawdownPercent;
                    this.cbStopCopyingIfDrawdownPercent.Checked = true;
                }
                if (versionedData.StopTradingOnDrawdownValue != 0)
                {
                    this.nupDDValue.Value = versionedData.StopTradingOnDrawdownValue;
                    this.cbStopCopyingIfDrawdownValue.Checked = true;
                }
                if (versionedData.StopTradingWhenEquityIsLessThan != 0)
                {
                    this.nupEquityValue.Value = versionedData.StopTradingWhenEquityIsLessThan;
                    this.cbStopCopyingIfEquityLevelIsLess.Checked = true;
                }
                this.cbCloseOrdersOnStop.Checked = versionedData.CloseAllPositionsOnStopTrading;
            }
        }

        /// <summary>
        /// A null argument gets a fresh ReceiverData(true). Otherwise the given object is cast,
        /// changed in place, and that same instance is returned.
        /// </summary>
        public ExpertData GetData(ExpertData data)
        {
            ReceiverData result = data == null ? new ReceiverData(true) : (data as ReceiverData);
            result = this.rbDoNotUseEmergencyStop.Checked ? this.GetDisabledSettings(result) : this.GetEnabledSettings(result);

            return result;
        }

        /// <summary>
        /// Checks equity, then percent, then amount, and reports only the first failure through
        /// reason; unticked conditions are skipped. Negative values and percents over 100 fail, but
        /// 0 passes: a ticked equity box with 0 returns true.
        /// </summary>
        public bool ValidateData(out string reason)
        {
            reason = String.Empty;

            if (this.rbDoNotUseEmergencyStop.Checked) return true;    //validate data only for Emergency stop configurations

            if (this.cbStopCopyingIfEquityLevelIsLess.Checked && this.nupEquityValue.Value < 0)
            {
                reason = "Minimum equity level must be bigger than 0";
                return false;
            }

            if (this.cbStopCopyingIfDrawdownPercent.Checked && (this.nupDDPercentage.Value < 0 || this.nupDDPercentage.Value > 100))
            {
                reason = "Drawdown percent value must be less than 100 and bigger than 0";
                return false;
            }

            if (this.cbStopCopyingIfDrawdownValue.Checked && this.nupDDValue.Value < 0)
            {
                reason = "Drawdown value must be bigger than 0";
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Writes each threshold, or 0 when its box is clear. For example, with only the percent
        /// box ticked at 25, the result holds 25, 0 and 0. CloseAllPositionsOnStopTrading is
        /// written only when some box is ticked; with none ticked it keeps the value rData already
        /// had.
        /// </summary>
        private ReceiverData GetEnabledSettings(ReceiverData rData)
        {
            ReceiverData result = rData;
            result.StopTradingOnDrawdownPercent = this.cbStopCopyingIfDrawdownPercent.Checked ? this.nupDDPercentage.Value : 0;
            result.StopTradingOnDrawdownValue = this.cbStopCopyingIfDrawdownValue.Checked ? this.nupDDValue.Value : 0;
            result.StopTradingWhenEquityIsLessThan = this.cbStopCopyingIfEquityLevelIsLess.Checked ? this.nupEquityValue.Value : 0;

            if (this.cbStopCopyingIfDrawdownPercent.Checked || this.cbStopCopyingIfDrawdownValue.Checked || this.cbStopCopyingIfEquityLevelIsLess.Checked)
            {
                result.CloseAllPositionsOnStopTrading = this.cbCloseOrdersOnStop.Checked;
            }

            return result;
        }

        /// <summary>
        /// Zeroes the three thresholds, which SetData later reads as emergency stop off.
        /// CloseAllPositionsOnStopTrading is left unchanged, and result and rData are the same
        /// object.
        /// </summary>
        private ReceiverData GetDisabledSettings(ReceiverData rData)
        {
            ReceiverData result = rData;
            rData.StopTradingOnDrawdownPercent = 0;
            rData.StopTradingOnDrawdownValue = 0;
            rData.StopTradingWhenEquityIsLessThan = 0;
            return result;
        }

        #region Component Designer generated code

        /// <summary>
        /// Each numeric field's ValueChanged handler is attached after its default (1000, 1000, 10)
        /// is set, so building the page ticks no condition box. The three checkboxes share
        /// OneOfStopConditionsCheckedChanged, and the labels of each row share that row's click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverConfigurationPage_EmergencyStop));
            this.rbDoNotUseEmergencyStop = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbUseEmergencyStop = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.gbEmergencyStopRules = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.flpStopOnDDValue = new FlowLayoutPanel();
            this.cbStopCopyingIfDrawdownValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblDrawdownValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblDDValueIsBigger = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupDDValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblDDValueInBaseCurr = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.hlpIcnDrawdownValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.flpStopOnEquity = new FlowLayoutPanel();
            this.cbStopCopyingIfEquityLevelIsLess = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblEquityLevel = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblEquityIsLessThan = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupEquityValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblEquityInBaseCurr = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.hlpIcnEquity = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.flpStopOnDDPercentage = new FlowLayoutPanel();
            this.cbStopCopyingIfDrawdownPercent = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblDrawdownPercent = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblDDPercentIsBigger = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupDDPercentage = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDownPercentage();
            this.hlpIcnDrawdownPercent = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.flpCloseAllIfConditionsMet = new FlowLayoutPanel();
            this.cbCloseOrdersOnStop = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.gbEmergencyStopRules.SuspendLayout();
            this.flpStopOnDDValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDDValue)).BeginInit();
            this.flpStopOnEquity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupEquityValue)).BeginInit();
            this.flpStopOnDDPercentage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDDPercentage)).BeginInit();
            this.flpCloseAllIfConditionsMet.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbDoNotUseEmergencyStop
            // 
            this.rbDoNotUseEmergencyStop.AutoSize = true;
            this.rbDoNotUseEmergencyStop.BaseText = "Do not use emergency stop";
            this.rbDoNotUseEmergencyStop.Checked = true;
            this.rbDoNotUseEmergencyStop.DefaultValue = "Do not use emergency stop";
            this.rbDoNotUseEmergencyStop.GroupName = "ReceiverEmergencyStop";
            this.rbDoNotUseEmergencyStop.LocalizeID = 702;
            this.rbDoNotUseEmergencyStop.Location = new System.Drawing.Point(50, 65);
            this.rbDoNotUseEmergencyStop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbDoNotUseEmergencyStop.Name = "rbDoNotUseEmergencyStop";
            this.rbDoNotUseEmergencyStop.Size = new System.Drawing.Size(218, 25);
            this.rbDoNotUseEmergencyStop.TabIndex = 1;
            this.rbDoNotUseEmergencyStop.TabStop = true;
            this.rbDoNotUseEmergencyStop.UseVisualStyleBackColor = true;
            // 
            // rbUseEmergencyStop
            // 
            this.rbUseEmergencyStop.BaseText = "Use emergency stop";
            this.rbUseEmergencyStop.DefaultValue = "Use emergency stop";
            this.rbUseEmergencyStop.GroupName = "ReceiverEmergencyStop";
            this.rbUseEmergencyStop.LocalizeID = 703;
            this.rbUseEmergencyStop.Location = new System.Drawing.Point(50, 95);
            this.rbUseEmergencyStop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbUseEmergencyStop.Name = "rbUseEmergencyStop";
            this.rbUseEmergencyStop.Size = new System.Drawing.Size(217, 25);
            this.rbUseEmergencyStop.TabIndex = 2;
            this.rbUseEmergencyStop.UseVisualStyleBackColor = true;
            this.rbUseEmergencyStop.CheckedChanged += new EventHandler(this.rbUseEmergencyStop_CheckedChanged);
            // 
            // gbEmergencyStopRules
            // 
            this.gbEmergencyStopRules.BaseText = "Emergency stop rules";
            this.gbEmergencyStopRules.Controls.Add(this.flpStopOnDDValue);
            this.gbEmergencyStopRules.Controls.Add(this.flpStopOnEquity);
            this.gbEmergencyStopRules.Controls.Add(this.flpStopOnDDPercentage);
            this.gbEmergencyStopRules.DefaultValue = "Emergency stop rules";
            this.gbEmergencyStopRules.LocalizeID = 701;
            this.gbEmergencyStopRules.Location = new System.Drawing.Point(20, 169);
            this.gbEmergencyStopRules.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbEmergencyStopRules.Name = "gbEmergencyStopRules";
            this.gbEmergencyStopRules.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbEmergencyStopRules.Size = new System.Drawing.Size(755, 172);
            this.gbEmergencyStopRules.TabIndex = 3;
            this.gbEmergencyStopRules.TabStop = false;
            this.gbEmergencyStopRules.Visible = false;
            // 
            // flpStopOnDDValue
            // 
            this.flpStopOnDDValue.Controls.Add(this.cbStopCopyingIfDrawdownValue);
            this.flpStopOnDDValue.Controls.Add(this.lblDrawdownValue);
            this.flpStopOnDDValue.Controls.Add(this.lblDDValueIsBigger);
            this.flpStopOnDDValue.Controls.Add(this.nupDDValue);
            this.flpStopOnDDValue.Controls.Add(this.lblDDValueInBaseCurr);
            this.flpStopOnDDValue.Controls.Add(this.hlpIcnDrawdownValue);
            this.flpStopOnDDValue.Location = new System.Drawing.Point(14, 118);
            this.flpStopOnDDValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpStopOnDDValue.Name = "flpStopOnDDValue";
            this.flpStopOnDDValue.Size = new System.Drawing.Size(735, 35);
            this.flpStopOnDDValue.TabIndex = 6;
            // 
            // cbStopCopyingIfDrawdownValue
            // 
            this.cbStopCopyingIfDrawdownValue.AutoSize = true;
            this.cbStopCopyingIfDrawdownValue.BaseText = "Stop copying if";
            this.cbStopCopyingIfDrawdownValue.DefaultValue = "Stop copying if";
            this.cbStopCopyingIfDrawdownValue.LocalizeID = 704;
            this.cbStopCopyingIfDrawdownValue.Location = new System.Drawing.Point(0, 1);
            this.cbStopCopyingIfDrawdownValue.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbStopCopyingIfDrawdownValue.Name = "cbStopCopyingIfDrawdownValue";
            this.cbStopCopyingIfDrawdownValue.Size = new System.Drawing.Size(133, 25);
            this.cbStopCopyingIfDrawdownValue.TabIndex = 0;
            this.cbStopCopyingIfDrawdownValue.UseVisualStyleBackColor = true;
            this.cbStopCopyingIfDrawdownValue.CheckedChanged += new EventHandler(this.OneOfStopConditionsCheckedChanged);
            // 
            // lblDrawdownValue
            // 
            this.lblDrawdownValue.AutoSize = true;
            this.lblDrawdownValue.BaseText = "Drawdown value";
            this.lblDrawdownValue.DefaultValue = "Drawdown value";
            this.lblDrawdownValue.Font = new System.Drawing.Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblDrawdownValue.LocalizeID = 710;
            this.lblDrawdownValue.Location = new System.Drawing.Point(133, 2);
            this.lblDrawdownValue.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDrawdownValue.Name = "lblDrawdownValue";
            this.lblDrawdownValue.Size = new System.Drawing.Size(139, 21);
            this.lblDrawdownValue.TabIndex = 1;
            this.lblDrawdownValue.Click += new EventHandler(this.DrawdownValueLabelsClick);
            // 
            // lblDDValueIsBigger
            // 
            this.lblDDValueIsBigger.AutoSize = true;
            this.lblDDValueIsBigger.BaseText = "is bigger than";
            this.lblDDValueIsBigger.DefaultValue = "is bigger than";
            this.lblDDValueIsBigger.LocalizeID = 709;
            this.lblDDValueIsBigger.Location = new System.Drawing.Point(272, 2);
            this.lblDDValueIsBigger.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDDValueIsBigger.Name = "lblDDValueIsBigger";
            this.lblDDValueIsBigger.Size = new System.Drawing.Size(105, 21);
            this.lblDDValueIsBigger.TabIndex = 2;
            this.lblDDValueIsBigger.Click += new EventHandler(this.DrawdownValueLabelsClick);
            // 
            // nupDDValue
            // 
            this.nupDDValue.Location = new System.Drawing.Point(377, 0);
            this.nupDDValue.Margin = new System.Windows.Forms.Padding(0);
            this.nupDDValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nupDDValue.Name = "nupDDValue";
            this.nupDDValue.Size = new System.Drawing.Size(80, 29);
            this.nupDDValue.TabIndex = 3;
            this.nupDDValue.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nupDDValue.ValueChanged += new EventHandler(this.nupDDValue_ValueChanged);
            this.nupDDValue.Enter += new EventHandler(this.nupDDValue_Enter);
            // 
            // lblDDValueInBaseCurr
            // 
            this.lblDDValueInBaseCurr.AutoSize = true;
            this.lblDDValueInBaseCurr.BaseText = "(in base currency of your account)";
            this.lblDDValueInBaseCurr.DefaultValue = "(in base currency of your account)";
            this.lblDDValueInBaseCurr.LocalizeID = 707;
            this.lblDDValueInBaseCurr.Location = new System.Drawing.Point(457, 2);
            this.lblDDValueInBaseCurr.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDDValueInBaseCurr.Name = "lblDDValueInBaseCurr";
            this.lblDDValueInBaseCurr.Size = new System.Drawing.Size(245, 21);
            this.lblDDValueInBaseCurr.TabIndex = 4;
            this.lblDDValueInBaseCurr.Click += new EventHandler(this.DrawdownValueLabelsClick);
            // 
            // hlpIcnDrawdownValue
            // 
            this.hlpIcnDrawdownValue.BaseText = resources.GetString("hlpIcnDrawdownValue.BaseText");
            this.hlpIcnDrawdownValue.DefaultValue = resources.GetString("hlpIcnDrawdownValue.DefaultValue");
            this.hlpIcnDrawdownValue.LocalizeID = 713;
            this.hlpIcnDrawdownValue.Location = new System.Drawing.Point(706, 5);
            this.hlpIcnDrawdownValue.Margin = new System.Windows.Forms.Padding(4, 5, 0, 0);
            this.hlpIcnDrawdownValue.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnDrawdownValue.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnDrawdownValue.Name = "hlpIcnDrawdownValue";
            this.hlpIcnDrawdownValue.ShowDefaultMessage = true;
            this.hlpIcnDrawdownValue.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnDrawdownValue.TabIndex = 8;
            this.hlpIcnDrawdownValue.TooltipMessage = resources.GetString("hlpIcnDrawdownValue.TooltipMessage");
            // 
            // flpStopOnEquity
            // 
            this.flpStopOnEquity.Controls.Add(this.cbStopCopyingIfEquityLevelIsLess);
            this.flpStopOnEquity.Controls.Add(this.lblEquityLevel);
            this.flpStopOnEquity.Controls.Add(this.lblEquityIsLessThan);
            this.flpStopOnEquity.Controls.Add(this.nupEquityValue);
            this.flpStopOnEquity.Controls.Add(this.lblEquityInBaseCurr);
            this.flpStopOnEquity.Controls.Add(this.hlpIcnEquity);
            this.flpStopOnEquity.Location = new System.Drawing.Point(14, 36);
            this.flpStopOnEquity.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpStopOnEquity.Name = "flpStopOnEquity";
            this.flpStopOnEquity.Size = new System.Drawing.Size(730, 35);
            this.flpStopOnEquity.TabIndex = 0;
            // 
            // cbStopCopyingIfEquityLevelIsLess
            // 
            this.cbStopCopyingIfEquityLevelIsLess.AutoSize = true;
            this.cbStopCopyingIfEquityLevelIsLess.BaseText = "Stop copying if";
            this.cbStopCopyingIfEquityLevelIsLess.DefaultValue = "Stop copying if";
            this.cbStopCopyingIfEquityLevelIsLess.LocalizeID = 704;
            this.cbStopCopyingIfEquityLevelIsLess.Location = new System.Drawing.Point(0, 1);
            this.cbStopCopyingIfEquityLevelIsLess.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbStopCopyingIfEquityLevelIsLess.Name = "cbStopCopyingIfEquityLevelIsLess";
            this.cbStopCopyingIfEquityLevelIsLess.Size = new System.Drawing.Size(133, 25);
            this.cbStopCopyingIfEquityLevelIsLess.TabIndex = 0;
            this.cbStopCopyingIfEquityLevelIsLess.UseVisualStyleBackColor = true;
            this.cbStopCopyingIfEquityLevelIsLess.CheckedChanged += new EventHandler(this.OneOfStopConditionsCheckedChanged);
            // 
            // lblEquityLevel
            // 
            this.lblEquityLevel.AutoSize = true;
            this.lblEquityLevel.BaseText = "Equity level";
            this.lblEquityLevel.DefaultValue = "Equity level";
            this.lblEquityLevel.Font = new System.Drawing.Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblEquityLevel.LocalizeID = 705;
            this.lblEquityLevel.Location = new System.Drawing.Point(133, 2);
            this.lblEquityLevel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEquityLevel.Name = "lblEquityLevel";
            this.lblEquityLevel.Size = new System.Drawing.Size(100, 21);
            this.lblEquityLevel.TabIndex = 1;
            this.lblEquityLevel.Click += new EventHandler(this.EquityLevelLabelsClick);
            // 
            // lblEquityIsLessThan
            // 
            this.lblEquityIsLessThan.AutoSize = true;
            this.lblEquityIsLessThan.BaseText = "is less than";
            this.lblEquityIsLessThan.DefaultValue = "is less than";
            this.lblEquityIsLessThan.LocalizeID = 706;
            this.lblEquityIsLessThan.Location = new System.Drawing.Point(233, 2);
            this.lblEquityIsLessThan.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEquityIsLessThan.Name = "lblEquityIsLessThan";
            this.lblEquityIsLessThan.Size = new System.Drawing.Size(86, 21);
            this.lblEquityIsLessThan.TabIndex = 2;
            this.lblEquityIsLessThan.Click += new EventHandler(this.EquityLevelLabelsClick);
            // 
            // nupEquityValue
            // 
            this.nupEquityValue.Location = new System.Drawing.Point(319, 0);
            this.nupEquityValue.Margin = new System.Windows.Forms.Padding(0);
            this.nupEquityValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nupEquityValue.Name = "nupEquityValue";
            this.nupEquityValue.Size = new System.Drawing.Size(80, 29);
            this.nupEquityValue.TabIndex = 3;
            this.nupEquityValue.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nupEquityValue.ValueChanged += new EventHandler(this.nupEquityValue_ValueChanged);
            this.nupEquityValue.Enter += new EventHandler(this.nupEquityValue_Enter);
            // 
            // lblEquityInBaseCurr
            // 
            this.lblEquityInBaseCurr.AutoSize = true;
            this.lblEquityInBaseCurr.BaseText = "(in base currency of your account)";
            this.lblEquityInBaseCurr.DefaultValue = "(in base currency of your account)";
            this.lblEquityInBaseCurr.LocalizeID = 707;
            this.lblEquityInBaseCurr.Location = new System.Drawing.Point(399, 2);
            this.lblEquityInBaseCurr.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEquityInBaseCurr.Name = "lblEquityInBaseCurr";
            this.lblEquityInBaseCurr.Size = new System.Drawing.Size(245, 21);
            this.lblEquityInBaseCurr.TabIndex = 4;
            this.lblEquityInBaseCurr.Click += new EventHandler(this.EquityLevelLabelsClick);
            // 
            // hlpIcnEquity
            // 
            this.hlpIcnEquity.BaseText = resources.GetString("hlpIcnEquity.BaseText");
            this.hlpIcnEquity.DefaultValue = resources.GetString("hlpIcnEquity.DefaultValue");
            this.hlpIcnEquity.LocalizeID = 714;
            this.hlpIcnEquity.Location = new System.Drawing.Point(648, 5);
            this.hlpIcnEquity.Margin = new System.Windows.Forms.Padding(4, 5, 0, 0);
            this.hlpIcnEquity.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnEquity.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnEquity.Name = "hlpIcnEquity";
            this.hlpIcnEquity.ShowDefaultMessage = true;
            this.hlpIcnEquity.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnEquity.TabIndex = 5;
            this.hlpIcnEquity.TooltipMessage = resources.GetString("hlpIcnEquity.TooltipMessage");
            // 
            // flpStopOnDDPercentage
            // 
            this.flpStopOnDDPercentage.Controls.Add(this.cbStopCopyingIfDrawdownPercent);
            this.flpStopOnDDPercentage.Controls.Add(this.lblDrawdownPercent);
            this.flpStopOnDDPercentage.Controls.Add(this.lblDDPercentIsBigger);
            this.flpStopOnDDPercentage.Controls.Add(this.nupDDPercentage);
            this.flpStopOnDDPercentage.Controls.Add(this.hlpIcnDrawdownPercent);
            this.flpStopOnDDPercentage.Location = new System.Drawing.Point(14, 77);
            this.flpStopOnDDPercentage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpStopOnDDPercentage.Name = "flpStopOnDDPercentage";
            this.flpStopOnDDPercentage.Size = new System.Drawing.Size(650, 35);
            this.flpStopOnDDPercentage.TabIndex = 5;
            // 
            // cbStopCopyingIfDrawdownPercent
            // 
            this.cbStopCopyingIfDrawdownPercent.AutoSize = true;
            this.cbStopCopyingIfDrawdownPercent.BaseText = "Stop copying if";
            this.cbStopCopyingIfDrawdownPercent.DefaultValue = "Stop copying if";
            this.cbStopCopyingIfDrawdownPercent.LocalizeID = 704;
            this.cbStopCopyingIfDrawdownPercent.Location = new System.Drawing.Point(0, 1);
            this.cbStopCopyingIfDrawdownPercent.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbStopCopyingIfDrawdownPercent.Name = "cbStopCopyingIfDrawdownPercent";
            this.cbStopCopyingIfDrawdownPercent.Size = new System.Drawing.Size(133, 25);
            this.cbStopCopyingIfDrawdownPercent.TabIndex = 0;
            this.cbStopCopyingIfDrawdownPercent.UseVisualStyleBackColor = true;
            this.cbStopCopyingIfDrawdownPercent.CheckedChanged += new EventHandler(this.OneOfStopConditionsCheckedChanged);
            // 
            // lblDrawdownPercent
            // 
            this.lblDrawdownPercent.AutoSize = true;
            this.lblDrawdownPercent.BaseText = "Drawdown percent";
            this.lblDrawdownPercent.DefaultValue = "Drawdown percent";
            this.lblDrawdownPercent.Font = new System.Drawing.Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblDrawdownPercent.LocalizeID = 708;
            this.lblDrawdownPercent.Location = new System.Drawing.Point(133, 2);
            this.lblDrawdownPercent.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDrawdownPercent.Name = "lblDrawdownPercent";
            this.lblDrawdownPercent.Size = new System.Drawing.Size(155, 21);
            this.lblDrawdownPercent.TabIndex = 1;
            this.lblDrawdownPercent.Click += new EventHandler(this.DrawdownPercentLabelsClick);
            // 
            // lblDDPercentIsBigger
            // 
            this.lblDDPercentIsBigger.AutoSize = true;
            this.lblDDPercentIsBigger.BaseText = "is bigger than";
            this.lblDDPercentIsBigger.DefaultValue = "is bigger than";
            this.lblDDPercentIsBigger.LocalizeID = 709;
            this.lblDDPercentIsBigger.Location = new System.Drawing.Point(288, 2);
            this.lblDDPercentIsBigger.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDDPercentIsBigger.Name = "lblDDPercentIsBigger";
            this.lblDDPercentIsBigger.Size = new System.Drawing.Size(105, 21);
            this.lblDDPercentIsBigger.TabIndex = 2;
            this.lblDDPercentIsBigger.Click += new EventHandler(this.DrawdownPercentLabelsClick);
            // 
            // nupDDPercentage
            // 
            this.nupDDPercentage.Location = new System.Drawing.Point(393, 0);
            this.nupDDPercentage.Margin = new System.Windows.Forms.Padding(0);
            this.nupDDPercentage.Name = "nupDDPercentage";
            this.nupDDPercentage.Size = new System.Drawing.Size(78, 29);
            this.nupDDPercentage.TabIndex = 5;
            this.nupDDPercentage.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nupDDPercentage.ValueChanged += new EventHandler(this.nupDDPercentage_ValueChanged);
            this.nupDDPercentage.Enter += new EventHandler(this.nupDDPercentage_Enter);
            // 
            // hlpIcnDrawdownPercent
            // 
            this.hlpIcnDrawdownPercent.BaseText = resources.GetString("hlpIcnDrawdownPercent.BaseText");
            this.hlpIcnDrawdownPercent.DefaultValue = resources.GetString("hlpIcnDrawdownPercent.DefaultValue");
            this.hlpIcnDrawdownPercent.LocalizeID = 712;
            this.hlpIcnDrawdownPercent.Location = new System.Drawing.Point(482, 4);
            this.hlpIcnDrawdownPercent.Margin = new System.Windows.Forms.Padding(11, 4, 0, 0);
            this.hlpIcnDrawdownPercent.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnDrawdownPercent.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnDrawdownPercent.Name = "hlpIcnDrawdownPercent";
            this.hlpIcnDrawdownPercent.ShowDefaultMessage = true;
            this.hlpIcnDrawdownPercent.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnDrawdownPercent.TabIndex = 7;
            this.hlpIcnDrawdownPercent.TooltipMessage = resources.GetString("hlpIcnDrawdownPercent.TooltipMessage");
            // 
            // flpCloseAllIfConditionsMet
            // 
            this.flpCloseAllIfConditionsMet.Controls.Add(this.cbCloseOrdersOnStop);
            this.flpCloseAllIfConditionsMet.Location = new System.Drawing.Point(50, 356);
            this.flpCloseAllIfConditionsMet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpCloseAllIfConditionsMet.Name = "flpCloseAllIfConditionsMet";
            this.flpCloseAllIfConditionsMet.Size = new System.Drawing.Size(613, 35);
            this.flpCloseAllIfConditionsMet.TabIndex = 4;
            this.flpCloseAllIfConditionsMet.Visible = false;
            // 
            // cbCloseOrdersOnStop
            // 
            this.cbCloseOrdersOnStop.AutoSize = true;
            this.cbCloseOrdersOnStop.BaseText = "Close all orders if one of above conditions is met";
            this.cbCloseOrdersOnStop.DefaultValue = "Close all orders if one of above conditions is met";
            this.cbCloseOrdersOnStop.LocalizeID = 711;
            this.cbCloseOrdersOnStop.Location = new System.Drawing.Point(0, 1);
            this.cbCloseOrdersOnStop.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbCloseOrdersOnStop.Name = "cbCloseOrdersOnStop";
            this.cbCloseOrdersOnStop.Size = new System.Drawing.Size(365, 25);
            this.cbCloseOrdersOnStop.TabIndex = 0;
            this.cbCloseOrdersOnStop.UseVisualStyleBackColor = true;
            // 
            // ReceiverConfigurationPage_EmergencyStop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Emergency stop";
            this.Controls.Add(this.flpCloseAllIfConditionsMet);
            this.Controls.Add(this.gbEmergencyStopRules);
            this.Controls.Add(this.rbUseEmergencyStop);
            this.Controls.Add(this.rbDoNotUseEmergencyStop);
            this.DefaultValue = "Emergency stop";
            this.LocalizeID = 700;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ReceiverConfigurationPage_EmergencyStop";
            this.Controls.SetChildIndex(this.rbDoNotUseEmergencyStop, 0);
            this.Controls.SetChildIndex(this.rbUseEmergencyStop, 0);
            this.Controls.SetChildIndex(this.gbEmergencyStopRules, 0);
            this.Controls.SetChildIndex(this.flpCloseAllIfConditionsMet, 0);
            this.gbEmergencyStopRules.ResumeLayout(false);
            this.flpStopOnDDValue.ResumeLayout(false);
            this.flpStopOnDDValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDDValue)).EndInit();
            this.flpStopOnEquity.ResumeLayout(false);
            this.flpStopOnEquity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupEquityValue)).EndInit();
            this.flpStopOnDDPercentage.ResumeLayout(false);
            this.flpStopOnDDPercentage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDDPercentage)).EndInit();
            this.flpCloseAllIfConditionsMet.ResumeLayout(false);
            this.flpCloseAllIfConditionsMet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
