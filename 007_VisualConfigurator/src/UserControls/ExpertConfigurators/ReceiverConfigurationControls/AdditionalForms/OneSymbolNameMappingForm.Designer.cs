namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms
{
    partial class OneSymbolNameMappingForm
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
            this.btnOK = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.flpSymbolMappings = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSampleEquals = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.linkAddAlias = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
            this.tbSampleSymbolAlias = new VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.SymbolNameControl();
            this.flpSymbolMappings.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnOK.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnOK.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnOK.BaseText = "Ok";
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnOK.DefaultValue = "Ok";
            this.btnOK.DrawBorders = true;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.LocalizeID = -1;
            this.btnOK.Location = new System.Drawing.Point(173, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 25);
            this.btnOK.TabIndex = 11;
            this.btnOK.Click += new System.EventHandler(this.newStyleButton1_Click);
            // 
            // flpSymbolMappings
            // 
            this.flpSymbolMappings.AutoSize = true;
            this.flpSymbolMappings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpSymbolMappings.Controls.Add(this.tbSampleSymbolAlias);
            this.flpSymbolMappings.Controls.Add(this.lblSampleEquals);
            this.flpSymbolMappings.Controls.Add(this.linkAddAlias);
            this.flpSymbolMappings.Location = new System.Drawing.Point(11, 37);
            this.flpSymbolMappings.MinimumSize = new System.Drawing.Size(200, 0);
            this.flpSymbolMappings.Name = "flpSymbolMappings";
            this.flpSymbolMappings.Size = new System.Drawing.Size(204, 42);
            this.flpSymbolMappings.TabIndex = 12;
            this.flpSymbolMappings.WrapContents = false;
            this.flpSymbolMappings.Resize += new System.EventHandler(this.flpSymbolMappings_Resize);
            // 
            // lblSampleEquals
            // 
            this.lblSampleEquals.AutoSize = true;
            this.lblSampleEquals.BaseText = "=";
            this.lblSampleEquals.DefaultValue = "=";
            this.lblSampleEquals.LocalizeID = -1;
            this.lblSampleEquals.Location = new System.Drawing.Point(103, 16);
            this.lblSampleEquals.Margin = new System.Windows.Forms.Padding(3, 16, 3, 0);
            this.lblSampleEquals.Name = "lblSampleEquals";
            this.lblSampleEquals.Size = new System.Drawing.Size(21, 21);
            this.lblSampleEquals.TabIndex = 1;
            this.lblSampleEquals.Visible = false;
            // 
            // linkAddAlias
            // 
            this.linkAddAlias.AutoSize = true;
            this.linkAddAlias.BaseText = "add alias";
            this.linkAddAlias.DefaultValue = "add alias";
            this.linkAddAlias.LocalizeID = -1;
            this.linkAddAlias.Location = new System.Drawing.Point(130, 16);
            this.linkAddAlias.Margin = new System.Windows.Forms.Padding(3, 16, 3, 0);
            this.linkAddAlias.Name = "linkAddAlias";
            this.linkAddAlias.Size = new System.Drawing.Size(71, 21);
            this.linkAddAlias.TabIndex = 3;
            this.linkAddAlias.TabStop = true;
            this.linkAddAlias.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newStyleLinkLabel1_LinkClicked);
            // 
            // tbSampleSymbolAlias
            // 
            this.tbSampleSymbolAlias.Location = new System.Drawing.Point(0, 0);
            this.tbSampleSymbolAlias.Margin = new System.Windows.Forms.Padding(0);
            this.tbSampleSymbolAlias.Name = "tbSampleSymbolAlias";
            this.tbSampleSymbolAlias.Size = new System.Drawing.Size(100, 42);
            this.tbSampleSymbolAlias.TabIndex = 4;
            this.tbSampleSymbolAlias.Visible = false;
            // 
            // OneSymbolNameMappingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BaseText = "Symbol name aliases";
            this.ClientSize = new System.Drawing.Size(291, 125);
            this.Controls.Add(this.flpSymbolMappings);
            this.Controls.Add(this.btnOK);
            this.DefaultValue = "Symbol name aliases";
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(291, 125);
            this.Name = "OneSymbolNameMappingForm";
            this.ShowStatusBar = false;
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.flpSymbolMappings, 0);
            this.flpSymbolMappings.ResumeLayout(false);
            this.flpSymbolMappings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnOK;
        private System.Windows.Forms.FlowLayoutPanel flpSymbolMappings;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSampleEquals;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel linkAddAlias;
        private VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls.SymbolNameControl tbSampleSymbolAlias;
    }
}
