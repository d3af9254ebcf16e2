namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
  partial class SourceConfigurationPage_Advanced
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceConfigurationPage_Advanced));
      this.cbWriteAdvancedLogs = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.cbShowInfoLabelsOnChart = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.gbManualSymbolNameManagement = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
      this.flpPrefix = new System.Windows.Forms.FlowLayoutPanel();
      this.cbRemovePrefix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.lblPrefix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.lblPrefixFromSymolNameOfCopiedOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.tbPrefix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox();
      this.flpSuffix = new System.Windows.Forms.FlowLayoutPanel();
      this.cbRemoveSuffix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.lblSuffix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.lblSuffixFromSymolNameOfCopiedOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
      this.tbSuffix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox();
      this.infoManualSymbolNameManagementNotice = new NorraLio.Lib.UserControls.InformationPanel();
      this.infoItIsNotRecommended = new NorraLio.Lib.UserControls.InformationPanel();
      this.infoAdvancedLog = new NorraLio.Lib.UserControls.InformationPanel();
      this.gbManualSymbolNameManagement.SuspendLayout();
      this.flpPrefix.SuspendLayout();
      this.flpSuffix.SuspendLayout();
      this.SuspendLayout();
      // 
      // cbWriteAdvancedLogs
      // 
      this.cbWriteAdvancedLogs.AutoSize = true;
      this.cbWriteAdvancedLogs.BaseText = "Write advanced logs";
      this.cbWriteAdvancedLogs.DefaultValue = "Write advanced logs";
      this.cbWriteAdvancedLogs.LocalizeID = 666;
      this.cbWriteAdvancedLogs.Location = new System.Drawing.Point(27, 303);
      this.cbWriteAdvancedLogs.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
      this.cbWriteAdvancedLogs.Name = "cbWriteAdvancedLogs";
      this.cbWriteAdvancedLogs.Size = new System.Drawing.Size(170, 25);
      this.cbWriteAdvancedLogs.TabIndex = 12;
      this.cbWriteAdvancedLogs.UseVisualStyleBackColor = true;
      this.cbWriteAdvancedLogs.CheckedChanged += new System.EventHandler(this.cbWriteAdvancedLogs_CheckedChanged);
      // 
      // cbShowInfoLabelsOnChart
      // 
      this.cbShowInfoLabelsOnChart.AutoSize = true;
      this.cbShowInfoLabelsOnChart.BaseText = "Show info labels on chart";
      this.cbShowInfoLabelsOnChart.Checked = true;
      this.cbShowInfoLabelsOnChart.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbShowInfoLabelsOnChart.DefaultValue = "Show info labels on chart";
      this.cbShowInfoLabelsOnChart.LocalizeID = 665;
      this.cbShowInfoLabelsOnChart.Location = new System.Drawing.Point(27, 266);
      this.cbShowInfoLabelsOnChart.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
      this.cbShowInfoLabelsOnChart.Name = "cbShowInfoLabelsOnChart";
      this.cbShowInfoLabelsOnChart.Size = new System.Drawing.Size(204, 25);
      this.cbShowInfoLabelsOnChart.TabIndex = 11;
      this.cbShowInfoLabelsOnChart.UseVisualStyleBackColor = true;
      // 
      // gbManualSymbolNameManagement
      // 
      this.gbManualSymbolNameManagement.BaseText = "Manual symbol name management";
      this.gbManualSymbolNameManagement.Controls.Add(this.flpPrefix);
      this.gbManualSymbolNameManagement.Controls.Add(this.flpSuffix);
      this.gbManualSymbolNameManagement.Controls.Add(this.infoManualSymbolNameManagementNotice);
      this.gbManualSymbolNameManagement.DefaultValue = "Manual symbol name management";
      this.gbManualSymbolNameManagement.LocalizeID = 659;
      this.gbManualSymbolNameManagement.Location = new System.Drawing.Point(27, 86);
      this.gbManualSymbolNameManagement.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gbManualSymbolNameManagement.Name = "gbManualSymbolNameManagement";
      this.gbManualSymbolNameManagement.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gbManualSymbolNameManagement.Size = new System.Drawing.Size(615, 158);
      this.gbManualSymbolNameManagement.TabIndex = 6;
      this.gbManualSymbolNameManagement.TabStop = false;
      // 
      // flpPrefix
      // 
      this.flpPrefix.Controls.Add(this.cbRemovePrefix);
      this.flpPrefix.Controls.Add(this.lblPrefix);
      this.flpPrefix.Controls.Add(this.lblPrefixFromSymolNameOfCopiedOrders);
      this.flpPrefix.Controls.Add(this.tbPrefix);
      this.flpPrefix.Location = new System.Drawing.Point(11, 63);
      this.flpPrefix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.flpPrefix.Name = "flpPrefix";
      this.flpPrefix.Size = new System.Drawing.Size(599, 38);
      this.flpPrefix.TabIndex = 11;
      // 
      // cbRemovePrefix
      // 
      this.cbRemovePrefix.AutoSize = true;
      this.cbRemovePrefix.BaseText = "Remove this";
      this.cbRemovePrefix.DefaultValue = "Remove this";
      this.cbRemovePrefix.LocalizeID = 670;
      this.cbRemovePrefix.Location = new System.Drawing.Point(0, 3);
      this.cbRemovePrefix.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.cbRemovePrefix.Name = "cbRemovePrefix";
      this.cbRemovePrefix.Size = new System.Drawing.Size(115, 25);
      this.cbRemovePrefix.TabIndex = 8;
      this.cbRemovePrefix.UseVisualStyleBackColor = true;
      // 
      // lblPrefix
      // 
      this.lblPrefix.AutoSize = true;
      this.lblPrefix.BaseText = "prefix";
      this.lblPrefix.DefaultValue = "prefix";
      this.lblPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblPrefix.LocalizeID = 671;
      this.lblPrefix.Location = new System.Drawing.Point(115, 4);
      this.lblPrefix.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.lblPrefix.Name = "lblPrefix";
      this.lblPrefix.Size = new System.Drawing.Size(55, 21);
      this.lblPrefix.TabIndex = 10;
      this.lblPrefix.Click += new System.EventHandler(this.lblPrefix_Click);
      // 
      // lblPrefixFromSymolNameOfCopiedOrders
      // 
      this.lblPrefixFromSymolNameOfCopiedOrders.AutoSize = true;
      this.lblPrefixFromSymolNameOfCopiedOrders.BaseText = "from symbol name of copied orders:";
      this.lblPrefixFromSymolNameOfCopiedOrders.DefaultValue = "from symbol name of copied orders:";
      this.lblPrefixFromSymolNameOfCopiedOrders.LocalizeID = 673;
      this.lblPrefixFromSymolNameOfCopiedOrders.Location = new System.Drawing.Point(170, 4);
      this.lblPrefixFromSymolNameOfCopiedOrders.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.lblPrefixFromSymolNameOfCopiedOrders.Name = "lblPrefixFromSymolNameOfCopiedOrders";
      this.lblPrefixFromSymolNameOfCopiedOrders.Size = new System.Drawing.Size(262, 21);
      this.lblPrefixFromSymolNameOfCopiedOrders.TabIndex = 11;
      this.lblPrefixFromSymolNameOfCopiedOrders.Click += new System.EventHandler(this.lblPrefix_Click);
      // 
      // tbPrefix
      // 
      this.tbPrefix.BackColor = System.Drawing.Color.White;
      this.tbPrefix.BackgroundWorkerSearch = null;
      this.tbPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbPrefix.Location = new System.Drawing.Point(432, 0);
      this.tbPrefix.Margin = new System.Windows.Forms.Padding(0, 0, 2, 3);
      this.tbPrefix.Name = "tbPrefix";
      this.tbPrefix.ProgressBarColor = System.Drawing.Color.LightGreen;
      this.tbPrefix.Size = new System.Drawing.Size(79, 30);
      this.tbPrefix.TabIndex = 9;
      this.tbPrefix.TextFormat = "";
      this.tbPrefix.Enter += new System.EventHandler(this.lblPrefix_Click);
      // 
      // flpSuffix
      // 
      this.flpSuffix.Controls.Add(this.cbRemoveSuffix);
      this.flpSuffix.Controls.Add(this.lblSuffix);
      this.flpSuffix.Controls.Add(this.lblSuffixFromSymolNameOfCopiedOrders);
      this.flpSuffix.Controls.Add(this.tbSuffix);
      this.flpSuffix.Location = new System.Drawing.Point(11, 107);
      this.flpSuffix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.flpSuffix.Name = "flpSuffix";
      this.flpSuffix.Size = new System.Drawing.Size(599, 38);
      this.flpSuffix.TabIndex = 10;
      // 
      // cbRemoveSuffix
      // 
      this.cbRemoveSuffix.AutoSize = true;
      this.cbRemoveSuffix.BaseText = "Remove this";
      this.cbRemoveSuffix.DefaultValue = "Remove this";
      this.cbRemoveSuffix.LocalizeID = 670;
      this.cbRemoveSuffix.Location = new System.Drawing.Point(0, 3);
      this.cbRemoveSuffix.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.cbRemoveSuffix.Name = "cbRemoveSuffix";
      this.cbRemoveSuffix.Size = new System.Drawing.Size(115, 25);
      this.cbRemoveSuffix.TabIndex = 8;
      this.cbRemoveSuffix.UseVisualStyleBackColor = true;
      // 
      // lblSuffix
      // 
      this.lblSuffix.AutoSize = true;
      this.lblSuffix.BaseText = "suffix";
      this.lblSuffix.DefaultValue = "suffix";
      this.lblSuffix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblSuffix.LocalizeID = 672;
      this.lblSuffix.Location = new System.Drawing.Point(115, 4);
      this.lblSuffix.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.lblSuffix.Name = "lblSuffix";
      this.lblSuffix.Size = new System.Drawing.Size(53, 21);
      this.lblSuffix.TabIndex = 10;
      this.lblSuffix.Click += new System.EventHandler(this.lblSuffix_Click);
      // 
      // lblSuffixFromSymolNameOfCopiedOrders
      // 
      this.lblSuffixFromSymolNameOfCopiedOrders.AutoSize = true;
      this.lblSuffixFromSymolNameOfCopiedOrders.BaseText = "from symbol name of copied orders:";
      this.lblSuffixFromSymolNameOfCopiedOrders.DefaultValue = "from symbol name of copied orders:";
      this.lblSuffixFromSymolNameOfCopiedOrders.LocalizeID = 673;
      this.lblSuffixFromSymolNameOfCopiedOrders.Location = new System.Drawing.Point(169, 4);
      this.lblSuffixFromSymolNameOfCopiedOrders.Margin = new System.Windows.Forms.Padding(1, 4, 0, 0);
      this.lblSuffixFromSymolNameOfCopiedOrders.Name = "lblSuffixFromSymolNameOfCopiedOrders";
      this.lblSuffixFromSymolNameOfCopiedOrders.Size = new System.Drawing.Size(262, 21);
      this.lblSuffixFromSymolNameOfCopiedOrders.TabIndex = 11;
      this.lblSuffixFromSymolNameOfCopiedOrders.Click += new System.EventHandler(this.lblSuffix_Click);
      // 
      // tbSuffix
      // 
      this.tbSuffix.BackColor = System.Drawing.Color.White;
      this.tbSuffix.BackgroundWorkerSearch = null;
      this.tbSuffix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbSuffix.Location = new System.Drawing.Point(431, 0);
      this.tbSuffix.Margin = new System.Windows.Forms.Padding(0, 0, 2, 3);
      this.tbSuffix.Name = "tbSuffix";
      this.tbSuffix.ProgressBarColor = System.Drawing.Color.LightGreen;
      this.tbSuffix.Size = new System.Drawing.Size(79, 30);
      this.tbSuffix.TabIndex = 9;
      this.tbSuffix.TextFormat = "";
      this.tbSuffix.Enter += new System.EventHandler(this.lblSuffix_Click);
      // 
      // infoManualSymbolNameManagementNotice
      // 
      this.infoManualSymbolNameManagementNotice.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.infoManualSymbolNameManagementNotice.DefaultValue = "(use these options only if Copier cannot adjust symbol names automatically)";
      this.infoManualSymbolNameManagementNotice.Dock = System.Windows.Forms.DockStyle.Top;
      this.infoManualSymbolNameManagementNotice.LocalizeID = 660;
      this.infoManualSymbolNameManagementNotice.Location = new System.Drawing.Point(2, 25);
      this.infoManualSymbolNameManagementNotice.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
      this.infoManualSymbolNameManagementNotice.Name = "infoManualSymbolNameManagementNotice";
      this.infoManualSymbolNameManagementNotice.Size = new System.Drawing.Size(611, 27);
      this.infoManualSymbolNameManagementNotice.TabIndex = 7;
      // 
      // infoItIsNotRecommended
      // 
      this.infoItIsNotRecommended.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.infoItIsNotRecommended.DefaultValue = "It is not recommended to change these settings.";
      this.infoItIsNotRecommended.LocalizeID = 651;
      this.infoItIsNotRecommended.Location = new System.Drawing.Point(27, 45);
      this.infoItIsNotRecommended.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.infoItIsNotRecommended.Name = "infoItIsNotRecommended";
      this.infoItIsNotRecommended.Size = new System.Drawing.Size(634, 33);
      this.infoItIsNotRecommended.TabIndex = 17;
      // 
      // infoAdvancedLog
      // 
      this.infoAdvancedLog.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.infoAdvancedLog.DefaultValue = resources.GetString("infoAdvancedLog.DefaultValue");
      this.infoAdvancedLog.LocalizeID = 674;
      this.infoAdvancedLog.Location = new System.Drawing.Point(30, 336);
      this.infoAdvancedLog.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.infoAdvancedLog.Name = "infoAdvancedLog";
      this.infoAdvancedLog.Size = new System.Drawing.Size(609, 65);
      this.infoAdvancedLog.TabIndex = 18;
      this.infoAdvancedLog.Visible = false;
      // 
      // SourceConfigurationPage_Advanced
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 21F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BaseText = "Advanced settings";
      this.Controls.Add(this.infoAdvancedLog);
      this.Controls.Add(this.cbWriteAdvancedLogs);
      this.Controls.Add(this.infoItIsNotRecommended);
      this.Controls.Add(this.cbShowInfoLabelsOnChart);
      this.Controls.Add(this.gbManualSymbolNameManagement);
      this.DefaultValue = "Advanced settings";
      this.LocalizeID = 650;
      this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.MaximumSize = new System.Drawing.Size(693, 580);
      this.Name = "SourceConfigurationPage_Advanced";
      this.Size = new System.Drawing.Size(693, 580);
      this.Controls.SetChildIndex(this.gbManualSymbolNameManagement, 0);
      this.Controls.SetChildIndex(this.cbShowInfoLabelsOnChart, 0);
      this.Controls.SetChildIndex(this.infoItIsNotRecommended, 0);
      this.Controls.SetChildIndex(this.cbWriteAdvancedLogs, 0);
      this.Controls.SetChildIndex(this.infoAdvancedLog, 0);
      this.gbManualSymbolNameManagement.ResumeLayout(false);
      this.flpPrefix.ResumeLayout(false);
      this.flpPrefix.PerformLayout();
      this.flpSuffix.ResumeLayout(false);
      this.flpSuffix.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbWriteAdvancedLogs;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbShowInfoLabelsOnChart;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbManualSymbolNameManagement;
    private System.Windows.Forms.FlowLayoutPanel flpPrefix;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbRemovePrefix;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblPrefix;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblPrefixFromSymolNameOfCopiedOrders;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox tbPrefix;
    private System.Windows.Forms.FlowLayoutPanel flpSuffix;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbRemoveSuffix;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSuffix;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSuffixFromSymolNameOfCopiedOrders;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox tbSuffix;
    private NorraLio.Lib.UserControls.InformationPanel infoManualSymbolNameManagementNotice;
    private NorraLio.Lib.UserControls.InformationPanel infoItIsNotRecommended;
    private NorraLio.Lib.UserControls.InformationPanel infoAdvancedLog;
  }
}
