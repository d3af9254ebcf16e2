namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    partial class ReceiverConfigurationPage_Sounds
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rbDoNotPlaySounds = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbPlayDefaultSounds = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.gbSounds = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.pnlSoundSelectors = new System.Windows.Forms.Panel();
            this.soundCopyMarket = new VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector();
            this.soundDelete = new VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector();
            this.soundCopyPending = new VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector();
            this.soundModify = new VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector();
            this.infoSoundsFilesShouldBeIn = new NorraLio.Lib.UserControls.InformationPanel();
            this.rbPlayCustomSounds = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.gbSounds.SuspendLayout();
            this.pnlSoundSelectors.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbDoNotPlaySounds
            // 
            this.rbDoNotPlaySounds.AutoSize = true;
            this.rbDoNotPlaySounds.BaseText = "Do not play any sounds";
            this.rbDoNotPlaySounds.DefaultValue = "Do not play any sounds";
            this.rbDoNotPlaySounds.GroupName = "SoundsRB";
            this.rbDoNotPlaySounds.LocalizeID = 631;
            this.rbDoNotPlaySounds.Location = new System.Drawing.Point(50, 95);
            this.rbDoNotPlaySounds.Name = "rbDoNotPlaySounds";
            this.rbDoNotPlaySounds.Size = new System.Drawing.Size(191, 25);
            this.rbDoNotPlaySounds.TabIndex = 1;
            this.rbDoNotPlaySounds.UseVisualStyleBackColor = true;
            // 
            // rbPlayDefaultSounds
            // 
            this.rbPlayDefaultSounds.AutoSize = true;
            this.rbPlayDefaultSounds.BaseText = "Play default sounds when some event happens";
            this.rbPlayDefaultSounds.Checked = true;
            this.rbPlayDefaultSounds.DefaultValue = "Play default sounds when some event happens";
            this.rbPlayDefaultSounds.GroupName = "SoundsRB";
            this.rbPlayDefaultSounds.LocalizeID = 632;
            this.rbPlayDefaultSounds.Location = new System.Drawing.Point(50, 64);
            this.rbPlayDefaultSounds.Name = "rbPlayDefaultSounds";
            this.rbPlayDefaultSounds.Size = new System.Drawing.Size(352, 25);
            this.rbPlayDefaultSounds.TabIndex = 1;
            this.rbPlayDefaultSounds.TabStop = true;
            this.rbPlayDefaultSounds.UseVisualStyleBackColor = true;
            // 
            // gbSounds
            // 
            this.gbSounds.BaseText = "Event sounds configuration";
            this.gbSounds.Controls.Add(this.pnlSoundSelectors);
            this.gbSounds.Controls.Add(this.infoSoundsFilesShouldBeIn);
            this.gbSounds.DefaultValue = "Event sounds configuration";
            this.gbSounds.LocalizeID = 633;
            this.gbSounds.Location = new System.Drawing.Point(44, 164);
            this.gbSounds.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSounds.Name = "gbSounds";
            this.gbSounds.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSounds.Size = new System.Drawing.Size(630, 389);
            this.gbSounds.TabIndex = 2;
            this.gbSounds.TabStop = false;
            this.gbSounds.Visible = false;
            // 
            // pnlSoundSelectors
            // 
            this.pnlSoundSelectors.Controls.Add(this.soundCopyMarket);
            this.pnlSoundSelectors.Controls.Add(this.soundDelete);
            this.pnlSoundSelectors.Controls.Add(this.soundCopyPending);
            this.pnlSoundSelectors.Controls.Add(this.soundModify);
            this.pnlSoundSelectors.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSoundSelectors.Location = new System.Drawing.Point(2, 122);
            this.pnlSoundSelectors.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlSoundSelectors.Name = "pnlSoundSelectors";
            this.pnlSoundSelectors.Size = new System.Drawing.Size(626, 264);
            this.pnlSoundSelectors.TabIndex = 5;
            // 
            // soundCopyMarket
            // 
            this.soundCopyMarket.BaseText = "“Copy market order” sound:";
            this.soundCopyMarket.DefaultValue = "“Copy market order” sound:";
            this.soundCopyMarket.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soundCopyMarket.LocalizeID = 635;
            this.soundCopyMarket.Location = new System.Drawing.Point(2, 3);
            this.soundCopyMarket.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.soundCopyMarket.Name = "soundCopyMarket";
            this.soundCopyMarket.Size = new System.Drawing.Size(517, 29);
            this.soundCopyMarket.TabIndex = 0;
            // 
            // soundDelete
            // 
            this.soundDelete.BaseText = "“Close order” sound:";
            this.soundDelete.DefaultValue = "“Close order” sound:";
            this.soundDelete.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soundDelete.LocalizeID = 638;
            this.soundDelete.Location = new System.Drawing.Point(2, 141);
            this.soundDelete.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.soundDelete.Name = "soundDelete";
            this.soundDelete.Size = new System.Drawing.Size(517, 29);
            this.soundDelete.TabIndex = 4;
            // 
            // soundCopyPending
            // 
            this.soundCopyPending.BaseText = "“Copy pending order” sound:";
            this.soundCopyPending.DefaultValue = "“Copy pending order” sound:";
            this.soundCopyPending.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soundCopyPending.LocalizeID = 636;
            this.soundCopyPending.Location = new System.Drawing.Point(2, 49);
            this.soundCopyPending.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.soundCopyPending.Name = "soundCopyPending";
            this.soundCopyPending.Size = new System.Drawing.Size(517, 29);
            this.soundCopyPending.TabIndex = 2;
            // 
            // soundModify
            // 
            this.soundModify.BaseText = "“Modify order” sound:";
            this.soundModify.DefaultValue = "“Modify order” sound:";
            this.soundModify.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soundModify.LocalizeID = 637;
            this.soundModify.Location = new System.Drawing.Point(2, 95);
            this.soundModify.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.soundModify.Name = "soundModify";
            this.soundModify.Size = new System.Drawing.Size(517, 29);
            this.soundModify.TabIndex = 3;
            // 
            // infoSoundsFilesShouldBeIn
            // 
            this.infoSoundsFilesShouldBeIn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.infoSoundsFilesShouldBeIn.DefaultValue = "Note: Sound files should be placed into \"Sounds\" folder of MT4 terminal.";
            this.infoSoundsFilesShouldBeIn.LocalizeID = 925;
            this.infoSoundsFilesShouldBeIn.Location = new System.Drawing.Point(36, 32);
            this.infoSoundsFilesShouldBeIn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.infoSoundsFilesShouldBeIn.Name = "infoSoundsFilesShouldBeIn";
            this.infoSoundsFilesShouldBeIn.Size = new System.Drawing.Size(556, 58);
            this.infoSoundsFilesShouldBeIn.TabIndex = 1;
            // 
            // rbPlayCustomSounds
            // 
            this.rbPlayCustomSounds.AutoSize = true;
            this.rbPlayCustomSounds.BaseText = "Play custom sounds when some event happens";
            this.rbPlayCustomSounds.DefaultValue = "Play custom sounds when some event happens";
            this.rbPlayCustomSounds.GroupName = "SoundsRB";
            this.rbPlayCustomSounds.LocalizeID = 1016;
            this.rbPlayCustomSounds.Location = new System.Drawing.Point(50, 126);
            this.rbPlayCustomSounds.Name = "rbPlayCustomSounds";
            this.rbPlayCustomSounds.Size = new System.Drawing.Size(355, 25);
            this.rbPlayCustomSounds.TabIndex = 3;
            this.rbPlayCustomSounds.UseVisualStyleBackColor = true;
            this.rbPlayCustomSounds.CheckedChanged += new System.EventHandler(this.rbPlaySounds_CheckedChanged);
            // 
            // ReceiverConfigurationPage_Sounds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Event sounds";
            this.Controls.Add(this.rbPlayCustomSounds);
            this.Controls.Add(this.gbSounds);
            this.Controls.Add(this.rbPlayDefaultSounds);
            this.Controls.Add(this.rbDoNotPlaySounds);
            this.DefaultValue = "Event sounds";
            this.LocalizeID = 630;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximumSize = new System.Drawing.Size(693, 580);
            this.Name = "ReceiverConfigurationPage_Sounds";
            this.Size = new System.Drawing.Size(693, 580);
            this.Controls.SetChildIndex(this.rbDoNotPlaySounds, 0);
            this.Controls.SetChildIndex(this.rbPlayDefaultSounds, 0);
            this.Controls.SetChildIndex(this.gbSounds, 0);
            this.Controls.SetChildIndex(this.rbPlayCustomSounds, 0);
            this.gbSounds.ResumeLayout(false);
            this.pnlSoundSelectors.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbDoNotPlaySounds;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbPlayDefaultSounds;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbSounds;
        private NorraLio.Lib.UserControls.InformationPanel infoSoundsFilesShouldBeIn;
        private VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector soundCopyMarket;
        private VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector soundDelete;
        private VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector soundModify;
        private VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.MTSoundSelector soundCopyPending;
        private System.Windows.Forms.Panel pnlSoundSelectors;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbPlayCustomSounds;
    }
}
