namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
	partial class ReceiverConfigurationPage_SLTP
	{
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
			this.rbSamePipsDifference = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
			this.rbAdjustSLTP = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
			this.gbSLTPDetails = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
			this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.newStyleLabel1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
			this.nupFixedSL = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
			this.newStyleLabel2 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
			this.newStyleLabel3 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
			this.nupFixedTP = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
			this.newStyleLabel4 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.rbPlaceAtExactPrices = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
			this.newStyleHelpIcon3 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.rbSetFixed = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
			this.newStyleHelpIcon4 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.rbIgnoreSLTP = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
			this.newStyleHelpIcon2 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
			this.newStyleHelpIcon1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
			this.newStyleHelpIcon6 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
			this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
			this.gbSLTPDetails.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupFixedSL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupFixedTP)).BeginInit();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.flowLayoutPanel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// rbSamePipsDifference
			// 
			this.rbSamePipsDifference.AutoSize = true;
			this.rbSamePipsDifference.BaseText = "Place Stop Loss / Take Profit at the same distance from entry price like on Sour" +
    "ce account";
			this.rbSamePipsDifference.Checked = true;
			this.rbSamePipsDifference.DefaultValue = "Place Stop Loss / Take Profit at the same distance from entry price like on Sour" +
    "ce account";
			this.rbSamePipsDifference.GroupName = "SLTPMode";
			this.rbSamePipsDifference.LocalizeID = 531;
			this.rbSamePipsDifference.Location = new System.Drawing.Point(2, 3);
			this.rbSamePipsDifference.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.rbSamePipsDifference.Name = "rbSamePipsDifference";
			this.rbSamePipsDifference.Size = new System.Drawing.Size(644, 25);
			this.rbSamePipsDifference.TabIndex = 1;
			this.rbSamePipsDifference.TabStop = true;
			this.rbSamePipsDifference.UseVisualStyleBackColor = true;
			// 
			// rbAdjustSLTP
			// 
			this.rbAdjustSLTP.AutoSize = true;
			this.rbAdjustSLTP.BaseText = "Adjust Stop Loss / Take Profit";
			this.rbAdjustSLTP.DefaultValue = "Adjust Stop Loss / Take Profit";
			this.rbAdjustSLTP.GroupName = "SLTPMode";
			this.rbAdjustSLTP.LocalizeID = 532;
			this.rbAdjustSLTP.Location = new System.Drawing.Point(2, 3);
			this.rbAdjustSLTP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.rbAdjustSLTP.Name = "rbAdjustSLTP";
			this.rbAdjustSLTP.Size = new System.Drawing.Size(231, 25);
			this.rbAdjustSLTP.TabIndex = 2;
			this.rbAdjustSLTP.TabStop = true;
			this.rbAdjustSLTP.UseVisualStyleBackColor = true;
			this.rbAdjustSLTP.CheckedChanged += new System.EventHandler(this.rbAdjustSLTP_CheckedChanged);
			// 
			// gbSLTPDetails
			// 
			this.gbSLTPDetails.BaseText = "SL/TP management details";
			this.gbSLTPDetails.Controls.Add(this.flowLayoutPanel5);
			this.gbSLTPDetails.Controls.Add(this.flowLayoutPanel3);
			this.gbSLTPDetails.Controls.Add(this.flowLayoutPanel2);
			this.gbSLTPDetails.Controls.Add(this.flowLayoutPanel1);
			this.gbSLTPDetails.DefaultValue = "SL/TP management details";
			this.gbSLTPDetails.LocalizeID = 533;
			this.gbSLTPDetails.Location = new System.Drawing.Point(44, 164);
			this.gbSLTPDetails.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gbSLTPDetails.Name = "gbSLTPDetails";
			this.gbSLTPDetails.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gbSLTPDetails.Size = new System.Drawing.Size(578, 248);
			this.gbSLTPDetails.TabIndex = 3;
			this.gbSLTPDetails.TabStop = false;
			this.gbSLTPDetails.Visible = false;
			// 
			// flowLayoutPanel5
			// 
			this.flowLayoutPanel5.Controls.Add(this.newStyleLabel1);
			this.flowLayoutPanel5.Controls.Add(this.nupFixedSL);
			this.flowLayoutPanel5.Controls.Add(this.newStyleLabel2);
			this.flowLayoutPanel5.Controls.Add(this.newStyleLabel3);
			this.flowLayoutPanel5.Controls.Add(this.nupFixedTP);
			this.flowLayoutPanel5.Controls.Add(this.newStyleLabel4);
			this.flowLayoutPanel5.Location = new System.Drawing.Point(46, 181);
			this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new System.Drawing.Size(527, 34);
			this.flowLayoutPanel5.TabIndex = 11;
			// 
			// newStyleLabel1
			// 
			this.newStyleLabel1.AutoSize = true;
			this.newStyleLabel1.BaseText = "Stop Loss = ";
			this.newStyleLabel1.DefaultValue = "Stop Loss = ";
			this.newStyleLabel1.LocalizeID = 537;
			this.newStyleLabel1.Location = new System.Drawing.Point(2, 2);
			this.newStyleLabel1.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
			this.newStyleLabel1.Name = "newStyleLabel1";
			this.newStyleLabel1.Size = new System.Drawing.Size(96, 21);
			this.newStyleLabel1.TabIndex = 11;
			// 
			// nupFixedSL
			// 
			this.nupFixedSL.Location = new System.Drawing.Point(98, 0);
			this.nupFixedSL.Margin = new System.Windows.Forms.Padding(0);
			this.nupFixedSL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nupFixedSL.Name = "nupFixedSL";
			this.nupFixedSL.Size = new System.Drawing.Size(53, 29);
			this.nupFixedSL.TabIndex = 15;
			this.nupFixedSL.ValueChanged += new System.EventHandler(this.fixedSLTPValuesInteraction);
			this.nupFixedSL.Enter += new System.EventHandler(this.fixedSLTPValuesInteraction);
			// 
			// newStyleLabel2
			// 
			this.newStyleLabel2.AutoSize = true;
			this.newStyleLabel2.BaseText = "pips.";
			this.newStyleLabel2.DefaultValue = "pips.";
			this.newStyleLabel2.LocalizeID = -1;
			this.newStyleLabel2.Location = new System.Drawing.Point(151, 2);
			this.newStyleLabel2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.newStyleLabel2.Name = "newStyleLabel2";
			this.newStyleLabel2.Size = new System.Drawing.Size(42, 21);
			this.newStyleLabel2.TabIndex = 12;
			// 
			// newStyleLabel3
			// 
			this.newStyleLabel3.AutoSize = true;
			this.newStyleLabel3.BaseText = "Take Profit =";
			this.newStyleLabel3.DefaultValue = "Take Profit =";
			this.newStyleLabel3.LocalizeID = 538;
			this.newStyleLabel3.Location = new System.Drawing.Point(193, 2);
			this.newStyleLabel3.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.newStyleLabel3.Name = "newStyleLabel3";
			this.newStyleLabel3.Size = new System.Drawing.Size(99, 21);
			this.newStyleLabel3.TabIndex = 13;
			// 
			// nupFixedTP
			// 
			this.nupFixedTP.Location = new System.Drawing.Point(292, 0);
			this.nupFixedTP.Margin = new System.Windows.Forms.Padding(0);
			this.nupFixedTP.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nupFixedTP.Name = "nupFixedTP";
			this.nupFixedTP.Size = new System.Drawing.Size(52, 29);
			this.nupFixedTP.TabIndex = 15;
			this.nupFixedTP.ValueChanged += new System.EventHandler(this.fixedSLTPValuesInteraction);
			this.nupFixedTP.Enter += new System.EventHandler(this.fixedSLTPValuesInteraction);
			// 
			// newStyleLabel4
			// 
			this.newStyleLabel4.AutoSize = true;
			this.newStyleLabel4.BaseText = "pips.";
			this.newStyleLabel4.DefaultValue = "pips.";
			this.newStyleLabel4.LocalizeID = 389;
			this.newStyleLabel4.Location = new System.Drawing.Point(344, 2);
			this.newStyleLabel4.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
			this.newStyleLabel4.Name = "newStyleLabel4";
			this.newStyleLabel4.Size = new System.Drawing.Size(42, 21);
			this.newStyleLabel4.TabIndex = 14;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.rbPlaceAtExactPrices);
			this.flowLayoutPanel3.Controls.Add(this.newStyleHelpIcon3);
			this.flowLayoutPanel3.Location = new System.Drawing.Point(26, 89);
			this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(546, 47);
			this.flowLayoutPanel3.TabIndex = 10;
			// 
			// rbPlaceAtExactPrices
			// 
			this.rbPlaceAtExactPrices.AutoSize = true;
			this.rbPlaceAtExactPrices.BaseText = "Place SL/TP exactly at Source account prices (even if entry price differs)";
			this.rbPlaceAtExactPrices.DefaultValue = "Place SL/TP exactly at Source account prices (even if entry price differs)";
			this.rbPlaceAtExactPrices.GroupName = "SLTPDetails";
			this.rbPlaceAtExactPrices.LocalizeID = 535;
			this.rbPlaceAtExactPrices.Location = new System.Drawing.Point(2, 3);
			this.rbPlaceAtExactPrices.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.rbPlaceAtExactPrices.Name = "rbPlaceAtExactPrices";
			this.rbPlaceAtExactPrices.Size = new System.Drawing.Size(517, 25);
			this.rbPlaceAtExactPrices.TabIndex = 4;
			this.rbPlaceAtExactPrices.UseVisualStyleBackColor = true;
			// 
			// newStyleHelpIcon3
			// 
			this.newStyleHelpIcon3.BaseText = "Localization Error: text is not set";
			this.newStyleHelpIcon3.DefaultValue = "Localization Error: text is not set";
			this.newStyleHelpIcon3.LocalizeID = -1;
			this.newStyleHelpIcon3.Location = new System.Drawing.Point(3, 36);
			this.newStyleHelpIcon3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.newStyleHelpIcon3.MaximumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon3.MinimumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon3.Name = "newStyleHelpIcon3";
			this.newStyleHelpIcon3.ShowDefaultMessage = true;
			this.newStyleHelpIcon3.Size = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon3.TabIndex = 5;
			this.newStyleHelpIcon3.TooltipMessage = "Localization Error: text is not set";
			this.newStyleHelpIcon3.Visible = false;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.rbSetFixed);
			this.flowLayoutPanel2.Controls.Add(this.newStyleHelpIcon4);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(26, 147);
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(530, 32);
			this.flowLayoutPanel2.TabIndex = 9;
			// 
			// rbSetFixed
			// 
			this.rbSetFixed.AutoSize = true;
			this.rbSetFixed.BaseText = "Set fixed SL/TP in pips.";
			this.rbSetFixed.DefaultValue = "Set fixed SL/TP in pips.";
			this.rbSetFixed.GroupName = "SLTPDetails";
			this.rbSetFixed.LocalizeID = 536;
			this.rbSetFixed.Location = new System.Drawing.Point(2, 3);
			this.rbSetFixed.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.rbSetFixed.Name = "rbSetFixed";
			this.rbSetFixed.Size = new System.Drawing.Size(184, 25);
			this.rbSetFixed.TabIndex = 6;
			this.rbSetFixed.UseVisualStyleBackColor = true;
			// 
			// newStyleHelpIcon4
			// 
			this.newStyleHelpIcon4.BaseText = "Localization Error: text is not set";
			this.newStyleHelpIcon4.DefaultValue = "Localization Error: text is not set";
			this.newStyleHelpIcon4.LocalizeID = -1;
			this.newStyleHelpIcon4.Location = new System.Drawing.Point(191, 5);
			this.newStyleHelpIcon4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.newStyleHelpIcon4.MaximumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon4.MinimumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon4.Name = "newStyleHelpIcon4";
			this.newStyleHelpIcon4.ShowDefaultMessage = true;
			this.newStyleHelpIcon4.Size = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon4.TabIndex = 5;
			this.newStyleHelpIcon4.TooltipMessage = "Localization Error: text is not set";
			this.newStyleHelpIcon4.Visible = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.rbIgnoreSLTP);
			this.flowLayoutPanel1.Controls.Add(this.newStyleHelpIcon2);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(26, 28);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(530, 45);
			this.flowLayoutPanel1.TabIndex = 8;
			// 
			// rbIgnoreSLTP
			// 
			this.rbIgnoreSLTP.AutoSize = true;
			this.rbIgnoreSLTP.BaseText = "Open copied orders without SL/TP";
			this.rbIgnoreSLTP.DefaultValue = "Open copied orders without SL/TP";
			this.rbIgnoreSLTP.GroupName = "SLTPDetails";
			this.rbIgnoreSLTP.LocalizeID = 534;
			this.rbIgnoreSLTP.Location = new System.Drawing.Point(2, 3);
			this.rbIgnoreSLTP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.rbIgnoreSLTP.Name = "rbIgnoreSLTP";
			this.rbIgnoreSLTP.Size = new System.Drawing.Size(266, 25);
			this.rbIgnoreSLTP.TabIndex = 5;
			this.rbIgnoreSLTP.UseVisualStyleBackColor = true;
			// 
			// newStyleHelpIcon2
			// 
			this.newStyleHelpIcon2.BaseText = "Localization Error: text is not set";
			this.newStyleHelpIcon2.DefaultValue = "Localization Error: text is not set";
			this.newStyleHelpIcon2.LocalizeID = -1;
			this.newStyleHelpIcon2.Location = new System.Drawing.Point(273, 5);
			this.newStyleHelpIcon2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.newStyleHelpIcon2.MaximumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon2.MinimumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon2.Name = "newStyleHelpIcon2";
			this.newStyleHelpIcon2.ShowDefaultMessage = true;
			this.newStyleHelpIcon2.Size = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon2.TabIndex = 5;
			this.newStyleHelpIcon2.TooltipMessage = "Localization Error: text is not set";
			this.newStyleHelpIcon2.Visible = false;
			// 
			// newStyleHelpIcon1
			// 
			this.newStyleHelpIcon1.BaseText = "Localization Error: text is not set";
			this.newStyleHelpIcon1.DefaultValue = "Localization Error: text is not set";
			this.newStyleHelpIcon1.LocalizeID = -1;
			this.newStyleHelpIcon1.Location = new System.Drawing.Point(3, 36);
			this.newStyleHelpIcon1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.newStyleHelpIcon1.MaximumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon1.MinimumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon1.Name = "newStyleHelpIcon1";
			this.newStyleHelpIcon1.ShowDefaultMessage = true;
			this.newStyleHelpIcon1.Size = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon1.TabIndex = 4;
			this.newStyleHelpIcon1.TooltipMessage = "Localization Error: text is not set";
			this.newStyleHelpIcon1.Visible = false;
			// 
			// newStyleHelpIcon6
			// 
			this.newStyleHelpIcon6.BaseText = "Localization Error: text is not set";
			this.newStyleHelpIcon6.DefaultValue = "Localization Error: text is not set";
			this.newStyleHelpIcon6.LocalizeID = -1;
			this.newStyleHelpIcon6.Location = new System.Drawing.Point(238, 5);
			this.newStyleHelpIcon6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.newStyleHelpIcon6.MaximumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon6.MinimumSize = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon6.Name = "newStyleHelpIcon6";
			this.newStyleHelpIcon6.ShowDefaultMessage = true;
			this.newStyleHelpIcon6.Size = new System.Drawing.Size(23, 27);
			this.newStyleHelpIcon6.TabIndex = 5;
			this.newStyleHelpIcon6.TooltipMessage = "Localization Error: text is not set";
			this.newStyleHelpIcon6.Visible = false;
			// 
			// flowLayoutPanel6
			// 
			this.flowLayoutPanel6.Controls.Add(this.rbSamePipsDifference);
			this.flowLayoutPanel6.Controls.Add(this.newStyleHelpIcon1);
			this.flowLayoutPanel6.Location = new System.Drawing.Point(41, 62);
			this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new System.Drawing.Size(616, 35);
			this.flowLayoutPanel6.TabIndex = 6;
			// 
			// flowLayoutPanel7
			// 
			this.flowLayoutPanel7.Controls.Add(this.rbAdjustSLTP);
			this.flowLayoutPanel7.Controls.Add(this.newStyleHelpIcon6);
			this.flowLayoutPanel7.Location = new System.Drawing.Point(41, 92);
			this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.flowLayoutPanel7.Name = "flowLayoutPanel7";
			this.flowLayoutPanel7.Size = new System.Drawing.Size(280, 38);
			this.flowLayoutPanel7.TabIndex = 7;
			// 
			// ReceiverConfigurationPage_SLTP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BaseText = "Stop Loss / Take Profit";
			this.Controls.Add(this.flowLayoutPanel7);
			this.Controls.Add(this.flowLayoutPanel6);
			this.Controls.Add(this.gbSLTPDetails);
			this.DefaultValue = "Stop Loss / Take Profit";
			this.LocalizeID = 530;
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.MaximumSize = new System.Drawing.Size(693, 580);
			this.Name = "ReceiverConfigurationPage_SLTP";
			this.Size = new System.Drawing.Size(693, 580);
			this.Controls.SetChildIndex(this.gbSLTPDetails, 0);
			this.Controls.SetChildIndex(this.flowLayoutPanel6, 0);
			this.Controls.SetChildIndex(this.flowLayoutPanel7, 0);
			this.gbSLTPDetails.ResumeLayout(false);
			this.flowLayoutPanel5.ResumeLayout(false);
			this.flowLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupFixedSL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupFixedTP)).EndInit();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel6.ResumeLayout(false);
			this.flowLayoutPanel6.PerformLayout();
			this.flowLayoutPanel7.ResumeLayout(false);
			this.flowLayoutPanel7.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbSamePipsDifference;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbAdjustSLTP;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbSLTPDetails;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbSetFixed;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbIgnoreSLTP;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbPlaceAtExactPrices;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel1;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupFixedSL;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel2;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel3;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupFixedTP;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon newStyleHelpIcon1;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon newStyleHelpIcon3;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon newStyleHelpIcon4;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon newStyleHelpIcon2;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon newStyleHelpIcon6;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
	}
}
