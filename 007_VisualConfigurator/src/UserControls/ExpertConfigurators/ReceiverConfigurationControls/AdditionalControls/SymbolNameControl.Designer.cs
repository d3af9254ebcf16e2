namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls {
	partial class SymbolNameControl {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SymbolNameControl));
			this.pbRemove = new System.Windows.Forms.PictureBox();
			this.tbSymbolName = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox();
			((System.ComponentModel.ISupportInitialize)(this.pbRemove)).BeginInit();
			this.SuspendLayout();
			// 
			// pbRemove
			// 
			this.pbRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbRemove.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbRemove.Image = ((System.Drawing.Image)(resources.GetObject("pbRemove.Image")));
			this.pbRemove.Location = new System.Drawing.Point(124, 0);
			this.pbRemove.Name = "pbRemove";
			this.pbRemove.Size = new System.Drawing.Size(15, 15);
			this.pbRemove.TabIndex = 1;
			this.pbRemove.TabStop = false;
			this.pbRemove.Click += new System.EventHandler(this.pbRemove_Click);
			// 
			// tbSymbolName
			// 
			this.tbSymbolName.BackColor = System.Drawing.Color.White;
			this.tbSymbolName.BackgroundWorkerSearch = null;
			this.tbSymbolName.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tbSymbolName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSymbolName.Location = new System.Drawing.Point(0, 12);
			this.tbSymbolName.Name = "tbSymbolName";
			this.tbSymbolName.ProgressBarColor = System.Drawing.Color.LightGreen;
			this.tbSymbolName.Size = new System.Drawing.Size(139, 30);
			this.tbSymbolName.TabIndex = 0;
			this.tbSymbolName.TextFormat = "";
			// 
			// SymbolNameControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pbRemove);
			this.Controls.Add(this.tbSymbolName);
			this.Name = "SymbolNameControl";
			this.Size = new System.Drawing.Size(139, 42);
			((System.ComponentModel.ISupportInitialize)(this.pbRemove)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox tbSymbolName;
		private System.Windows.Forms.PictureBox pbRemove;
	}
}
