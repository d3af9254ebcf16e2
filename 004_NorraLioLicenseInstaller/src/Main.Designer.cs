using NorraLio.Lib.LocalizableControls;
namespace NorraLio.LicenseInstaller {
	partial class Main {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.btnRegister = new LocalizableButton();
			this.txtHardwareId = new System.Windows.Forms.TextBox();
			this.lblHardwareId = new LocalizableLabel();
			this.lblRegKey = new LocalizableLabel();
			this.txtRegKey = new System.Windows.Forms.TextBox();
			this.lblPath = new LocalizableLabel();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.listBoxPaths = new System.Windows.Forms.ListBox();
			this.btnAdd = new LocalizableButton();
			this.btnRemove = new LocalizableButton();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new LocalizableLabel();
			this.lblEmail = new LocalizableLabel();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.btnSendRequest = new LocalizableButton();
			this.lblOrderNo = new LocalizableLabel();
			this.lblMessage = new LocalizableLabel();
			this.txtOrderNo = new System.Windows.Forms.TextBox();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.chkDontRemember = new LocalizableCheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new LocalizableTabPage();
			this.panelTips = new System.Windows.Forms.Panel();
			this.lblTip1 = new LocalizableLabel();
			this.linkRegisterInfo = new LocalizableLinkLabel();
			this.btnPaste = new LocalizableButton();
			this.btnEvaluate = new LocalizableButton();
			this.tabPage2 = new LocalizableTabPage();
			this.btnEvaluate2 = new LocalizableButton();
			this.lblHowDidYouKnow = new LocalizableLabel();
			this.txtHowDidYouKnow = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panelTips.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btnRegister
			// 
			resources.ApplyResources(this.btnRegister, "btnRegister");
			this.btnRegister.BaseText = "Localization Error: text is not set";
			this.btnRegister.DefaultValue = "Register";
			this.btnRegister.LocalizeID = 57;
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.UseVisualStyleBackColor = true;
			this.btnRegister.Click += new System.EventHandler(this.OnBtnRegisterClick);
			// 
			// txtHardwareId
			// 
			resources.ApplyResources(this.txtHardwareId, "txtHardwareId");
			this.txtHardwareId.Name = "txtHardwareId";
			this.txtHardwareId.ReadOnly = true;
			// 
			// lblHardwareId
			// 
			resources.ApplyResources(this.lblHardwareId, "lblHardwareId");
			this.lblHardwareId.DefaultValue = "Hardware ID";
			this.lblHardwareId.LocalizeID = 62;
			this.lblHardwareId.Name = "lblHardwareId";
			// 
			// lblRegKey
			// 
			resources.ApplyResources(this.lblRegKey, "lblRegKey");
			this.lblRegKey.DefaultValue = "Registration Key";
			this.lblRegKey.LocalizeID = 68;
			this.lblRegKey.Name = "lblRegKey";
			// 
			// txtRegKey
			// 
			resources.ApplyResources(this.txtRegKey, "txtRegKey");
			this.txtRegKey.Name = "txtRegKey";
			this.txtRegKey.TextChanged += new System.EventHandler(this.OnRegKeyTextChanged);
			// 
			// lblPath
			// 
			resources.ApplyResources(this.lblPath, "lblPath");
			this.lblPath.DefaultValue = "MetaTraders\'\ninstances to be\nregistered";
			this.lblPath.LocalizeID = 67;
			this.lblPath.Name = "lblPath";
			// 
			// listBoxPaths
			// 
			resources.ApplyResources(this.listBoxPaths, "listBoxPaths");
			this.listBoxPaths.FormattingEnabled = true;
			this.listBoxPaths.Name = "listBoxPaths";
			this.listBoxPaths.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxPaths_KeyDown);
			// 
			// btnAdd
			// 
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.DefaultValue = "+";
			this.btnAdd.LocalizeID = 73;
			this.btnAdd.Name = "btnAdd";
			this.toolTip1.SetToolTip(this.btnAdd, NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(104, "Adds MetaTrader folder to the list"));
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.OnBtnAddClick);
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.BaseText = "Localization Error: text is not set";
			this.btnRemove.DefaultValue = "-";
			this.btnRemove.LocalizeID = 58;
			this.btnRemove.Name = "btnRemove";
			this.toolTip1.SetToolTip(this.btnRemove, NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(105, "Removes selected MetaTrader folder from the list"));
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.OnBtnRemoveClick);
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new System.EventHandler(OnTextChanged);
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.BaseText = "Localization Error: text is not set";
			this.lblName.DefaultValue = "Name";
			this.lblName.LocalizeID = 65;
			this.lblName.Name = "lblName";
			// 
			// lblEmail
			// 
			resources.ApplyResources(this.lblEmail, "lblEmail");
			this.lblEmail.BaseText = "Localization Error: text is not set";
			this.lblEmail.DefaultValue = "E-mail";
			this.lblEmail.LocalizeID = 61;
			this.lblEmail.Name = "lblEmail";
			// 
			// txtEmail
			// 
			resources.ApplyResources(this.txtEmail, "txtEmail");
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.TextChanged += new System.EventHandler(OnTextChanged);
			// 
			// btnSendRequest
			// 
			resources.ApplyResources(this.btnSendRequest, "btnSendRequest");
			this.btnSendRequest.BaseText = "Localization Error: text is not set";
			this.btnSendRequest.DefaultValue = "Request Key";
			this.btnSendRequest.LocalizeID = 59;
			this.btnSendRequest.Name = "btnSendRequest";
			this.btnSendRequest.UseVisualStyleBackColor = true;
			this.btnSendRequest.Click += new System.EventHandler(this.OnBtnSendRequestClick);
			// 
			// lblOrderNo
			// 
			resources.ApplyResources(this.lblOrderNo, "lblOrderNo");
			this.lblOrderNo.BaseText = "Localization Error: text is not set";
			this.lblOrderNo.DefaultValue = "Order #";
			this.lblOrderNo.LocalizeID = 66;
			this.lblOrderNo.Name = "lblOrderNo";
			// 
			// lblMessage
			// 
			resources.ApplyResources(this.lblMessage, "lblMessage");
			this.lblMessage.BaseText = "Localization Error: text is not set";
			this.lblMessage.DefaultValue = "Message (optional)";
			this.lblMessage.LocalizeID = 64;
			this.lblMessage.Name = "lblMessage";
			// 
			// txtOrderNo
			// 
			resources.ApplyResources(this.txtOrderNo, "txtOrderNo");
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.TextChanged += new System.EventHandler(OnTextChanged);
			// 
			// txtMessage
			// 
			resources.ApplyResources(this.txtMessage, "txtMessage");
			this.txtMessage.Name = "txtMessage";
			// 
			// chkDontRemember
			// 
			resources.ApplyResources(this.chkDontRemember, "chkDontRemember");
			this.chkDontRemember.BaseText = "Localization Error: text is not set";
			this.chkDontRemember.DefaultValue = "I do not remember";
			this.chkDontRemember.LocalizeID = 60;
			this.chkDontRemember.Name = "chkDontRemember";
			this.chkDontRemember.UseVisualStyleBackColor = true;
			this.chkDontRemember.CheckedChanged += new System.EventHandler(this.OnDontRememberCheckedChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
			this.tabPage1.BaseText = "Localization Error: text is not set";
			this.tabPage1.Controls.Add(this.panelTips);
			this.tabPage1.Controls.Add(this.btnPaste);
			this.tabPage1.Controls.Add(this.btnEvaluate);
			this.tabPage1.Controls.Add(this.lblHardwareId);
			this.tabPage1.Controls.Add(this.btnRemove);
			this.tabPage1.Controls.Add(this.txtRegKey);
			this.tabPage1.Controls.Add(this.btnAdd);
			this.tabPage1.Controls.Add(this.lblRegKey);
			this.tabPage1.Controls.Add(this.listBoxPaths);
			this.tabPage1.Controls.Add(this.txtHardwareId);
			this.tabPage1.Controls.Add(this.lblPath);
			this.tabPage1.Controls.Add(this.btnRegister);
			this.tabPage1.DefaultValue = "I have the registration key";
			this.tabPage1.LocalizeID = 71;
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			// 
			// panelTips
			// 
			resources.ApplyResources(this.panelTips, "panelTips");
			this.panelTips.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.panelTips.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTips.Controls.Add(this.lblTip1);
			this.panelTips.Controls.Add(this.linkRegisterInfo);
			this.panelTips.Name = "panelTips";
			// 
			// lblTip1
			// 
			resources.ApplyResources(this.lblTip1, "lblTip1");
			this.lblTip1.BaseText = "Localization Error: text is not set";
			this.lblTip1.DefaultValue = "If you don\'t have the registration key then please request key from \'I do NOT hav" +
	"e a key\' tab. If you do not have the license then press \'Demo\' button";
			this.lblTip1.LocalizeID = 69;
			this.lblTip1.Name = "lblTip1";
			// 
			// linkRegisterInfo
			// 
			resources.ApplyResources(this.linkRegisterInfo, "linkRegisterInfo");
			this.linkRegisterInfo.BaseText = "Click here to see instructions how to register the program.";
			this.linkRegisterInfo.DefaultValue = "Click here to see instructions how to register the program.";
			this.linkRegisterInfo.LocalizeID = 70;
			this.linkRegisterInfo.Name = "linkRegisterInfo";
			this.linkRegisterInfo.TabStop = true;
			this.linkRegisterInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
			// 
			// btnPaste
			// 
			resources.ApplyResources(this.btnPaste, "btnPaste");
			this.btnPaste.BaseText = "Paste";
			this.btnPaste.DefaultValue = "Paste";
			this.btnPaste.LocalizeID = 56;
			this.btnPaste.Name = "btnPaste";
			this.btnPaste.UseVisualStyleBackColor = true;
			this.btnPaste.Click += new System.EventHandler(this.OnBtnPasteClick);
			// 
			// btnEvaluate
			// 
			resources.ApplyResources(this.btnEvaluate, "btnEvaluate");
			this.btnEvaluate.BaseText = "Demo";
			this.btnEvaluate.DefaultValue = "Demo";
			this.btnEvaluate.LocalizeID = 54;
			this.btnEvaluate.Name = "btnEvaluate";
			this.btnEvaluate.UseVisualStyleBackColor = true;
			this.btnEvaluate.Click += new System.EventHandler(OnBtnEvaluateClick);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
			this.tabPage2.BaseText = "Localization Error: text is not set";
			this.tabPage2.Controls.Add(this.btnEvaluate2);
			this.tabPage2.Controls.Add(this.lblHowDidYouKnow);
			this.tabPage2.Controls.Add(this.txtHowDidYouKnow);
			this.tabPage2.Controls.Add(this.txtName);
			this.tabPage2.Controls.Add(this.btnSendRequest);
			this.tabPage2.Controls.Add(this.chkDontRemember);
			this.tabPage2.Controls.Add(this.txtEmail);
			this.tabPage2.Controls.Add(this.lblName);
			this.tabPage2.Controls.Add(this.txtOrderNo);
			this.tabPage2.Controls.Add(this.lblEmail);
			this.tabPage2.Controls.Add(this.lblOrderNo);
			this.tabPage2.Controls.Add(this.lblMessage);
			this.tabPage2.Controls.Add(this.txtMessage);
			this.tabPage2.DefaultValue = "I do NOT have a key";
			this.tabPage2.LocalizeID = 72;
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			// 
			// btnEvaluate2
			// 
			resources.ApplyResources(this.btnEvaluate2, "btnEvaluate2");
			this.btnEvaluate2.BaseText = "Demo";
			this.btnEvaluate2.DefaultValue = "Demo";
			this.btnEvaluate2.LocalizeID = 55;
			this.btnEvaluate2.Name = "btnEvaluate2";
			this.btnEvaluate2.UseVisualStyleBackColor = true;
			this.btnEvaluate2.Click += new System.EventHandler(OnBtnEvaluateClick);
			// 
			// lblHowDidYouKnow
			// 
			this.lblHowDidYouKnow.BaseText = "How did you know about us\n(optional)";
			this.lblHowDidYouKnow.DefaultValue = "How did you know about us\n(optional)";
			resources.ApplyResources(this.lblHowDidYouKnow, "lblHowDidYouKnow");
			this.lblHowDidYouKnow.LocalizeID = 63;
			this.lblHowDidYouKnow.Name = "lblHowDidYouKnow";
			// 
			// txtHowDidYouKnow
			// 
			resources.ApplyResources(this.txtHowDidYouKnow, "txtHowDidYouKnow");
			this.txtHowDidYouKnow.Name = "txtHowDidYouKnow";
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// Main
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.MaximizeBox = false;
			this.Name = "Main";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.Load += new System.EventHandler(this.OnMainLoad);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.panelTips.ResumeLayout(false);
			this.panelTips.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private LocalizableButton btnRegister;
		private System.Windows.Forms.TextBox txtHardwareId;
		private LocalizableLabel lblHardwareId;
		private LocalizableLabel lblRegKey;
		private System.Windows.Forms.TextBox txtRegKey;
		private LocalizableLabel lblPath;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.ListBox listBoxPaths;
		private LocalizableButton btnAdd;
		private LocalizableButton btnRemove;
		private System.Windows.Forms.TextBox txtName;
		private LocalizableLabel lblName;
		private LocalizableLabel lblEmail;
		private System.Windows.Forms.TextBox txtEmail;
		private LocalizableButton btnSendRequest;
		private LocalizableLabel lblOrderNo;
		private LocalizableLabel lblMessage;
		private System.Windows.Forms.TextBox txtOrderNo;
		private System.Windows.Forms.TextBox txtMessage;
		private LocalizableCheckBox chkDontRemember;
		private System.Windows.Forms.TabControl tabControl1;
		private LocalizableTabPage tabPage1;
		private LocalizableTabPage tabPage2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private LocalizableButton btnEvaluate;
		private LocalizableLabel lblTip1;
		private LocalizableButton btnPaste;
		private System.Windows.Forms.Panel panelTips;
		private LocalizableLinkLabel linkRegisterInfo;
		private LocalizableLabel lblHowDidYouKnow;
		private System.Windows.Forms.TextBox txtHowDidYouKnow;
		private LocalizableButton btnEvaluate2;
	}
}
