namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls {
	partial class MTSoundSelector {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MTSoundSelector));
			this.lblHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
			this.cbSoundFile = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleComboBox();
			this.pbPlay = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pbPlay)).BeginInit();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.lblHeader.BaseText = "Sound for _______________:";
			this.lblHeader.DefaultValue = "Sound for _______________:";
			this.lblHeader.LocalizeID = -1;
			this.lblHeader.Location = new System.Drawing.Point(0, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(285, 29);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbSoundFile
			// 
			this.cbSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cbSoundFile.BaseText = "Please select sound file";
			this.cbSoundFile.DefaultValue = "Please select sound file";
			this.cbSoundFile.FormattingEnabled = true;
			this.cbSoundFile.LocalizeID = 639;
			this.cbSoundFile.Location = new System.Drawing.Point(291, 0);
			this.cbSoundFile.Margin = new System.Windows.Forms.Padding(0);
			this.cbSoundFile.Name = "cbSoundFile";
			this.cbSoundFile.Size = new System.Drawing.Size(307, 29);
			this.cbSoundFile.TabIndex = 1;
			// 
			// pbPlay
			// 
			this.pbPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbPlay.Image = ((System.Drawing.Image)(resources.GetObject("pbPlay.Image")));
			this.pbPlay.Location = new System.Drawing.Point(606, 0);
			this.pbPlay.Name = "pbPlay";
			this.pbPlay.Size = new System.Drawing.Size(29, 29);
			this.pbPlay.TabIndex = 2;
			this.pbPlay.TabStop = false;
			this.pbPlay.Click += new System.EventHandler(this.pbPlay_Click);
			// 
			// MTSoundSelector
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pbPlay);
			this.Controls.Add(this.cbSoundFile);
			this.Controls.Add(this.lblHeader);
			this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Name = "MTSoundSelector";
			this.Size = new System.Drawing.Size(638, 29);
			((System.ComponentModel.ISupportInitialize)(this.pbPlay)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblHeader;
		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleComboBox cbSoundFile;
		private System.Windows.Forms.PictureBox pbPlay;
	}
}
