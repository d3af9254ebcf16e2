namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
	using System.ComponentModel;

	partial class ReceiverConfigurationPage_ReverseMode
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected
			override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ReceiverConfigurationPage_ReverseMode));
      this.rbDisableReveseMode = new NorraLio.Lib.LocalizableControls.LocalizableRadioButton();
      this.rbEnableReverseMode = new NorraLio.Lib.LocalizableControls.LocalizableRadioButton();
      this.linkWhatIsReverseMode = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
      this.gbReverseModeDetails = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
      this.HelpIconNew = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
      this.cbConsiderSpreadsForPending = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.cbReverseSLTP = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
      this.hlpIcnDirectMode = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
      this.hlpIcnReverseMode = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.gbReverseModeDetails.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // rbDisableReveseMode
      // 
      this.rbDisableReveseMode.AutoSize = true;
      this.rbDisableReveseMode.BaseText = "I do not want to use Reverse Mode. Copy the same order types from Source account";
      this.rbDisableReveseMode.Checked = true;
      this.rbDisableReveseMode.DefaultValue = "I do not want to use Reverse Mode. Copy the same order types from Source account";
      this.rbDisableReveseMode.LocalizeID = 501;
      this.rbDisableReveseMode.Location = new System.Drawing.Point(2, 3);
      this.rbDisableReveseMode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.rbDisableReveseMode.Name = "rbDisableReveseMode";
      this.rbDisableReveseMode.Size = new System.Drawing.Size(609, 25);
      this.rbDisableReveseMode.TabIndex = 1;
      this.rbDisableReveseMode.TabStop = true;
      this.rbDisableReveseMode.UseVisualStyleBackColor = true;
      this.rbDisableReveseMode.CheckedChanged += new System.EventHandler(this.rbDisableReveseMode_CheckedChanged);
      // 
      // rbEnableReverseMode
      // 
      this.rbEnableReverseMode.BaseText = "Use Reverse Mode. Copy opposite orders from Source account (BUY is copied as SELL " 
        + "and vice versa)";
      this.rbEnableReverseMode.DefaultValue = "Use Reverse Mode. Copy opposite orders from Source account (BUY is copied as SELL " 
        + "and vice versa)";
      this.rbEnableReverseMode.LocalizeID = 502;
      this.rbEnableReverseMode.Location = new System.Drawing.Point(2, 3);
      this.rbEnableReverseMode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.rbEnableReverseMode.Name = "rbEnableReverseMode";
      this.rbEnableReverseMode.Size = new System.Drawing.Size(471, 52);
      this.rbEnableReverseMode.TabIndex = 2;
      this.rbEnableReverseMode.UseVisualStyleBackColor = true;
      this.rbEnableReverseMode.CheckedChanged += new System.EventHandler(this.rbEnableReverseMode_CheckedChanged);
      // 
      // linkWhatIsReverseMode
      // 
      this.linkWhatIsReverseMode.AutoSize = true;
      this.linkWhatIsReverseMode.BaseText = "What is Reverse Mode?";
      this.linkWhatIsReverseMode.DefaultValue = "What is Reverse Mode?";
      this.linkWhatIsReverseMode.LocalizeID = 503;
      this.linkWhatIsReverseMode.Location = new System.Drawing.Point(60, 173);
      this.linkWhatIsReverseMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.linkWhatIsReverseMode.Name = "linkWhatIsReverseMode";
      this.linkWhatIsReverseMode.Size = new System.Drawing.Size(172, 21);
      this.linkWhatIsReverseMode.TabIndex = 4;
      this.linkWhatIsReverseMode.TabStop = true;
      this.linkWhatIsReverseMode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWhatIsReverseMode_LinkClicked);
      // 
      // gbReverseModeDetails
      // 
      this.gbReverseModeDetails.BaseText = "Reverse Mode details";
      this.gbReverseModeDetails.Controls.Add(this.HelpIconNew);
      this.gbReverseModeDetails.Controls.Add(this.cbConsiderSpreadsForPending);
      this.gbReverseModeDetails.Controls.Add(this.cbReverseSLTP);
      this.gbReverseModeDetails.DefaultValue = "Reverse Mode details";
      this.gbReverseModeDetails.LocalizeID = 504;
      this.gbReverseModeDetails.Location = new System.Drawing.Point(50, 213);
      this.gbReverseModeDetails.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gbReverseModeDetails.Name = "gbReverseModeDetails";
      this.gbReverseModeDetails.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gbReverseModeDetails.Size = new System.Drawing.Size(596, 150);
      this.gbReverseModeDetails.TabIndex = 5;
      this.gbReverseModeDetails.TabStop = false;
      this.gbReverseModeDetails.Visible = false;
      // 
      // HelpIconNew
      // 
      this.HelpIconNew.BaseText = "Localization Error: text is not set";
      this.HelpIconNew.DefaultValue = "Localization Error: text is not set";
      this.HelpIconNew.LocalizeID = -1;
      this.HelpIconNew.Location = new System.Drawing.Point(533, 62);
      this.HelpIconNew.Margin = new System.Windows.Forms.Padding(0);
      this.HelpIconNew.MaximumSize = new System.Drawing.Size(22, 23);
      this.HelpIconNew.MinimumSize = new System.Drawing.Size(23, 23);
      this.HelpIconNew.Name = "HelpIconNew";
      this.HelpIconNew.ShowDefaultMessage = false;
      this.HelpIconNew.Size = new System.Drawing.Size(23, 23);
      this.HelpIconNew.TabIndex = 8;
      this.HelpIconNew.TooltipMessage = "Localization Error: text is not set";
      this.HelpIconNew.ShowHelpMessageNew += new NorraLio.Lib.UserControls.HelpIcon.ShowHelpInfo(this.HelpIconNew_ShowHelpMessageNew);
      // 
      // cbConsiderSpreadsForPending
      // 
      this.cbConsiderSpreadsForPending.AutoSize = true;
      this.cbConsiderSpreadsForPending.BaseText = "Consider spreads in reverse mode for pending orders";
      this.cbConsiderSpreadsForPending.DefaultValue = "Consider spreads in reverse mode for pending orders";
      this.cbConsiderSpreadsForPending.LocalizeID = 506;
      this.cbConsiderSpreadsForPending.Location = new System.Drawing.Point(39, 84);
      this.cbConsiderSpreadsForPending.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.cbConsiderSpreadsForPending.Name = "cbConsiderSpreadsForPending";
      this.cbConsiderSpreadsForPending.Size = new System.Drawing.Size(399, 25);
      this.cbConsiderSpreadsForPending.TabIndex = 1;
      this.cbConsiderSpreadsForPending.UseVisualStyleBackColor = true;
      // 
      // cbReverseSLTP
      // 
      this.cbReverseSLTP.AutoSize = true;
      this.cbReverseSLTP.BaseText = "Reverse Stop Loss and Take Profit";
      this.cbReverseSLTP.Checked = true;
      this.cbReverseSLTP.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbReverseSLTP.DefaultValue = "Reverse Stop Loss and Take Profit";
      this.cbReverseSLTP.LocalizeID = 505;
      this.cbReverseSLTP.Location = new System.Drawing.Point(39, 41);
      this.cbReverseSLTP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.cbReverseSLTP.Name = "cbReverseSLTP";
      this.cbReverseSLTP.Size = new System.Drawing.Size(260, 25);
      this.cbReverseSLTP.TabIndex = 0;
      this.cbReverseSLTP.UseVisualStyleBackColor = true;
      // 
      // hlpIcnDirectMode
      // 
      this.hlpIcnDirectMode.BaseText = "Direct Mode is one of two types of the possible variants to implement the trade. " 
        + "Select the Direct Mode in case you copy the trades from the account of a succe" 
        + "ssful trader.";
      this.hlpIcnDirectMode.DefaultValue = "Direct Mode is one of two types of the possible variants to implement the trade. " 
        + "Select the Direct Mode in case you copy the trades from the account of a succe" 
        + "ssful trader.";
      this.hlpIcnDirectMode.LocalizeID = 507;
      this.hlpIcnDirectMode.Location = new System.Drawing.Point(613, 0);
      this.hlpIcnDirectMode.Margin = new System.Windows.Forms.Padding(0);
      this.hlpIcnDirectMode.MaximumSize = new System.Drawing.Size(22, 23);
      this.hlpIcnDirectMode.MinimumSize = new System.Drawing.Size(23, 23);
      this.hlpIcnDirectMode.Name = "hlpIcnDirectMode";
      this.hlpIcnDirectMode.ShowDefaultMessage = true;
      this.hlpIcnDirectMode.Size = new System.Drawing.Size(23, 23);
      this.hlpIcnDirectMode.TabIndex = 6;
      this.hlpIcnDirectMode.TooltipMessage = "Direct Mode is one of two types of the possible variants to implement the trade. " 
        + "Select the Direct Mode in case you copy the trades from the account of a succe" 
        + "ssful trader.";
      // 
      // hlpIcnReverseMode
      // 
      this.hlpIcnReverseMode.BaseText = resources.GetString("hlpIcnReverseMode.BaseText");
      this.hlpIcnReverseMode.DefaultValue = resources.GetString("hlpIcnReverseMode.DefaultValue");
      this.hlpIcnReverseMode.LocalizeID = 508;
      this.hlpIcnReverseMode.Location = new System.Drawing.Point(475, 0);
      this.hlpIcnReverseMode.Margin = new System.Windows.Forms.Padding(0);
      this.hlpIcnReverseMode.MaximumSize = new System.Drawing.Size(22, 23);
      this.hlpIcnReverseMode.MinimumSize = new System.Drawing.Size(23, 23);
      this.hlpIcnReverseMode.Name = "hlpIcnReverseMode";
      this.hlpIcnReverseMode.ShowDefaultMessage = true;
      this.hlpIcnReverseMode.Size = new System.Drawing.Size(23, 23);
      this.hlpIcnReverseMode.TabIndex = 7;
      this.hlpIcnReverseMode.TooltipMessage = resources.GetString("hlpIcnReverseMode.TooltipMessage");
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.rbDisableReveseMode);
      this.flowLayoutPanel1.Controls.Add(this.hlpIcnDirectMode);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(50, 53);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(712, 36);
      this.flowLayoutPanel1.TabIndex = 8;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.rbEnableReverseMode);
      this.flowLayoutPanel2.Controls.Add(this.hlpIcnReverseMode);
      this.flowLayoutPanel2.Location = new System.Drawing.Point(50, 95);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(710, 60);
      this.flowLayoutPanel2.TabIndex = 9;
      // 
      // ReceiverConfigurationPage_ReverseMode
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BaseText = "Reverse Mode";
      this.Controls.Add(this.flowLayoutPanel2);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.gbReverseModeDetails);
      this.Controls.Add(this.linkWhatIsReverseMode);
      this.DefaultValue = "Reverse Mode";
      this.LocalizeID = 500;
      this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.Name = "ReceiverConfigurationPage_ReverseMode";
      this.Controls.SetChildIndex(this.linkWhatIsReverseMode, 0);
      this.Controls.SetChildIndex(this.gbReverseModeDetails, 0);
      this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
      this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
      this.gbReverseModeDetails.ResumeLayout(false);
      this.gbReverseModeDetails.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
		}

		#endregion
    private NorraLio.Lib.LocalizableControls.LocalizableRadioButton rbDisableReveseMode;
    private NorraLio.Lib.LocalizableControls.LocalizableRadioButton rbEnableReverseMode;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel linkWhatIsReverseMode;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbReverseModeDetails;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbConsiderSpreadsForPending;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbReverseSLTP;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnDirectMode;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnReverseMode;
    private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon HelpIconNew;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
	}
}
