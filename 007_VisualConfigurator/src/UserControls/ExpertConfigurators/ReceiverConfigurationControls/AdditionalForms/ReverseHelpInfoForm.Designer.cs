namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms
{
    partial class ReverseHelpInfoForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReverseHelpInfoForm));
            this.newStyleButton1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.HelpInfoLabel = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel2 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel3 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel5 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel4 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.SuspendLayout();
            // 
            // newStyleButton1
            // 
            this.newStyleButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.newStyleButton1.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.newStyleButton1.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.newStyleButton1.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.newStyleButton1.BaseText = "OK";
            this.newStyleButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.newStyleButton1.DefaultValue = "OK";
            this.newStyleButton1.DrawBorders = true;
            this.newStyleButton1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.newStyleButton1.ForeColor = System.Drawing.Color.Black;
            this.newStyleButton1.LocalizeID = 1001;
            this.newStyleButton1.Location = new System.Drawing.Point(582, 446);
            this.newStyleButton1.Name = "newStyleButton1";
            this.newStyleButton1.Size = new System.Drawing.Size(75, 35);
            this.newStyleButton1.TabIndex = 3;
            this.newStyleButton1.Click += new System.EventHandler(this.newStyleButton1_Click);
            // 
            // HelpInfoLabel
            // 
            this.HelpInfoLabel.BaseText = "When the Loser’s Source account opens the trade and sets stop loss and take profit" +
    " the Receiver account has two possible ways to copy the trade:";
            this.HelpInfoLabel.DefaultValue = "When the Loser’s Source account opens the trade and sets stop loss and take profit" +
    " the Receiver account has two possible ways to copy the trade:";
            this.HelpInfoLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HelpInfoLabel.ForeColor = System.Drawing.Color.Black;
            this.HelpInfoLabel.LocalizeID = 518;
            this.HelpInfoLabel.Location = new System.Drawing.Point(47, 62);
            this.HelpInfoLabel.Name = "HelpInfoLabel";
            this.HelpInfoLabel.Size = new System.Drawing.Size(610, 61);
            this.HelpInfoLabel.TabIndex = 11;
            // 
            // newStyleLabel1
            // 
            this.newStyleLabel1.AutoSize = true;
            this.newStyleLabel1.BaseText = "•     It can make stop losses on both accounts equal.";
            this.newStyleLabel1.DefaultValue = "•     It can make stop losses on both accounts equal.";
            this.newStyleLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel1.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel1.LocalizeID = 519;
            this.newStyleLabel1.Location = new System.Drawing.Point(47, 140);
            this.newStyleLabel1.Name = "newStyleLabel1";
            this.newStyleLabel1.Size = new System.Drawing.Size(364, 21);
            this.newStyleLabel1.TabIndex = 12;
            // 
            // newStyleLabel2
            // 
            this.newStyleLabel2.BaseText = resources.GetString("newStyleLabel2.BaseText");
            this.newStyleLabel2.DefaultValue = resources.GetString("newStyleLabel2.DefaultValue");
            this.newStyleLabel2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel2.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel2.LocalizeID = 520;
            this.newStyleLabel2.Location = new System.Drawing.Point(73, 173);
            this.newStyleLabel2.Name = "newStyleLabel2";
            this.newStyleLabel2.Size = new System.Drawing.Size(584, 92);
            this.newStyleLabel2.TabIndex = 13;
            // 
            // newStyleLabel3
            // 
            this.newStyleLabel3.BaseText = "•     It can make stop loss of the Source account equal to the take profit of " +
    "the Receiver ";
            this.newStyleLabel3.DefaultValue = "•     It can make stop loss of the Source account equal to the take profit of " +
    "the Receiver ";
            this.newStyleLabel3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel3.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel3.LocalizeID = 521;
            this.newStyleLabel3.Location = new System.Drawing.Point(47, 283);
            this.newStyleLabel3.Name = "newStyleLabel3";
            this.newStyleLabel3.Size = new System.Drawing.Size(607, 29);
            this.newStyleLabel3.TabIndex = 14;
            // 
            // newStyleLabel5
            // 
            this.newStyleLabel5.AutoSize = true;
            this.newStyleLabel5.BaseText = "account and vice versa.";
            this.newStyleLabel5.DefaultValue = "account and vice versa.";
            this.newStyleLabel5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel5.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel5.LocalizeID = 809;
            this.newStyleLabel5.Location = new System.Drawing.Point(73, 304);
            this.newStyleLabel5.Name = "newStyleLabel5";
            this.newStyleLabel5.Size = new System.Drawing.Size(169, 21);
            this.newStyleLabel5.TabIndex = 15;
            // 
            // newStyleLabel4
            // 
            this.newStyleLabel4.BaseText = resources.GetString("newStyleLabel4.BaseText");
            this.newStyleLabel4.DefaultValue = resources.GetString("newStyleLabel4.DefaultValue");
            this.newStyleLabel4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel4.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel4.LocalizeID = 522;
            this.newStyleLabel4.Location = new System.Drawing.Point(73, 339);
            this.newStyleLabel4.Name = "newStyleLabel4";
            this.newStyleLabel4.Size = new System.Drawing.Size(584, 102);
            this.newStyleLabel4.TabIndex = 16;
            // 
            // ReverseHelpInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BaseText = "Reverse Stop Loss and Take Profit";
            this.ClientSize = new System.Drawing.Size(700, 511);
            this.Controls.Add(this.newStyleLabel4);
            this.Controls.Add(this.newStyleLabel5);
            this.Controls.Add(this.newStyleLabel3);
            this.Controls.Add(this.newStyleLabel2);
            this.Controls.Add(this.newStyleLabel1);
            this.Controls.Add(this.HelpInfoLabel);
            this.Controls.Add(this.newStyleButton1);
            this.DefaultValue = "Reverse Stop Loss and Take Profit";
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LocalizeID = 517;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 511);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 511);
            this.Name = "ReverseHelpInfoForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.SizingGrip = false;
            this.Controls.SetChildIndex(this.newStyleButton1, 0);
            this.Controls.SetChildIndex(this.HelpInfoLabel, 0);
            this.Controls.SetChildIndex(this.newStyleLabel1, 0);
            this.Controls.SetChildIndex(this.newStyleLabel2, 0);
            this.Controls.SetChildIndex(this.newStyleLabel3, 0);
            this.Controls.SetChildIndex(this.newStyleLabel5, 0);
            this.Controls.SetChildIndex(this.newStyleLabel4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton newStyleButton1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel HelpInfoLabel;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel2;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel3;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel5;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel4;
    }
}
