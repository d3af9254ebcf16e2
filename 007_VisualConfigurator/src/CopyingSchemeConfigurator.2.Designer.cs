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
            this.flpMasters = new System.Windows.Forms.FlowLayoutPanel();
            this.pleasePressAddUCMaster = new VisualConfigurator.PleasePressAddUC();
            this.flpSlaves = new System.Windows.Forms.FlowLayoutPanel();
            this.pleasePressAddUCSlave = new VisualConfigurator.PleasePressAddUC();
            this.lblSlaveAccounts = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.lblMasterAccounts = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.btnAddSlaves = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.btnAddMasters = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.localizableButton1 = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.lblError = new System.Windows.Forms.Label();
            this.flpMasters.SuspendLayout();
            this.flpSlaves.SuspendLayout();
            this.SuspendLayout();
            // 
            // sidebar
            // 
            this.sidebar.Size = new System.Drawing.Size(165, 583);
            // 
            // flpMasters
            // 
            this.flpMasters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpMasters.AutoScroll = true;
            this.flpMasters.Controls.Add(this.pleasePressAddUCMaster);
            this.flpMasters.Location = new System.Drawing.Point(168, 46);
            this.flpMasters.Margin = new System.Windows.Forms.Padding(0);
            this.flpMasters.Name = "flpMasters";
            this.flpMasters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpMasters.Size = new System.Drawing.Size(305, 499);
            this.flpMasters.TabIndex = 20;
            this.flpMasters.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flpMasters_ControlRemoved);
            this.flpMasters.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            // 
            // pleasePressAddUCMaster
            // 
            this.pleasePressAddUCMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pleasePressAddUCMaster.DefaultValueForMessage = "Click \"Add master\" button";
            this.pleasePressAddUCMaster.Location = new System.Drawing.Point(33, 3);
            this.pleasePressAddUCMaster.Message = "Click \"Add master\" button";
            this.pleasePressAddUCMaster.MessageID = 161;
            this.pleasePressAddUCMaster.Name = "pleasePressAddUCMaster";
            this.pleasePressAddUCMaster.Size = new System.Drawing.Size(269, 80);
            this.pleasePressAddUCMaster.TabIndex = 0;
            // 
            // flpSlaves
            // 
            this.flpSlaves.AllowDrop = true;
            this.flpSlaves.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpSlaves.AutoScroll = true;
            this.flpSlaves.Controls.Add(this.pleasePressAddUCSlave);
            this.flpSlaves.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpSlaves.Location = new System.Drawing.Point(566, 46);
            this.flpSlaves.Margin = new System.Windows.Forms.Padding(0);
            this.flpSlaves.Name = "flpSlaves";
            this.flpSlaves.Size = new System.Drawing.Size(301, 499);
            this.flpSlaves.TabIndex = 21;
            this.flpSlaves.WrapContents = false;
            this.flpSlaves.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flpSlaves_ControlRemoved);
            this.flpSlaves.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            // 
            // pleasePressAddUCSlave
            // 
            this.pleasePressAddUCSlave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pleasePressAddUCSlave.DefaultValueForMessage = "Click \"Add slave\" button";
            this.pleasePressAddUCSlave.Location = new System.Drawing.Point(3, 3);
            this.pleasePressAddUCSlave.Message = "Click \"Add slave\" button";
            this.pleasePressAddUCSlave.MessageID = 162;
            this.pleasePressAddUCSlave.Name = "pleasePressAddUCSlave";
            this.pleasePressAddUCSlave.Size = new System.Drawing.Size(269, 80);
            this.pleasePressAddUCSlave.TabIndex = 0;
            // 
            // lblSlaveAccounts
            // 
            this.lblSlaveAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlaveAccounts.AutoSize = true;
            this.lblSlaveAccounts.BaseText = "Slave accounts";
            this.lblSlaveAccounts.DefaultValue = "Slave accounts";
            this.lblSlaveAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSlaveAccounts.LocalizeID = -1;
            this.lblSlaveAccounts.Location = new System.Drawing.Point(581, 14);
            this.lblSlaveAccounts.Name = "lblSlaveAccounts";
            this.lblSlaveAccounts.Size = new System.Drawing.Size(132, 22);
            this.lblSlaveAccounts.TabIndex = 23;
            // 
            // lblMasterAccounts
            // 
            this.lblMasterAccounts.AutoSize = true;
            this.lblMasterAccounts.BaseText = "Master accounts";
            this.lblMasterAccounts.DefaultValue = "Master accounts";
            this.lblMasterAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMasterAccounts.LocalizeID = -1;
            this.lblMasterAccounts.Location = new System.Drawing.Point(212, 14);
            this.lblMasterAccounts.Name = "lblMasterAccounts";
            this.lblMasterAccounts.Size = new System.Drawing.Size(141, 22);
            this.lblMasterAccounts.TabIndex = 22;
            // 
            // btnAddSlaves
            // 
            this.btnAddSlaves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSlaves.BaseText = "Add slave";
            this.btnAddSlaves.DefaultValue = "Add slave";
            this.btnAddSlaves.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAddSlaves.LocalizeID = 142;
            this.btnAddSlaves.Location = new System.Drawing.Point(739, 14);
            this.btnAddSlaves.Name = "btnAddSlaves";
            this.btnAddSlaves.Size = new System.Drawing.Size(90, 25);
            this.btnAddSlaves.TabIndex = 28;
            this.btnAddSlaves.UseVisualStyleBackColor = true;
            this.btnAddSlaves.Click += new System.EventHandler(this.BtnAddSlave);
            // 
            // btnAddMasters
            // 
            this.btnAddMasters.BaseText = "Add master";
            this.btnAddMasters.DefaultValue = "Add master";
            this.btnAddMasters.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAddMasters.LocalizeID = 141;
            this.btnAddMasters.Location = new System.Drawing.Point(377, 14);
            this.btnAddMasters.Name = "btnAddMasters";
            this.btnAddMasters.Size = new System.Drawing.Size(89, 25);
            this.btnAddMasters.TabIndex = 27;
            this.btnAddMasters.UseVisualStyleBackColor = true;
            this.btnAddMasters.Click += new System.EventHandler(this.BtnAddMaster);
            // 
            // localizableButton1
            // 
            this.localizableButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.localizableButton1.BaseText = "Help";
            this.localizableButton1.DefaultValue = "Help";
            this.localizableButton1.Image = ((System.Drawing.Image)(resources.GetObject("localizableButton1.Image")));
            this.localizableButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.localizableButton1.LocalizeID = 1012;
            this.localizableButton1.Location = new System.Drawing.Point(168, 548);
            this.localizableButton1.Name = "localizableButton1";
            this.localizableButton1.Size = new System.Drawing.Size(57, 32);
            this.localizableButton1.TabIndex = 29;
            this.localizableButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.localizableButton1.UseVisualStyleBackColor = true;
            this.localizableButton1.Click += new System.EventHandler(this.BtnShowMeHow);
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblError.Location = new System.Drawing.Point(261, 556);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(577, 17);
            this.lblError.TabIndex = 30;
            this.lblError.Text = "Please setup copying direction (relations between Master and Slave accounts)";
            this.lblError.Visible = false;
            // 
            // CopyingSchemeConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.localizableButton1);
            this.Controls.Add(this.flpMasters);
            this.Controls.Add(this.flpSlaves);
            this.Controls.Add(this.lblSlaveAccounts);
            this.Controls.Add(this.lblMasterAccounts);
            this.Controls.Add(this.btnAddSlaves);
            this.Controls.Add(this.btnAddMasters);
            this.Name = "CopyingSchemeConfigurator";
            this.Size = new System.Drawing.Size(881, 583);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.CopyingSchemeConfiguratorSetActive);
            this.WizardNext += new NorraLio.Controls.Wizard.UI.WizardPageEventHandler(CopyingSchemeConfigurator_WizardNext);
            this.WizardBack += new NorraLio.Controls.Wizard.UI.WizardPageEventHandler(CopyingSchemeConfigurator_WizardBack);
            this.Load += new System.EventHandler(this.CopyingSchemeConfigurator_Load);
            this.SizeChanged += new System.EventHandler(this.CopyExpertConfiguratorSizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CopyingSchemeConfigurator_Paint);
            this.Controls.SetChildIndex(this.btnAddMasters, 0);
            this.Controls.SetChildIndex(this.btnAddSlaves, 0);
            this.Controls.SetChildIndex(this.lblMasterAccounts, 0);
            this.Controls.SetChildIndex(this.lblSlaveAccounts, 0);
            this.Controls.SetChildIndex(this.flpSlaves, 0);
            this.Controls.SetChildIndex(this.flpMasters, 0);
            this.Controls.SetChildIndex(this.sidebar, 0);
            this.Controls.SetChildIndex(this.localizableButton1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.flpMasters.ResumeLayout(false);
            this.flpSlaves.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpMasters;
        private System.Windows.Forms.FlowLayoutPanel flpSlaves;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblSlaveAccounts;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblMasterAccounts;
        private NorraLio.Lib.LocalizableControls.LocalizableButton btnAddSlaves;
        private NorraLio.Lib.LocalizableControls.LocalizableButton btnAddMasters;
        private PleasePressAddUC pleasePressAddUCMaster;
        private PleasePressAddUC pleasePressAddUCSlave;
        private NorraLio.Lib.LocalizableControls.LocalizableButton localizableButton1;
        private System.Windows.Forms.Label lblError;
    }
}
