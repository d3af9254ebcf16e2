namespace VisualConfigurator
{
    partial class CopyingSchemeConfigurator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyingSchemeConfigurator));
            this.lblError = new System.Windows.Forms.Label();
            this.flpMasters = new System.Windows.Forms.FlowLayoutPanel();
            this.pleasePressAddUCMaster = new VisualConfigurator.PleasePressAddUC();
            this.flpSlaves = new System.Windows.Forms.FlowLayoutPanel();
            this.pleasePressAddUCSlave = new VisualConfigurator.PleasePressAddUC();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnSaveScheme = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.btnLoadScheme = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.btnApplyScheme = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.lblSlaveAccounts = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.lblMasterAccounts = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.btnAddSlaves = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.btnAddMasters = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.btnStartMT = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.btnDebugOn = new System.Windows.Forms.Button();
            this.pn = new System.Windows.Forms.Panel();
            this.lbMessageCopy1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.pnDemo = new System.Windows.Forms.TableLayoutPanel();
            this.newStyleLabel1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nsllSeeDemoLimitations = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
            this.flpMasters.SuspendLayout();
            this.flpSlaves.SuspendLayout();
            this.pn.SuspendLayout();
            this.pnDemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Name = "lblError";
            // 
            // flpMasters
            // 
            resources.ApplyResources(this.flpMasters, "flpMasters");
            this.flpMasters.BackColor = System.Drawing.Color.Transparent;
            this.flpMasters.Controls.Add(this.pleasePressAddUCMaster);
            this.flpMasters.Name = "flpMasters";
            this.flpMasters.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flpMasters_ControlRemoved);
            this.flpMasters.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            // 
            // pleasePressAddUCMaster
            // 
            this.pleasePressAddUCMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pleasePressAddUCMaster.DefaultValueForMessage = "Click \"Add source\" button";
            resources.ApplyResources(this.pleasePressAddUCMaster, "pleasePressAddUCMaster");
            this.pleasePressAddUCMaster.Message = "Click \"Add source\" button";
            this.pleasePressAddUCMaster.MessageID = 161;
            this.pleasePressAddUCMaster.MessageRightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pleasePressAddUCMaster.Name = "pleasePressAddUCMaster";
            // 
            // flpSlaves
            // 
            this.flpSlaves.AllowDrop = true;
            resources.ApplyResources(this.flpSlaves, "flpSlaves");
            this.flpSlaves.BackColor = System.Drawing.Color.Transparent;
            this.flpSlaves.Controls.Add(this.pleasePressAddUCSlave);
            this.flpSlaves.Name = "flpSlaves";
            this.flpSlaves.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flpSlaves_ControlRemoved);
            this.flpSlaves.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            // 
            // pleasePressAddUCSlave
            // 
            this.pleasePressAddUCSlave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pleasePressAddUCSlave.DefaultValueForMessage = "Click \"Add receiver\" button";
            resources.ApplyResources(this.pleasePressAddUCSlave, "pleasePressAddUCSlave");
            this.pleasePressAddUCSlave.Message = "Click \"Add receiver\" button";
            this.pleasePressAddUCSlave.MessageID = 162;
            this.pleasePressAddUCSlave.MessageRightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pleasePressAddUCSlave.Name = "pleasePressAddUCSlave";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "configuration.fc";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // btnSaveScheme
            // 
            resources.ApplyResources(this.btnSaveScheme, "btnSaveScheme");
            this.btnSaveScheme.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveScheme.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnSaveScheme.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnSaveScheme.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnSaveScheme.BaseText = "Save scheme";
            this.btnSaveScheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnSaveScheme.DefaultValue = "Save scheme";
            this.btnSaveScheme.DrawBorders = true;
            this.btnSaveScheme.ForeColor = System.Drawing.Color.Black;
            this.btnSaveScheme.LocalizeID = 271;
            this.btnSaveScheme.Name = "btnSaveScheme";
            this.btnSaveScheme.Click += new System.EventHandler(this.btnSaveScheme_Click);
            // 
            // btnLoadScheme
            // 
            resources.ApplyResources(this.btnLoadScheme, "btnLoadScheme");
            this.btnLoadScheme.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnLoadScheme.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnLoadScheme.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnLoadScheme.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnLoadScheme.BaseText = "Load scheme";
            this.btnLoadScheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnLoadScheme.DefaultValue = "Load scheme";
            this.btnLoadScheme.DrawBorders = true;
            this.btnLoadScheme.ForeColor = System.Drawing.Color.Black;
            this.btnLoadScheme.LocalizeID = 270;
            this.btnLoadScheme.Name = "btnLoadScheme";
            this.btnLoadScheme.Click += new System.EventHandler(this.btnLoadScheme_Click);
            // 
            // btnApplyScheme
            // 
            resources.ApplyResources(this.btnApplyScheme, "btnApplyScheme");
            this.btnApplyScheme.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnApplyScheme.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnApplyScheme.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnApplyScheme.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnApplyScheme.BaseText = "Apply scheme";
            this.btnApplyScheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnApplyScheme.DefaultValue = "Apply scheme";
            this.btnApplyScheme.DrawBorders = true;
            this.btnApplyScheme.ForeColor = System.Drawing.Color.Black;
            this.btnApplyScheme.LocalizeID = 269;
            this.btnApplyScheme.Name = "btnApplyScheme";
            this.btnApplyScheme.Click += new System.EventHandler(this.btnApplyScheme_Click);
            // 
            // lblSlaveAccounts
            // 
            resources.ApplyResources(this.lblSlaveAccounts, "lblSlaveAccounts");
            this.lblSlaveAccounts.BaseText = "Receiver accounts";
            this.lblSlaveAccounts.DefaultValue = "Receiver accounts";
            this.lblSlaveAccounts.LocalizeID = 284;
            this.lblSlaveAccounts.Name = "lblSlaveAccounts";
            // 
            // lblMasterAccounts
            // 
            resources.ApplyResources(this.lblMasterAccounts, "lblMasterAccounts");
            this.lblMasterAccounts.BaseText = "Source accounts";
            this.lblMasterAccounts.DefaultValue = "Source accounts";
            this.lblMasterAccounts.LocalizeID = 281;
            this.lblMasterAccounts.Name = "lblMasterAccounts";
            // 
            // btnAddSlaves
            // 
            resources.ApplyResources(this.btnAddSlaves, "btnAddSlaves");
            this.btnAddSlaves.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddSlaves.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnAddSlaves.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnAddSlaves.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnAddSlaves.BaseText = "Add receiver";
            this.btnAddSlaves.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnAddSlaves.DefaultValue = "Add receiver";
            this.btnAddSlaves.DrawBorders = true;
            this.btnAddSlaves.ForeColor = System.Drawing.Color.Black;
            this.btnAddSlaves.LocalizeID = 285;
            this.btnAddSlaves.Name = "btnAddSlaves";
            this.btnAddSlaves.Click += new System.EventHandler(this.btnAddSlaves_Click);
            // 
            // btnAddMasters
            // 
            this.btnAddMasters.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddMasters.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnAddMasters.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnAddMasters.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnAddMasters.BaseText = "Add source";
            this.btnAddMasters.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnAddMasters.DefaultValue = "Add source";
            this.btnAddMasters.DrawBorders = true;
            resources.ApplyResources(this.btnAddMasters, "btnAddMasters");
            this.btnAddMasters.ForeColor = System.Drawing.Color.Black;
            this.btnAddMasters.LocalizeID = 282;
            this.btnAddMasters.Name = "btnAddMasters";
            this.btnAddMasters.Click += new System.EventHandler(this.btnAddMasters_Click);
            // 
            // btnStartMT
            // 
            this.btnStartMT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnStartMT.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnStartMT.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnStartMT.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnStartMT.BaseText = "Start all MT";
            this.btnStartMT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnStartMT.DefaultValue = "Start all MT";
            this.btnStartMT.DrawBorders = true;
            resources.ApplyResources(this.btnStartMT, "btnStartMT");
            this.btnStartMT.ForeColor = System.Drawing.Color.Black;
            this.btnStartMT.LocalizeID = -1;
            this.btnStartMT.Name = "btnStartMT";
            this.btnStartMT.Click += new System.EventHandler(this.btnStartMT_Click);
            // 
            // btnDebugOn
            // 
            resources.ApplyResources(this.btnDebugOn, "btnDebugOn");
            this.btnDebugOn.Name = "btnDebugOn";
            this.btnDebugOn.UseVisualStyleBackColor = true;
            this.btnDebugOn.Click += new System.EventHandler(this.btnDebugOn_Click);
            // 
            // pn
            // 
            this.pn.BackColor = System.Drawing.Color.AliceBlue;
            this.pn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn.Controls.Add(this.lbMessageCopy1);
            resources.ApplyResources(this.pn, "pn");
            this.pn.Name = "pn";
            // 
            // lbMessageCopy1
            // 
            this.lbMessageCopy1.BaseText = resources.GetString("lbMessageCopy1.BaseText");
            this.lbMessageCopy1.DefaultValue = resources.GetString("lbMessageCopy1.DefaultValue");
            resources.ApplyResources(this.lbMessageCopy1, "lbMessageCopy1");
            this.lbMessageCopy1.LocalizeID = 1026;
            this.lbMessageCopy1.Name = "lbMessageCopy1";
            // 
            // pnDemo
            // 
            this.pnDemo.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.pnDemo, "pnDemo");
            this.pnDemo.Controls.Add(this.newStyleLabel1, 0, 0);
            this.pnDemo.Controls.Add(this.nsllSeeDemoLimitations, 0, 1);
            this.pnDemo.Name = "pnDemo";
            // 
            // newStyleLabel1
            // 
            resources.ApplyResources(this.newStyleLabel1, "newStyleLabel1");
            this.newStyleLabel1.BaseText = "You are using Demo version with some limitations";
            this.newStyleLabel1.DefaultValue = "You are using Demo version with some limitations";
            this.newStyleLabel1.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel1.LocalizeID = 287;
            this.newStyleLabel1.Name = "newStyleLabel1";
            // 
            // nsllSeeDemoLimitations
            // 
            resources.ApplyResources(this.nsllSeeDemoLimitations, "nsllSeeDemoLimitations");
            this.nsllSeeDemoLimitations.BaseText = "Click here to see all Demo limitations";
            this.nsllSeeDemoLimitations.DefaultValue = "Click here to see all Demo limitations";
            this.nsllSeeDemoLimitations.LocalizeID = 288;
            this.nsllSeeDemoLimitations.Name = "nsllSeeDemoLimitations";
            this.nsllSeeDemoLimitations.TabStop = true;
            this.nsllSeeDemoLimitations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.nsllSeeDemoLimitations_LinkClicked);
            // 
            // CopyingSchemeConfigurator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnDemo);
            this.Controls.Add(this.btnDebugOn);
            this.Controls.Add(this.pn);
            this.Controls.Add(this.btnStartMT);
            this.Controls.Add(this.btnSaveScheme);
            this.Controls.Add(this.btnLoadScheme);
            this.Controls.Add(this.btnApplyScheme);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.flpMasters);
            this.Controls.Add(this.flpSlaves);
            this.Controls.Add(this.lblSlaveAccounts);
            this.Controls.Add(this.lblMasterAccounts);
            this.Controls.Add(this.btnAddSlaves);
            this.Controls.Add(this.btnAddMasters);
            this.Name = "CopyingSchemeConfigurator";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopyingSchemeConfigurator_KeyDown);
            this.flpMasters.ResumeLayout(false);
            this.flpSlaves.ResumeLayout(false);
            this.pn.ResumeLayout(false);
            this.pnDemo.ResumeLayout(false);
            this.pnDemo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.FlowLayoutPanel flpMasters;
        private PleasePressAddUC pleasePressAddUCMaster;
        private System.Windows.Forms.FlowLayoutPanel flpSlaves;
        private PleasePressAddUC pleasePressAddUCSlave;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnSaveScheme;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnLoadScheme;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnApplyScheme;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblSlaveAccounts;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblMasterAccounts;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnAddSlaves;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnAddMasters;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnStartMT;
        private System.Windows.Forms.Button btnDebugOn;
        private System.Windows.Forms.Panel pn;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lbMessageCopy1;
        private System.Windows.Forms.TableLayoutPanel pnDemo;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel nsllSeeDemoLimitations;
    }
}
