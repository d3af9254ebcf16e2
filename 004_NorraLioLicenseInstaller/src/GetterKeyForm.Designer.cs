namespace NorraLio.LicenseInstaller
{
	partial class GetterKeyForm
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetterKeyForm));
			btnGetRegistrationKey = new Lib.LocalizableControls.LocalizableButton();
			tbName = new System.Windows.Forms.TextBox();
			tbEmail = new System.Windows.Forms.TextBox();
			label1 = new Lib.LocalizableControls.LocalizableLabel();
			label2 = new Lib.LocalizableControls.LocalizableLabel();
			progressBar1 = new System.Windows.Forms.ProgressBar();
			lbWait = new Lib.LocalizableControls.LocalizableLabel();
			btnCancel = new Lib.LocalizableControls.LocalizableButton();
			SuspendLayout();
			// 
			// btnGetRegistrationKey
			// 
			btnGetRegistrationKey.BaseText = "Localization Error: text is not set";
			btnGetRegistrationKey.DefaultValue = "Get registration key";
			btnGetRegistrationKey.LocalizeID = 78;
			btnGetRegistrationKey.Location = new System.Drawing.Point(90, 62);
			btnGetRegistrationKey.Name = "btnGetRegistrationKey";
			btnGetRegistrationKey.Size = new System.Drawing.Size(138, 23);
			btnGetRegistrationKey.TabIndex = 0;
			btnGetRegistrationKey.UseVisualStyleBackColor = true;
			btnGetRegistrationKey.Click += new System.EventHandler(btnGetRegistrationKey_Click);
			// 
			// tbName
			// 
			tbName.Location = new System.Drawing.Point(55, 12);
			tbName.Name = "tbName";
			tbName.Size = new System.Drawing.Size(254, 20);
			tbName.TabIndex = 1;
			// 
			// tbEmail
			// 
			tbEmail.Location = new System.Drawing.Point(55, 36);
			tbEmail.Name = "tbEmail";
			tbEmail.Size = new System.Drawing.Size(254, 20);
			tbEmail.TabIndex = 2;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BaseText = "Localization Error: text is not set";
			label1.DefaultValue = "Name";
			label1.LocalizeID = 74;
			label1.Location = new System.Drawing.Point(14, 15);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(156, 13);
			label1.TabIndex = 3;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BaseText = "Localization Error: text is not set";
			label2.DefaultValue = "Email";
			label2.LocalizeID = 75;
			label2.Location = new System.Drawing.Point(14, 39);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(156, 13);
			label2.TabIndex = 4;
			// 
			// progressBar1
			// 
			progressBar1.Location = new System.Drawing.Point(9, 62);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new System.Drawing.Size(297, 21);
			progressBar1.Step = 1;
			progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			progressBar1.TabIndex = 5;
			progressBar1.Visible = false;
			// 
			// lbWait
			// 
			lbWait.AutoSize = true;
			lbWait.BaseText = "Localization Error: text is not set";
			lbWait.DefaultValue = "Please wait";
			lbWait.LocalizeID = 76;
			lbWait.Location = new System.Drawing.Point(9, 86);
			lbWait.Name = "lbWait";
			lbWait.Size = new System.Drawing.Size(156, 13);
			lbWait.TabIndex = 6;
			// 
			// btnCancel
			// 
			btnCancel.BaseText = "Localization Error: text is not set";
			btnCancel.DefaultValue = "Cancel";
			btnCancel.LocalizeID = 1004;
			btnCancel.Location = new System.Drawing.Point(183, 62);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(83, 23);
			btnCancel.TabIndex = 7;
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Visible = false;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// 
			// GetterKeyForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(318, 102);
			Controls.Add(btnCancel);
			Controls.Add(lbWait);
			Controls.Add(progressBar1);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(tbEmail);
			Controls.Add(tbName);
			Controls.Add(btnGetRegistrationKey);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Name = "GetterKeyForm";
			Text = "Get key from server";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(GetterKeyForm_FormClosing);
			Shown += new System.EventHandler(GetterKeyForm_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.ProgressBar progressBar1;
		private Lib.LocalizableControls.LocalizableButton btnGetRegistrationKey;
		private Lib.LocalizableControls.LocalizableLabel label1;
		private Lib.LocalizableControls.LocalizableLabel label2;
		private Lib.LocalizableControls.LocalizableLabel lbWait;
		private Lib.LocalizableControls.LocalizableButton btnCancel;
	}
}
