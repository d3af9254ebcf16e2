namespace VisualConfigurator.Forms
{
	partial class RegistrationFailed
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationFailed));
			this.lbtnCopyHid = new NorraLio.Lib.LocalizableControls.LocalizableButton();
			this.ltbHid = new NorraLio.Lib.LocalizableControls.LocalizableTextBox();
			this.localizableLabel5 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
			this.lbtnCopyRegKey = new NorraLio.Lib.LocalizableControls.LocalizableButton();
			this.ltbRegKey = new NorraLio.Lib.LocalizableControls.LocalizableTextBox();
			this.localizableLabel1 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
			this.statusStrip1 = new System.Windows.Forms.Metro.StatusStrip(this.components);
			this.SuspendLayout();
			// 
			// lbtnCopyHid
			// 
			this.lbtnCopyHid.BaseText = "Copy";
			this.lbtnCopyHid.DefaultValue = "Copy";
			resources.ApplyResources(this.lbtnCopyHid, "lbtnCopyHid");
			this.lbtnCopyHid.LocalizeID = 221;
			this.lbtnCopyHid.Name = "lbtnCopyHid";
			this.lbtnCopyHid.UseVisualStyleBackColor = true;
			this.lbtnCopyHid.Click += new System.EventHandler(this.lbtnCopyHid_Click);
			// 
			// ltbHid
			// 
			this.ltbHid.BaseText = "support@copier-vendor.example";
			this.ltbHid.DefaultValue = "support@copier-vendor.example";
			resources.ApplyResources(this.ltbHid, "ltbHid");
			this.ltbHid.LocalizeID = -1;
			this.ltbHid.Name = "ltbHid";
			// 
			// localizableLabel5
			// 
			resources.ApplyResources(this.localizableLabel5, "localizableLabel5");
			this.localizableLabel5.BaseText = "our email address is";
			this.localizableLabel5.DefaultValue = "our email address is";
			this.localizableLabel5.LocalizeID = 241;
			this.localizableLabel5.Name = "localizableLabel5";
			// 
			// lbtnCopyRegKey
			// 
			this.lbtnCopyRegKey.BaseText = "Copy message to clipboard";
			this.lbtnCopyRegKey.DefaultValue = "Copy message to clipboard";
			resources.ApplyResources(this.lbtnCopyRegKey, "lbtnCopyRegKey");
			this.lbtnCopyRegKey.LocalizeID = 240;
			this.lbtnCopyRegKey.Name = "lbtnCopyRegKey";
			this.lbtnCopyRegKey.UseVisualStyleBackColor = true;
			this.lbtnCopyRegKey.Click += new System.EventHandler(this.lbtnCopyRegKey_Click);
			// 
			// ltbRegKey
			// 
			this.ltbRegKey.BaseText = "Localization Error: text is not set";
			this.ltbRegKey.DefaultValue = "Localization Error: text is not set";
			resources.ApplyResources(this.ltbRegKey, "ltbRegKey");
			this.ltbRegKey.LocalizeID = -1;
			this.ltbRegKey.Name = "ltbRegKey";
			// 
			// localizableLabel1
			// 
			this.localizableLabel1.BaseText = "Automatic registration failed. Please send us this message via email";
			this.localizableLabel1.DefaultValue = "Automatic registration failed. Please send us this message via email";
			resources.ApplyResources(this.localizableLabel1, "localizableLabel1");
			this.localizableLabel1.LocalizeID = 239;
			this.localizableLabel1.Name = "localizableLabel1";
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = System.Drawing.Color.Gray;
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.SizingGrip = false;
			// 
			// RegistrationFailed
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbtnCopyHid);
			this.Controls.Add(this.ltbHid);
			this.Controls.Add(this.localizableLabel5);
			this.Controls.Add(this.lbtnCopyRegKey);
			this.Controls.Add(this.ltbRegKey);
			this.Controls.Add(this.localizableLabel1);
			this.Controls.Add(this.statusStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegistrationFailed";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.SizingGrip = false;
			this.Load += new System.EventHandler(this.RegistrationFailed_Load);
			this.Controls.SetChildIndex(this.statusStrip1, 0);
			this.Controls.SetChildIndex(this.localizableLabel1, 0);
			this.Controls.SetChildIndex(this.ltbRegKey, 0);
			this.Controls.SetChildIndex(this.lbtnCopyRegKey, 0);
			this.Controls.SetChildIndex(this.localizableLabel5, 0);
			this.Controls.SetChildIndex(this.ltbHid, 0);
			this.Controls.SetChildIndex(this.lbtnCopyHid, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private NorraLio.Lib.LocalizableControls.LocalizableLabel localizableLabel1;
		private NorraLio.Lib.LocalizableControls.LocalizableTextBox ltbRegKey;
		private NorraLio.Lib.LocalizableControls.LocalizableButton lbtnCopyRegKey;
		private NorraLio.Lib.LocalizableControls.LocalizableButton lbtnCopyHid;
		private NorraLio.Lib.LocalizableControls.LocalizableTextBox ltbHid;
		private NorraLio.Lib.LocalizableControls.LocalizableLabel localizableLabel5;
		private System.Windows.Forms.Metro.StatusStrip statusStrip1;
	}
}
