namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    partial class SourceConfigurationPage_LotRiskManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceConfigurationPage_LotRiskManagement));
            this.rbUseCustomLot = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbSendExactLotFromThisSource = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.lblUseExactRecommendation = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblUseCustomRecommendation = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.gbLotManagementSettings = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ipnlNote = new NorraLio.Lib.UserControls.InformationPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbMultiplyEveryLobByDifferentValues = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbMultiplyEveryLot = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.nudLotMultiplierForEachReceiver = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.gbMultiplyEveryLotByDifferentValues = new System.Windows.Forms.GroupBox();
            this.ipnlHintAddMoreReceiverAccounts = new NorraLio.Lib.UserControls.InformationPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ipDoesNotHaveReceivers = new NorraLio.Lib.UserControls.InformationPanel();
            this.gbLotManagementSettings.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotMultiplierForEachReceiver)).BeginInit();
            this.gbMultiplyEveryLotByDifferentValues.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbUseCustomLot
            // 
            this.rbUseCustomLot.AutoSize = true;
            this.rbUseCustomLot.BaseText = "Use custom lot size";
            this.rbUseCustomLot.DefaultValue = "Use custom lot size";
            this.rbUseCustomLot.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.rbUseCustomLot.LocalizeID = 472;
            this.rbUseCustomLot.Location = new System.Drawing.Point(51, 115);
            this.rbUseCustomLot.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbUseCustomLot.Name = "rbUseCustomLot";
            this.rbUseCustomLot.Size = new System.Drawing.Size(191, 29);
            this.rbUseCustomLot.TabIndex = 10;
            this.rbUseCustomLot.UseVisualStyleBackColor = true;
            this.rbUseCustomLot.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // rbSendExactLotFromThisSource
            // 
            this.rbSendExactLotFromThisSource.AutoSize = true;
            this.rbSendExactLotFromThisSource.BaseText = "Send exact lot size from this Source account to all Receiver account(s)";
            this.rbSendExactLotFromThisSource.Checked = true;
            this.rbSendExactLotFromThisSource.DefaultValue = "Send exact lot size from this Source account to all Receiver account(s)";
            this.rbSendExactLotFromThisSource.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.rbSendExactLotFromThisSource.LocalizeID = 464;
            this.rbSendExactLotFromThisSource.Location = new System.Drawing.Point(50, 58);
            this.rbSendExactLotFromThisSource.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbSendExactLotFromThisSource.Name = "rbSendExactLotFromThisSource";
            this.rbSendExactLotFromThisSource.Size = new System.Drawing.Size(614, 29);
            this.rbSendExactLotFromThisSource.TabIndex = 9;
            this.rbSendExactLotFromThisSource.TabStop = true;
            this.rbSendExactLotFromThisSource.UseVisualStyleBackColor = true;
            this.rbSendExactLotFromThisSource.CheckedChanged += new System.EventHandler(this.mainRadioButton_CheckedChanged);
            // 
            // lblUseExactRecommendation
            // 
            this.lblUseExactRecommendation.AutoSize = true;
            this.lblUseExactRecommendation.BaseText = "(Recommended if Source and Receiver accounts have the same balance)";
            this.lblUseExactRecommendation.DefaultValue = "(Recommended if Source and Receiver accounts have the same balance)";
            this.lblUseExactRecommendation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUseExactRecommendation.LocalizeID = 465;
            this.lblUseExactRecommendation.Location = new System.Drawing.Point(65, 86);
            this.lblUseExactRecommendation.Name = "lblUseExactRecommendation";
            this.lblUseExactRecommendation.Size = new System.Drawing.Size(446, 19);
            this.lblUseExactRecommendation.TabIndex = 12;
            // 
            // lblUseCustomRecommendation
            // 
            this.lblUseCustomRecommendation.AutoSize = true;
            this.lblUseCustomRecommendation.BaseText = "(If Source and Receiver accounts have different balance)";
            this.lblUseCustomRecommendation.DefaultValue = "(If Source and Receiver accounts have different balance)";
            this.lblUseCustomRecommendation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUseCustomRecommendation.LocalizeID = 473;
            this.lblUseCustomRecommendation.Location = new System.Drawing.Point(68, 143);
            this.lblUseCustomRecommendation.Name = "lblUseCustomRecommendation";
            this.lblUseCustomRecommendation.Size = new System.Drawing.Size(347, 19);
            this.lblUseCustomRecommendation.TabIndex = 13;
            // 
            // gbLotManagementSettings
            // 
            this.gbLotManagementSettings.BaseText = "Lot management settings";
            this.gbLotManagementSettings.Controls.Add(this.flowLayoutPanel2);
            this.gbLotManagementSettings.DefaultValue = "Lot management settings";
            this.gbLotManagementSettings.LocalizeID = 466;
            this.gbLotManagementSettings.Location = new System.Drawing.Point(40, 173);
            this.gbLotManagementSettings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbLotManagementSettings.Name = "gbLotManagementSettings";
            this.gbLotManagementSettings.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbLotManagementSettings.Size = new System.Drawing.Size(708, 392);
            this.gbLotManagementSettings.TabIndex = 14;
            this.gbLotManagementSettings.TabStop = false;
            this.gbLotManagementSettings.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.ipnlNote);
            this.flowLayoutPanel2.Controls.Add(this.panel1);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 28);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(688, 361);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // ipnlNote
            // 
            this.ipnlNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ipnlNote.DefaultValue = resources.GetString("ipnlNote.DefaultValue");
            this.ipnlNote.LocalizeID = 469;
            this.ipnlNote.Location = new System.Drawing.Point(3, 5);
            this.ipnlNote.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ipnlNote.Name = "ipnlNote";
            this.ipnlNote.Size = new System.Drawing.Size(682, 82);
            this.ipnlNote.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Controls.Add(this.flowLayoutPanel3);
            this.panel1.Controls.Add(this.gbMultiplyEveryLotByDifferentValues);
            this.panel1.Location = new System.Drawing.Point(2, 95);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 263);
            this.panel1.TabIndex = 6;
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.rbMultiplyEveryLobByDifferentValues);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(11, 42);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(659, 34);
            this.flowLayoutPanel4.TabIndex = 6;
            // 
            // rbMultiplyEveryLobByDifferentValues
            // 
            this.rbMultiplyEveryLobByDifferentValues.AutoSize = true;
            this.rbMultiplyEveryLobByDifferentValues.BaseText = "Multiply every lot size by different values for each slave account";
            this.rbMultiplyEveryLobByDifferentValues.DefaultValue = "Multiply every lot size by different values for each slave account";
            this.rbMultiplyEveryLobByDifferentValues.GroupName = "1";
            this.rbMultiplyEveryLobByDifferentValues.LocalizeID = 468;
            this.rbMultiplyEveryLobByDifferentValues.Location = new System.Drawing.Point(2, 3);
            this.rbMultiplyEveryLobByDifferentValues.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbMultiplyEveryLobByDifferentValues.Name = "rbMultiplyEveryLobByDifferentValues";
            this.rbMultiplyEveryLobByDifferentValues.Size = new System.Drawing.Size(468, 25);
            this.rbMultiplyEveryLobByDifferentValues.TabIndex = 4;
            this.rbMultiplyEveryLobByDifferentValues.TabStop = true;
            this.rbMultiplyEveryLobByDifferentValues.UseVisualStyleBackColor = true;
            this.rbMultiplyEveryLobByDifferentValues.CheckedChanged += new System.EventHandler(this.MultiplyEveryLot_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.rbMultiplyEveryLot);
            this.flowLayoutPanel3.Controls.Add(this.nudLotMultiplierForEachReceiver);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(11, 4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(659, 36);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // rbMultiplyEveryLot
            // 
            this.rbMultiplyEveryLot.AutoSize = true;
            this.rbMultiplyEveryLot.BaseText = "Multiply every lot by";
            this.rbMultiplyEveryLot.DefaultValue = "Multiply every lot by";
            this.rbMultiplyEveryLot.GroupName = "1";
            this.rbMultiplyEveryLot.LocalizeID = 467;
            this.rbMultiplyEveryLot.Location = new System.Drawing.Point(2, 3);
            this.rbMultiplyEveryLot.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbMultiplyEveryLot.Name = "rbMultiplyEveryLot";
            this.rbMultiplyEveryLot.Size = new System.Drawing.Size(170, 25);
            this.rbMultiplyEveryLot.TabIndex = 3;
            this.rbMultiplyEveryLot.TabStop = true;
            this.rbMultiplyEveryLot.UseVisualStyleBackColor = true;
            // 
            // nudLotMultiplierForEachReceiver
            // 
            this.nudLotMultiplierForEachReceiver.DecimalPlaces = 2;
            this.nudLotMultiplierForEachReceiver.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudLotMultiplierForEachReceiver.Location = new System.Drawing.Point(176, 3);
            this.nudLotMultiplierForEachReceiver.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nudLotMultiplierForEachReceiver.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudLotMultiplierForEachReceiver.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudLotMultiplierForEachReceiver.Name = "nudLotMultiplierForEachReceiver";
            this.nudLotMultiplierForEachReceiver.Size = new System.Drawing.Size(60, 29);
            this.nudLotMultiplierForEachReceiver.TabIndex = 4;
            this.nudLotMultiplierForEachReceiver.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbMultiplyEveryLotByDifferentValues
            // 
            this.gbMultiplyEveryLotByDifferentValues.Controls.Add(this.ipnlHintAddMoreReceiverAccounts);
            this.gbMultiplyEveryLotByDifferentValues.Controls.Add(this.flowLayoutPanel1);
            this.gbMultiplyEveryLotByDifferentValues.Location = new System.Drawing.Point(2, 66);
            this.gbMultiplyEveryLotByDifferentValues.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbMultiplyEveryLotByDifferentValues.Name = "gbMultiplyEveryLotByDifferentValues";
            this.gbMultiplyEveryLotByDifferentValues.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbMultiplyEveryLotByDifferentValues.Size = new System.Drawing.Size(676, 194);
            this.gbMultiplyEveryLotByDifferentValues.TabIndex = 4;
            this.gbMultiplyEveryLotByDifferentValues.TabStop = false;
            this.gbMultiplyEveryLotByDifferentValues.Visible = false;
            // 
            // ipnlHintAddMoreReceiverAccounts
            // 
            this.ipnlHintAddMoreReceiverAccounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ipnlHintAddMoreReceiverAccounts.DefaultValue = "Hint: you can add more Receiver accounts in copying scheme";
            this.ipnlHintAddMoreReceiverAccounts.LocalizeID = 461;
            this.ipnlHintAddMoreReceiverAccounts.Location = new System.Drawing.Point(6, 159);
            this.ipnlHintAddMoreReceiverAccounts.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ipnlHintAddMoreReceiverAccounts.Name = "ipnlHintAddMoreReceiverAccounts";
            this.ipnlHintAddMoreReceiverAccounts.Size = new System.Drawing.Size(665, 30);
            this.ipnlHintAddMoreReceiverAccounts.TabIndex = 7;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.ipDoesNotHaveReceivers);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(667, 142);
            this.flowLayoutPanel1.TabIndex = 6;
            this.flowLayoutPanel1.Click += new System.EventHandler(this.flowLayoutPanel1_Click);
            // 
            // ipDoesNotHaveReceivers
            // 
            this.ipDoesNotHaveReceivers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ipDoesNotHaveReceivers.DefaultValue = "This Source account does not have Receiver accounts yet, please add Receiver accounts in copying scheme.";
            this.ipDoesNotHaveReceivers.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ipDoesNotHaveReceivers.ForeColor = System.Drawing.Color.Red;
            this.ipDoesNotHaveReceivers.LocalizeID = 462;
            this.ipDoesNotHaveReceivers.Location = new System.Drawing.Point(3, 5);
            this.ipDoesNotHaveReceivers.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ipDoesNotHaveReceivers.Name = "ipDoesNotHaveReceivers";
            this.ipDoesNotHaveReceivers.Size = new System.Drawing.Size(659, 44);
            this.ipDoesNotHaveReceivers.TabIndex = 0;
            this.ipDoesNotHaveReceivers.Click += new System.EventHandler(this.ipDoesNotHaveReceivers_Click);
            // 
            // SourceConfigurationPage_LotRiskManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Lot/risk management";
            this.Controls.Add(this.gbLotManagementSettings);
            this.Controls.Add(this.lblUseCustomRecommendation);
            this.Controls.Add(this.lblUseExactRecommendation);
            this.Controls.Add(this.rbUseCustomLot);
            this.Controls.Add(this.rbSendExactLotFromThisSource);
            this.DefaultValue = "Lot/risk management";
            this.LocalizeID = 463;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SourceConfigurationPage_LotRiskManagement";
            this.Controls.SetChildIndex(this.rbSendExactLotFromThisSource, 0);
            this.Controls.SetChildIndex(this.rbUseCustomLot, 0);
            this.Controls.SetChildIndex(this.lblUseExactRecommendation, 0);
            this.Controls.SetChildIndex(this.lblUseCustomRecommendation, 0);
            this.Controls.SetChildIndex(this.gbLotManagementSettings, 0);
            this.gbLotManagementSettings.ResumeLayout(false);
            this.gbLotManagementSettings.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotMultiplierForEachReceiver)).EndInit();
            this.gbMultiplyEveryLotByDifferentValues.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseCustomLot;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbSendExactLotFromThisSource;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblUseExactRecommendation;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblUseCustomRecommendation;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbLotManagementSettings;
        private System.Windows.Forms.GroupBox gbMultiplyEveryLotByDifferentValues;
        private NorraLio.Lib.UserControls.InformationPanel ipnlNote;
        private NorraLio.Lib.UserControls.InformationPanel ipnlHintAddMoreReceiverAccounts;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private NorraLio.Lib.UserControls.InformationPanel ipDoesNotHaveReceivers;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbMultiplyEveryLobByDifferentValues;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbMultiplyEveryLot;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nudLotMultiplierForEachReceiver;
    }
}
