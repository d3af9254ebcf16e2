namespace VisualConfigurator.Forms.VisualExperts
{
    partial class VisualExpertConfigurator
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualExpertConfigurator));
            this.closeToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainPanel = new MetroControls.MetroPanelCategoryH();
            this.label2 = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbSettings = new System.Windows.Forms.PictureBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mainPanel.BackColorHover = System.Drawing.Color.FromArgb(238, 238, 238);
            this.mainPanel.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.label2);
            this.mainPanel.Controls.Add(this.pbClose);
            this.mainPanel.Controls.Add(this.pbSettings);
            this.mainPanel.DrawBorders = true;
            this.mainPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mainPanel.ForeColor = System.Drawing.Color.Black;
            this.mainPanel.HeadlineFont = new System.Drawing.Font("Segoe UI Light", 14F);
            this.mainPanel.LineColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.mainPanel.LineSize = 4;
            this.mainPanel.Location = new System.Drawing.Point(1, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(268, 81);
            this.mainPanel.SubTextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.mainPanel.TabIndex = 1;
            this.mainPanel.TextHeadline = "Account name";
            this.mainPanel.TextSubline = "";
            this.mainPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseClick);
            this.mainPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ControlMouseDoubleClick);
            this.mainPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlMouseDown);
            this.mainPanel.MouseEnter += new System.EventHandler(this.ControlMouseEnter);
            this.mainPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ControlMouseMove);
            this.mainPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlMouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Settings";
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new System.Drawing.Point(249, 4);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(14, 14);
            this.pbClose.TabIndex = 4;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.PbCloseClick);
            // 
            // pbSettings
            // 
            this.pbSettings.BackColor = System.Drawing.Color.Transparent;
            this.pbSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSettings.Image = ((System.Drawing.Image)(resources.GetObject("pbSettings.Image")));
            this.pbSettings.InitialImage = null;
            this.pbSettings.Location = new System.Drawing.Point(217, 33);
            this.pbSettings.Name = "pbSettings";
            this.pbSettings.Size = new System.Drawing.Size(46, 32);
            this.pbSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSettings.TabIndex = 3;
            this.pbSettings.TabStop = false;
            this.pbSettings.Click += new System.EventHandler(this.btnChangeParams_Click);
            // 
            // VisualExpertConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainPanel);
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Name = "VisualExpertConfigurator";
            this.Size = new System.Drawing.Size(269, 82);
            this.Load += new System.EventHandler(this.ControlLoad);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip closeToolTip;
        protected System.Windows.Forms.PictureBox pbSettings;
        protected MetroControls.MetroPanelCategoryH mainPanel;
        protected System.Windows.Forms.PictureBox pbClose;
        protected System.Windows.Forms.Label label2;
    }
}
