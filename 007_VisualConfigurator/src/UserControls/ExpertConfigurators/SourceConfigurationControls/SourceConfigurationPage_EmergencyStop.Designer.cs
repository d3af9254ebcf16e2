using System.Windows.Forms;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls {
  public partial class SourceConfigurationPage_EmergencyStop {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.gbEmergencyStopRules = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
      this.flpStopOnDDValue = new global::System.Windows.Forms.FlowLayoutPanel();
      this.cbStopCopyingIfDrawdownValue = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.lblDrawdownValue = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.lblDDValueIsBigger = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.nupDDValue = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
      this.lblDDValueInBaseCurr = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.flpStopOnEquity = new global::System.Windows.Forms.FlowLayoutPanel();
      this.cbStopCopyingIfEquityLevelIsLess = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.lblEquityLevel = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.lblEquityIsLessThan = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.nupEquityValue = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
      this.lblEquityInBaseCurr = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.flpStopOnDDPercentage = new global::System.Windows.Forms.FlowLayoutPanel();
      this.cbStopCopyingIfDrawdownPercent = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.lblDrawdownPercent = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.lblDDPercentIsBigger = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.nupDDPercentage = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDownPercentage();
      this.rbUseEmergencyStop = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
      this.rbDoNotUseEmergencyStop = new global::NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
      this.gbEmergencyStopRules.SuspendLayout();
      this.flpStopOnDDValue.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.nupDDValue)).BeginInit();
      this.flpStopOnEquity.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.nupEquityValue)).BeginInit();
      this.flpStopOnDDPercentage.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.nupDDPercentage)).BeginInit();
      this.SuspendLayout();
      // 
      // gbEmergencyStopRules
      // 
      this.gbEmergencyStopRules.BaseText = "Emergency stop rules";
      this.gbEmergencyStopRules.Controls.Add(this.flpStopOnDDValue);
      this.gbEmergencyStopRules.Controls.Add(this.flpStopOnEquity);
      this.gbEmergencyStopRules.Controls.Add(this.flpStopOnDDPercentage);
      this.gbEmergencyStopRules.DefaultValue = "Emergency stop rules";
      this.gbEmergencyStopRules.LocalizeID = 701;
      this.gbEmergencyStopRules.Location = new global::System.Drawing.Point(21, 169);
      this.gbEmergencyStopRules.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gbEmergencyStopRules.Name = "gbEmergencyStopRules";
      this.gbEmergencyStopRules.Padding = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gbEmergencyStopRules.Size = new global::System.Drawing.Size(739, 172);
      this.gbEmergencyStopRules.TabIndex = 6;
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
      this.flpStopOnDDValue.Location = new global::System.Drawing.Point(14, 118);
      this.flpStopOnDDValue.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.flpStopOnDDValue.Name = "flpStopOnDDValue";
      this.flpStopOnDDValue.Size = new global::System.Drawing.Size(710, 35);
      this.flpStopOnDDValue.TabIndex = 6;
      // 
      // cbStopCopyingIfDrawdownValue
      // 
      this.cbStopCopyingIfDrawdownValue.AutoSize = true;
      this.cbStopCopyingIfDrawdownValue.BaseText = "Stop copying if";
      this.cbStopCopyingIfDrawdownValue.DefaultValue = "Stop copying if";
      this.cbStopCopyingIfDrawdownValue.LocalizeID = 704;
      this.cbStopCopyingIfDrawdownValue.Location = new global::System.Drawing.Point(0, 1);
      this.cbStopCopyingIfDrawdownValue.Margin = new global::System.Windows.Forms.Padding(0, 1, 0, 0);
      this.cbStopCopyingIfDrawdownValue.Name = "cbStopCopyingIfDrawdownValue";
      this.cbStopCopyingIfDrawdownValue.Size = new global::System.Drawing.Size(133, 25);
      this.cbStopCopyingIfDrawdownValue.TabIndex = 0;
      this.cbStopCopyingIfDrawdownValue.UseVisualStyleBackColor = true;
      // 
      // lblDrawdownValue
      // 
      this.lblDrawdownValue.AutoSize = true;
      this.lblDrawdownValue.BaseText = "Drawdown value";
      this.lblDrawdownValue.DefaultValue = "Drawdown value";
      this.lblDrawdownValue.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblDrawdownValue.LocalizeID = 710;
      this.lblDrawdownValue.Location = new global::System.Drawing.Point(133, 2);
      this.lblDrawdownValue.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblDrawdownValue.Name = "lblDrawdownValue";
      this.lblDrawdownValue.Size = new global::System.Drawing.Size(139, 21);
      this.lblDrawdownValue.TabIndex = 1;
      this.lblDrawdownValue.Click += new global::System.EventHandler(this.lblDrawdownValue_Click);
      // 
      // lblDDValueIsBigger
      // 
      this.lblDDValueIsBigger.AutoSize = true;
      this.lblDDValueIsBigger.BaseText = "is bigger than";
      this.lblDDValueIsBigger.DefaultValue = "is bigger than";
      this.lblDDValueIsBigger.LocalizeID = 709;
      this.lblDDValueIsBigger.Location = new global::System.Drawing.Point(272, 2);
      this.lblDDValueIsBigger.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblDDValueIsBigger.Name = "lblDDValueIsBigger";
      this.lblDDValueIsBigger.Size = new global::System.Drawing.Size(105, 21);
      this.lblDDValueIsBigger.TabIndex = 2;
      this.lblDDValueIsBigger.Click += new global::System.EventHandler(this.lblDrawdownValue_Click);
      // 
      // nupDDValue
      // 
      this.nupDDValue.Location = new global::System.Drawing.Point(377, 0);
      this.nupDDValue.Margin = new global::System.Windows.Forms.Padding(0);
      this.nupDDValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
      this.nupDDValue.Name = "nupDDValue";
      this.nupDDValue.Size = new global::System.Drawing.Size(80, 29);
      this.nupDDValue.TabIndex = 3;
      this.nupDDValue.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nupDDValue.ValueChanged += new global::System.EventHandler(this.nupDDValue_ValueChanged);
      // 
      // lblDDValueInBaseCurr
      // 
      this.lblDDValueInBaseCurr.AutoSize = true;
      this.lblDDValueInBaseCurr.BaseText = "(in base currency of your account)";
      this.lblDDValueInBaseCurr.DefaultValue = "(in base currency of your account)";
      this.lblDDValueInBaseCurr.LocalizeID = 707;
      this.lblDDValueInBaseCurr.Location = new global::System.Drawing.Point(457, 2);
      this.lblDDValueInBaseCurr.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblDDValueInBaseCurr.Name = "lblDDValueInBaseCurr";
      this.lblDDValueInBaseCurr.Size = new global::System.Drawing.Size(245, 21);
      this.lblDDValueInBaseCurr.TabIndex = 4;
      this.lblDDValueInBaseCurr.Click += new global::System.EventHandler(this.lblDrawdownValue_Click);
      // 
      // flpStopOnEquity
      // 
      this.flpStopOnEquity.Controls.Add(this.cbStopCopyingIfEquityLevelIsLess);
      this.flpStopOnEquity.Controls.Add(this.lblEquityLevel);
      this.flpStopOnEquity.Controls.Add(this.lblEquityIsLessThan);
      this.flpStopOnEquity.Controls.Add(this.nupEquityValue);
      this.flpStopOnEquity.Controls.Add(this.lblEquityInBaseCurr);
      this.flpStopOnEquity.Location = new global::System.Drawing.Point(14, 36);
      this.flpStopOnEquity.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.flpStopOnEquity.Name = "flpStopOnEquity";
      this.flpStopOnEquity.Size = new global::System.Drawing.Size(710, 35);
      this.flpStopOnEquity.TabIndex = 0;
      // 
      // cbStopCopyingIfEquityLevelIsLess
      // 
      this.cbStopCopyingIfEquityLevelIsLess.AutoSize = true;
      this.cbStopCopyingIfEquityLevelIsLess.BaseText = "Stop copying if";
      this.cbStopCopyingIfEquityLevelIsLess.DefaultValue = "Stop copying if";
      this.cbStopCopyingIfEquityLevelIsLess.LocalizeID = 704;
      this.cbStopCopyingIfEquityLevelIsLess.Location = new global::System.Drawing.Point(0, 1);
      this.cbStopCopyingIfEquityLevelIsLess.Margin = new global::System.Windows.Forms.Padding(0, 1, 0, 0);
      this.cbStopCopyingIfEquityLevelIsLess.Name = "cbStopCopyingIfEquityLevelIsLess";
      this.cbStopCopyingIfEquityLevelIsLess.Size = new global::System.Drawing.Size(133, 25);
      this.cbStopCopyingIfEquityLevelIsLess.TabIndex = 0;
      this.cbStopCopyingIfEquityLevelIsLess.UseVisualStyleBackColor = true;
      // 
      // lblEquityLevel
      // 
      this.lblEquityLevel.AutoSize = true;
      this.lblEquityLevel.BaseText = "Equity level";
      this.lblEquityLevel.DefaultValue = "Equity level";
      this.lblEquityLevel.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblEquityLevel.LocalizeID = 705;
      this.lblEquityLevel.Location = new global::System.Drawing.Point(133, 2);
      this.lblEquityLevel.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblEquityLevel.Name = "lblEquityLevel";
      this.lblEquityLevel.Size = new global::System.Drawing.Size(100, 21);
      this.lblEquityLevel.TabIndex = 1;
      this.lblEquityLevel.Click += new global::System.EventHandler(this.lblEquityLevel_Click);
      // 
      // lblEquityIsLessThan
      // 
      this.lblEquityIsLessThan.AutoSize = true;
      this.lblEquityIsLessThan.BaseText = "is less than";
      this.lblEquityIsLessThan.DefaultValue = "is less than";
      this.lblEquityIsLessThan.LocalizeID = 706;
      this.lblEquityIsLessThan.Location = new global::System.Drawing.Point(233, 2);
      this.lblEquityIsLessThan.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblEquityIsLessThan.Name = "lblEquityIsLessThan";
      this.lblEquityIsLessThan.Size = new global::System.Drawing.Size(86, 21);
      this.lblEquityIsLessThan.TabIndex = 2;
      this.lblEquityIsLessThan.Click += new global::System.EventHandler(this.lblEquityLevel_Click);
      // 
      // nupEquityValue
      // 
      this.nupEquityValue.Location = new global::System.Drawing.Point(319, 0);
      this.nupEquityValue.Margin = new global::System.Windows.Forms.Padding(0);
      this.nupEquityValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
      this.nupEquityValue.Name = "nupEquityValue";
      this.nupEquityValue.Size = new global::System.Drawing.Size(80, 29);
      this.nupEquityValue.TabIndex = 3;
      this.nupEquityValue.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
      this.nupEquityValue.ValueChanged += new global::System.EventHandler(this.nupEquityValue_ValueChanged);
      // 
      // lblEquityInBaseCurr
      // 
      this.lblEquityInBaseCurr.AutoSize = true;
      this.lblEquityInBaseCurr.BaseText = "(in base currency of your account)";
      this.lblEquityInBaseCurr.DefaultValue = "(in base currency of your account)";
      this.lblEquityInBaseCurr.LocalizeID = 707;
      this.lblEquityInBaseCurr.Location = new global::System.Drawing.Point(399, 2);
      this.lblEquityInBaseCurr.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblEquityInBaseCurr.Name = "lblEquityInBaseCurr";
      this.lblEquityInBaseCurr.Size = new global::System.Drawing.Size(245, 21);
      this.lblEquityInBaseCurr.TabIndex = 4;
      this.lblEquityInBaseCurr.Click += new global::System.EventHandler(this.lblEquityLevel_Click);
      // 
      // flpStopOnDDPercentage
      // 
      this.flpStopOnDDPercentage.Controls.Add(this.cbStopCopyingIfDrawdownPercent);
      this.flpStopOnDDPercentage.Controls.Add(this.lblDrawdownPercent);
      this.flpStopOnDDPercentage.Controls.Add(this.lblDDPercentIsBigger);
      this.flpStopOnDDPercentage.Controls.Add(this.nupDDPercentage);
      this.flpStopOnDDPercentage.Location = new global::System.Drawing.Point(14, 77);
      this.flpStopOnDDPercentage.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.flpStopOnDDPercentage.Name = "flpStopOnDDPercentage";
      this.flpStopOnDDPercentage.Size = new global::System.Drawing.Size(710, 35);
      this.flpStopOnDDPercentage.TabIndex = 5;
      // 
      // cbStopCopyingIfDrawdownPercent
      // 
      this.cbStopCopyingIfDrawdownPercent.AutoSize = true;
      this.cbStopCopyingIfDrawdownPercent.BaseText = "Stop copying if";
      this.cbStopCopyingIfDrawdownPercent.DefaultValue = "Stop copying if";
      this.cbStopCopyingIfDrawdownPercent.LocalizeID = 704;
      this.cbStopCopyingIfDrawdownPercent.Location = new global::System.Drawing.Point(0, 1);
      this.cbStopCopyingIfDrawdownPercent.Margin = new global::System.Windows.Forms.Padding(0, 1, 0, 0);
      this.cbStopCopyingIfDrawdownPercent.Name = "cbStopCopyingIfDrawdownPercent";
      this.cbStopCopyingIfDrawdownPercent.Size = new global::System.Drawing.Size(133, 25);
      this.cbStopCopyingIfDrawdownPercent.TabIndex = 0;
      this.cbStopCopyingIfDrawdownPercent.UseVisualStyleBackColor = true;
      // 
      // lblDrawdownPercent
      // 
      this.lblDrawdownPercent.AutoSize = true;
      this.lblDrawdownPercent.BaseText = "Drawdown percent";
      this.lblDrawdownPercent.DefaultValue = "Drawdown percent";
      this.lblDrawdownPercent.Font = new global::System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblDrawdownPercent.LocalizeID = 708;
      this.lblDrawdownPercent.Location = new global::System.Drawing.Point(133, 2);
      this.lblDrawdownPercent.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblDrawdownPercent.Name = "lblDrawdownPercent";
      this.lblDrawdownPercent.Size = new global::System.Drawing.Size(155, 21);
      this.lblDrawdownPercent.TabIndex = 1;
      this.lblDrawdownPercent.Click += new global::System.EventHandler(this.lblDrawdownPercent_Click);
      // 
      // lblDDPercentIsBigger
      // 
      this.lblDDPercentIsBigger.AutoSize = true;
      this.lblDDPercentIsBigger.BaseText = "is bigger than";
      this.lblDDPercentIsBigger.DefaultValue = "is bigger than";
      this.lblDDPercentIsBigger.LocalizeID = 709;
      this.lblDDPercentIsBigger.Location = new global::System.Drawing.Point(288, 2);
      this.lblDDPercentIsBigger.Margin = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblDDPercentIsBigger.Name = "lblDDPercentIsBigger";
      this.lblDDPercentIsBigger.Size = new global::System.Drawing.Size(105, 21);
      this.lblDDPercentIsBigger.TabIndex = 2;
      this.lblDDPercentIsBigger.Click += new global::System.EventHandler(this.lblDrawdownPercent_Click);
      // 
      // nupDDPercentage
      // 
      this.nupDDPercentage.Location = new global::System.Drawing.Point(393, 0);
      this.nupDDPercentage.Margin = new global::System.Windows.Forms.Padding(0);
      this.nupDDPercentage.Name = "nupDDPercentage";
      this.nupDDPercentage.Size = new global::System.Drawing.Size(78, 29);
      this.nupDDPercentage.TabIndex = 5;
      this.nupDDPercentage.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.nupDDPercentage.ValueChanged += new global::System.EventHandler(this.nupDDPercentage_ValueChanged);
      // 
      // rbUseEmergencyStop
      // 
      this.rbUseEmergencyStop.BaseText = "Use emergency stop";
      this.rbUseEmergencyStop.DefaultValue = "Use emergency stop";
      this.rbUseEmergencyStop.GroupName = "ReceiverEmergencyStop";
      this.rbUseEmergencyStop.LocalizeID = 703;
      this.rbUseEmergencyStop.Location = new global::System.Drawing.Point(50, 92);
      this.rbUseEmergencyStop.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.rbUseEmergencyStop.Name = "rbUseEmergencyStop";
      this.rbUseEmergencyStop.Size = new global::System.Drawing.Size(217, 25);
      this.rbUseEmergencyStop.TabIndex = 5;
      this.rbUseEmergencyStop.UseVisualStyleBackColor = true;
      this.rbUseEmergencyStop.CheckedChanged += new global::System.EventHandler(this.rbUseEmergencyStop_CheckedChanged);
      // 
      // rbDoNotUseEmergencyStop
      // 
      this.rbDoNotUseEmergencyStop.AutoSize = true;
      this.rbDoNotUseEmergencyStop.BaseText = "Do not use emergency stop";
      this.rbDoNotUseEmergencyStop.Checked = true;
      this.rbDoNotUseEmergencyStop.DefaultValue = "Do not use emergency stop";
      this.rbDoNotUseEmergencyStop.GroupName = "ReceiverEmergencyStop";
      this.rbDoNotUseEmergencyStop.LocalizeID = 702;
      this.rbDoNotUseEmergencyStop.Location = new global::System.Drawing.Point(50, 60);
      this.rbDoNotUseEmergencyStop.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
      this.rbDoNotUseEmergencyStop.Name = "rbDoNotUseEmergencyStop";
      this.rbDoNotUseEmergencyStop.Size = new global::System.Drawing.Size(218, 25);
      this.rbDoNotUseEmergencyStop.TabIndex = 4;
      this.rbDoNotUseEmergencyStop.TabStop = true;
      this.rbDoNotUseEmergencyStop.UseVisualStyleBackColor = true;
      this.rbDoNotUseEmergencyStop.CheckedChanged += new global::System.EventHandler(this.rbUseEmergencyStop_CheckedChanged);
      // 
      // SourceConfigurationPage_EmergencyStop
      // 
      this.AutoScaleDimensions = new global::System.Drawing.SizeF(9F, 21F);
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.BaseText = "Emergency stop";
      this.Controls.Add(this.gbEmergencyStopRules);
      this.Controls.Add(this.rbUseEmergencyStop);
      this.Controls.Add(this.rbDoNotUseEmergencyStop);
      this.DefaultValue = "Emergency stop";
      this.LocalizeID = 700;
      this.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 5);
      this.Name = "SourceConfigurationPage_EmergencyStop";
      this.Controls.SetChildIndex(this.rbDoNotUseEmergencyStop, 0);
      this.Controls.SetChildIndex(this.rbUseEmergencyStop, 0);
      this.Controls.SetChildIndex(this.gbEmergencyStopRules, 0);
      this.gbEmergencyStopRules.ResumeLayout(false);
      this.flpStopOnDDValue.ResumeLayout(false);
      this.flpStopOnDDValue.PerformLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.nupDDValue)).EndInit();
      this.flpStopOnEquity.ResumeLayout(false);
      this.flpStopOnEquity.PerformLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.nupEquityValue)).EndInit();
      this.flpStopOnDDPercentage.ResumeLayout(false);
      this.flpStopOnDDPercentage.PerformLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.nupDDPercentage)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbEmergencyStopRules;
    private FlowLayoutPanel flpStopOnDDValue;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbStopCopyingIfDrawdownValue;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDrawdownValue;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDDValueIsBigger;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupDDValue;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDDValueInBaseCurr;
    private FlowLayoutPanel flpStopOnEquity;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbStopCopyingIfEquityLevelIsLess;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblEquityLevel;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblEquityIsLessThan;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupEquityValue;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblEquityInBaseCurr;
    private FlowLayoutPanel flpStopOnDDPercentage;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbStopCopyingIfDrawdownPercent;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDrawdownPercent;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblDDPercentIsBigger;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDownPercentage nupDDPercentage;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseEmergencyStop;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbDoNotUseEmergencyStop;
  }
}
