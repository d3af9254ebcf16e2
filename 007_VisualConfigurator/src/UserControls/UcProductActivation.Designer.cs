namespace VisualConfigurator.UserControls
{
    partial class UcProductActivation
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
            this.lbActivate = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.llActivationKey = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.llbName = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.llbEmail = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.lbKey = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.btnPasteActivationKey = new MetroControls.MetroButton();
            this.hiActivationKey = new NorraLio.Lib.UserControls.HelpIcon();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbKey = new System.Windows.Forms.Metro.TextBox();
            this.btnPaste = new MetroControls.MetroButton();
            this.helpIconRegKey = new NorraLio.Lib.UserControls.HelpIcon();
            this.tbActivationKey = new System.Windows.Forms.Metro.TextBox();
            this.lnklblBuy = new NorraLio.Lib.LocalizableControls.LocalizableLinkLabel();
            this.btnActivate = new MetroControls.MetroButton();
            this.llManualAutoActivation = new NorraLio.Lib.LocalizableControls.LocalizableLinkLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbName = new System.Windows.Forms.Metro.TextBox();
            this.lblHardwareId = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbHardwareId = new System.Windows.Forms.Metro.TextBox();
            this.btnCopyHardwareId = new MetroControls.MetroButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbtnRegistrer = new MetroControls.MetroButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbEmail = new System.Windows.Forms.Metro.TextBox();
            this.lblYellowMessage = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpManual = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpManual.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.lbActivate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbActivate.BaseText = "Please fill the form below to register program";
            this.lbActivate.DefaultValue = "Please fill the form below to register program";
            this.lbActivate.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbActivate.LocalizeID = 209;
            this.lbActivate.Location = new System.Drawing.Point(3, 0);
            this.lbActivate.Name = "lbActivate";
            this.lbActivate.Size = new System.Drawing.Size(721, 79);
            this.lbActivate.TabIndex = 50;
            this.lbActivate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.llActivationKey.AutoSize = true;
            this.llActivationKey.BaseText = "Activation key (for this computer)";
            this.llActivationKey.DefaultValue = "Activation key (for this computer)";
            this.llActivationKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llActivationKey.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.llActivationKey.LocalizeID = 220;
            this.llActivationKey.Location = new System.Drawing.Point(3, 0);
            this.llActivationKey.Name = "llActivationKey";
            this.llActivationKey.Size = new System.Drawing.Size(230, 39);
            this.llActivationKey.TabIndex = 56;
            this.llActivationKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.llbName.AutoSize = true;
            this.llbName.BaseText = "Please, enter your name";
            this.llbName.DefaultValue = "Please, enter your name";
            this.llbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llbName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbName.LocalizeID = 210;
            this.llbName.Location = new System.Drawing.Point(3, 0);
            this.llbName.Name = "llbName";
            this.llbName.Size = new System.Drawing.Size(202, 31);
            this.llbName.TabIndex = 52;
            this.llbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.llbEmail.AutoSize = true;
            this.llbEmail.BaseText = "Please, enter your valid email";
            this.llbEmail.DefaultValue = "Please, enter your valid email";
            this.llbEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llbEmail.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbEmail.LocalizeID = 211;
            this.llbEmail.Location = new System.Drawing.Point(3, 31);
            this.llbEmail.Name = "llbEmail";
            this.llbEmail.Size = new System.Drawing.Size(202, 31);
            this.llbEmail.TabIndex = 54;
            this.llbEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.lbKey.AutoSize = true;
            this.lbKey.BaseText = "License key";
            this.lbKey.DefaultValue = "License key";
            this.lbKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKey.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbKey.LocalizeID = 212;
            this.lbKey.Location = new System.Drawing.Point(3, 62);
            this.lbKey.Name = "lbKey";
            this.lbKey.Size = new System.Drawing.Size(202, 36);
            this.lbKey.TabIndex = 56;
            this.lbKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.btnPasteActivationKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPasteActivationKey.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnPasteActivationKey.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnPasteActivationKey.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnPasteActivationKey.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnPasteActivationKey.DrawBorders = true;
            this.btnPasteActivationKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnPasteActivationKey.ForeColor = System.Drawing.Color.Black;
            this.btnPasteActivationKey.Location = new System.Drawing.Point(348, 3);
            this.btnPasteActivationKey.Name = "btnPasteActivationKey";
            this.btnPasteActivationKey.Size = new System.Drawing.Size(54, 24);
            this.btnPasteActivationKey.TabIndex = 13;
            this.btnPasteActivationKey.Text = "Paste";
            this.btnPasteActivationKey.Click += new System.EventHandler(this.btnPasteActivationKey_Click);

            this.hiActivationKey.Location = new System.Drawing.Point(408, 3);
            this.hiActivationKey.Name = "hiActivationKey";
            this.hiActivationKey.ShowDefaultMessage = true;
            this.hiActivationKey.Size = new System.Drawing.Size(21, 25);
            this.hiActivationKey.TabIndex = 14;
            this.hiActivationKey.TooltipMessage = "Please enter the key which is specific to this computer, you should use this option only if you was not able to activate program automatically with permanent License Key.";

            this.flowLayoutPanel1.Controls.Add(this.tbKey);
            this.flowLayoutPanel1.Controls.Add(this.btnPaste);
            this.flowLayoutPanel1.Controls.Add(this.helpIconRegKey);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(211, 65);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(509, 30);
            this.flowLayoutPanel1.TabIndex = 59;

            this.tbKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbKey.BackColor = System.Drawing.Color.White;
            this.tbKey.BackgroundWorkerSearch = null;
            this.tbKey.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbKey.Location = new System.Drawing.Point(3, 5);
            this.tbKey.Name = "tbKey";
            this.tbKey.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbKey.Size = new System.Drawing.Size(367, 21);
            this.tbKey.TabIndex = 57;
            this.tbKey.TextFormat = "";
            this.tbKey.TextChanged += new System.EventHandler(this.tbKey_TextChanged);

            this.btnPaste.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPaste.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPaste.BackgroundColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnPaste.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnPaste.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnPaste.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnPaste.DrawBorders = true;
            this.btnPaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnPaste.ForeColor = System.Drawing.Color.Black;
            this.btnPaste.Location = new System.Drawing.Point(376, 4);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(54, 24);
            this.btnPaste.TabIndex = 58;
            this.btnPaste.Text = "Paste";
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);

            this.helpIconRegKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.helpIconRegKey.Location = new System.Drawing.Point(436, 3);
            this.helpIconRegKey.Name = "helpIconRegKey";
            this.helpIconRegKey.ShowDefaultMessage = true;
            this.helpIconRegKey.Size = new System.Drawing.Size(24, 26);
            this.helpIconRegKey.TabIndex = 60;
            this.helpIconRegKey.TooltipMessage = "Registration key which you have received after purchasing the program.";

            this.tbActivationKey.BackColor = System.Drawing.Color.White;
            this.tbActivationKey.BackgroundWorkerSearch = null;
            this.tbActivationKey.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbActivationKey.Location = new System.Drawing.Point(3, 3);
            this.tbActivationKey.Name = "tbActivationKey";
            this.tbActivationKey.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbActivationKey.Size = new System.Drawing.Size(339, 24);
            this.tbActivationKey.TabIndex = 12;
            this.tbActivationKey.TextFormat = "";

            this.lnklblBuy.AutoSize = true;
            this.lnklblBuy.BaseText = "Purchase Forex Copier now";
            this.lnklblBuy.DefaultValue = "Purchase Forex Copier now";
            this.lnklblBuy.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnklblBuy.LocalizeID = 217;
            this.lnklblBuy.Location = new System.Drawing.Point(211, 98);
            this.lnklblBuy.Name = "lnklblBuy";
            this.lnklblBuy.Size = new System.Drawing.Size(175, 19);
            this.lnklblBuy.TabIndex = 60;
            this.lnklblBuy.TabStop = true;
            this.lnklblBuy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblBuy_LinkClicked);

            this.btnActivate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnActivate.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnActivate.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnActivate.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnActivate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnActivate.DrawBorders = true;
            this.btnActivate.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnActivate.ForeColor = System.Drawing.Color.Black;
            this.btnActivate.Location = new System.Drawing.Point(211, 134);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(157, 35);
            this.btnActivate.TabIndex = 61;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);

            this.llManualAutoActivation.AutoSize = true;
            this.llManualAutoActivation.BaseText = "Manual activation";
            this.llManualAutoActivation.DefaultValue = "Manual activation";
            this.llManualAutoActivation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.llManualAutoActivation.LocalizeID = 215;
            this.llManualAutoActivation.Location = new System.Drawing.Point(211, 180);
            this.llManualAutoActivation.Name = "llManualAutoActivation";
            this.llManualAutoActivation.Size = new System.Drawing.Size(118, 19);
            this.llManualAutoActivation.TabIndex = 62;
            this.llManualAutoActivation.TabStop = true;
            this.llManualAutoActivation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManualAutoActivation_LinkClicked);

            this.flowLayoutPanel2.Controls.Add(this.tbName);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(211, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(509, 25);
            this.flowLayoutPanel2.TabIndex = 63;

            this.tbName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.BackgroundWorkerSearch = null;
            this.tbName.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbName.Location = new System.Drawing.Point(3, 3);
            this.tbName.Name = "tbName";
            this.tbName.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbName.Size = new System.Drawing.Size(367, 22);
            this.tbName.TabIndex = 54;
            this.tbName.TextFormat = "";
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);

            this.lblHardwareId.AutoSize = true;
            this.lblHardwareId.BaseText = "Hardware ID";
            this.lblHardwareId.DefaultValue = "Hardware ID";
            this.lblHardwareId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHardwareId.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblHardwareId.LocalizeID = 309;
            this.lblHardwareId.Location = new System.Drawing.Point(3, 39);
            this.lblHardwareId.Name = "lblHardwareId";
            this.lblHardwareId.Size = new System.Drawing.Size(230, 40);
            this.lblHardwareId.TabIndex = 58;
            this.lblHardwareId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.flowLayoutPanel5.Controls.Add(this.tbHardwareId);
            this.flowLayoutPanel5.Controls.Add(this.btnCopyHardwareId);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(239, 42);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(481, 34);
            this.flowLayoutPanel5.TabIndex = 59;

            this.tbHardwareId.BackColor = System.Drawing.Color.White;
            this.tbHardwareId.BackgroundWorkerSearch = null;
            this.tbHardwareId.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHardwareId.Location = new System.Drawing.Point(3, 3);
            this.tbHardwareId.Name = "tbHardwareId";
            this.tbHardwareId.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbHardwareId.ReadOnly = true;
            this.tbHardwareId.Size = new System.Drawing.Size(144, 24);
            this.tbHardwareId.TabIndex = 14;
            this.tbHardwareId.TextFormat = "";

            this.btnCopyHardwareId.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopyHardwareId.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnCopyHardwareId.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnCopyHardwareId.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnCopyHardwareId.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnCopyHardwareId.DrawBorders = true;
            this.btnCopyHardwareId.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnCopyHardwareId.ForeColor = System.Drawing.Color.Black;
            this.btnCopyHardwareId.Location = new System.Drawing.Point(153, 3);
            this.btnCopyHardwareId.Name = "btnCopyHardwareId";
            this.btnCopyHardwareId.Size = new System.Drawing.Size(54, 24);
            this.btnCopyHardwareId.TabIndex = 15;
            this.btnCopyHardwareId.Text = "Copy";
            this.btnCopyHardwareId.Click += new System.EventHandler(this.btnCopyHardwareId_Click);

            this.flowLayoutPanel4.Controls.Add(this.tbActivationKey);
            this.flowLayoutPanel4.Controls.Add(this.btnPasteActivationKey);
            this.flowLayoutPanel4.Controls.Add(this.hiActivationKey);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(239, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(471, 33);
            this.flowLayoutPanel4.TabIndex = 57;

            this.lbtnRegistrer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbtnRegistrer.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.lbtnRegistrer.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.lbtnRegistrer.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.lbtnRegistrer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.lbtnRegistrer.DrawBorders = true;
            this.lbtnRegistrer.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbtnRegistrer.ForeColor = System.Drawing.Color.Black;
            this.lbtnRegistrer.Location = new System.Drawing.Point(239, 82);
            this.lbtnRegistrer.Name = "lbtnRegistrer";
            this.lbtnRegistrer.Size = new System.Drawing.Size(157, 35);
            this.lbtnRegistrer.TabIndex = 60;
            this.lbtnRegistrer.Text = "Register program";
            this.lbtnRegistrer.Click += new System.EventHandler(this.lbtnRegistrer_Click);

            this.flowLayoutPanel3.Controls.Add(this.tbEmail);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(211, 34);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(509, 25);
            this.flowLayoutPanel3.TabIndex = 64;

            this.tbEmail.BackColor = System.Drawing.Color.White;
            this.tbEmail.BackgroundWorkerSearch = null;
            this.tbEmail.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tbEmail.Location = new System.Drawing.Point(3, 3);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbEmail.Size = new System.Drawing.Size(367, 22);
            this.tbEmail.TabIndex = 56;
            this.tbEmail.TextFormat = "";
            this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);

            this.lblYellowMessage.BaseText = "Use this option only if you was not able to activate the program automatically (see above).";
            this.lblYellowMessage.DefaultValue = "Use this option only if you was not able to activate the program automatically (see above).";
            this.lblYellowMessage.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblYellowMessage.LocalizeID = 216;
            this.lblYellowMessage.Location = new System.Drawing.Point(17, 0);
            this.lblYellowMessage.Name = "lblYellowMessage";
            this.lblYellowMessage.Size = new System.Drawing.Size(527, 41);
            this.lblYellowMessage.TabIndex = 54;
            this.lblYellowMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel1.Controls.Add(this.lblYellowMessage);
            this.panel1.Location = new System.Drawing.Point(97, 321);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 41);
            this.panel1.TabIndex = 52;

            this.tlpManual.ColumnCount = 2;
            this.tlpManual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpManual.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpManual.Controls.Add(this.lblHardwareId, 0, 1);
            this.tlpManual.Controls.Add(this.llActivationKey, 0, 0);
            this.tlpManual.Controls.Add(this.flowLayoutPanel4, 1, 0);
            this.tlpManual.Controls.Add(this.flowLayoutPanel5, 1, 1);
            this.tlpManual.Controls.Add(this.lbtnRegistrer, 1, 2);
            this.tlpManual.Location = new System.Drawing.Point(1, 368);
            this.tlpManual.Name = "tlpManual";
            this.tlpManual.RowCount = 3;
            this.tlpManual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.36709F));
            this.tlpManual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.63291F));
            this.tlpManual.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpManual.Size = new System.Drawing.Size(723, 129);
            this.tlpManual.TabIndex = 53;
            this.tlpManual.Visible = false;

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.llbName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.llbEmail, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbKey, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lnklblBuy, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnActivate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.llManualAutoActivation, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 95);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(723, 210);
            this.tableLayoutPanel1.TabIndex = 51;

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpManual);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbActivate);
            this.Font = new System.Drawing.Font("Symbol", 8.25F);
            this.Name = "UcProductActivation";
            this.Size = new System.Drawing.Size(723, 506);
            this.Load += new System.EventHandler(this.UcProductActivation_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlpManual.ResumeLayout(false);
            this.tlpManual.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private NorraLio.Lib.LocalizableControls.LocalizableLabel lbActivate;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel llActivationKey;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel llbName;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel llbEmail;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lbKey;
        private MetroControls.MetroButton btnPasteActivationKey;
        private NorraLio.Lib.UserControls.HelpIcon hiActivationKey;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Metro.TextBox tbKey;
        private MetroControls.MetroButton btnPaste;
        private NorraLio.Lib.UserControls.HelpIcon helpIconRegKey;
        private System.Windows.Forms.Metro.TextBox tbActivationKey;
        private NorraLio.Lib.LocalizableControls.LocalizableLinkLabel lnklblBuy;
        private MetroControls.MetroButton btnActivate;
        private NorraLio.Lib.LocalizableControls.LocalizableLinkLabel llManualAutoActivation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Metro.TextBox tbName;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblHardwareId;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Metro.TextBox tbHardwareId;
        private MetroControls.MetroButton btnCopyHardwareId;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private MetroControls.MetroButton lbtnRegistrer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Metro.TextBox tbEmail;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblYellowMessage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tlpManual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
