namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualExpertConfigurator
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
            components = new System.ComponentModel.Container();
            panel = new System.Windows.Forms.Panel();
            pbClose = new System.Windows.Forms.PictureBox();
            btnChangeParams = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            panelMt = new System.Windows.Forms.Panel();
            lblMt = new System.Windows.Forms.Label();
            mtLogo = new System.Windows.Forms.PictureBox();
            closeToolTip = new System.Windows.Forms.ToolTip(components);
            panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbClose).BeginInit();
            panelMt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mtLogo).BeginInit();
            SuspendLayout();
            // 
            // panel
            // 
            panel.BackColor = System.Drawing.Color.FromArgb(((int)((byte)240)), ((int)((byte)240)), ((int)((byte)240)));
            panel.Controls.Add(pbClose);
            panel.Controls.Add(btnChangeParams);
            panel.Controls.Add(panelMt);
            panel.Controls.Add(mtLogo);
            panel.Location = new System.Drawing.Point(9, 8);
            panel.Name = "panel";
            panel.Size = new System.Drawing.Size(254, 67);
            panel.TabIndex = 0;
            panel.Paint += PanelPaint;
            panel.MouseClick += ControlMouseClick;
            panel.MouseDoubleClick += ControlMouseDoubleClick;
            panel.MouseDown += ControlMouseDown;
            panel.MouseMove += ControlMouseMove;
            panel.MouseUp += ControlMouseUp;
            // 
            // pbClose
            // 
            pbClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClose.Image = Properties.Resources.close1;
            pbClose.Location = new System.Drawing.Point(231, 1);
            pbClose.Name = "pbClose";
            pbClose.Size = new System.Drawing.Size(16, 16);
            pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbClose.TabIndex = 38;
            pbClose.TabStop = false;
            pbClose.Click += PbCloseClick;
            pbClose.MouseEnter += PbCloseMouseEnter;
            pbClose.MouseLeave += PbCloseMouseLeave;
            // 
            // btnChangeParams
            // 
            btnChangeParams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                                                                     | System.Windows.Forms.AnchorStyles.Right)));
            btnChangeParams.BaseText = "Settings";
            btnChangeParams.Cursor = System.Windows.Forms.Cursors.Arrow;
            btnChangeParams.DefaultValue = "Settings";
            btnChangeParams.LocalizeID = 145;
            btnChangeParams.Location = new System.Drawing.Point(72, 38);
            btnChangeParams.Name = "btnChangeParams";
            btnChangeParams.Size = new System.Drawing.Size(175, 23);
            btnChangeParams.TabIndex = 37;
            btnChangeParams.UseVisualStyleBackColor = true;
            btnChangeParams.Click += btnChangeParams_Click;
            // 
            // panelMt
            // 
            panelMt.Controls.Add(lblMt);
            panelMt.Location = new System.Drawing.Point(72, 3);
            panelMt.Name = "panelMt";
            panelMt.Padding = new System.Windows.Forms.Padding(1);
            panelMt.Size = new System.Drawing.Size(154, 25);
            panelMt.TabIndex = 36;
            panelMt.MouseDown += ControlMouseDown;
            panelMt.MouseMove += ControlMouseMove;
            panelMt.MouseUp += ControlMouseUp;
            // 
            // lblMt
            // 
            lblMt.Cursor = System.Windows.Forms.Cursors.SizeAll;
            lblMt.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMt.Location = new System.Drawing.Point(1, 1);
            lblMt.Name = "lblMt";
            lblMt.Size = new System.Drawing.Size(152, 23);
            lblMt.TabIndex = 0;
            lblMt.Text = "Meta trader";
            lblMt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMt.TextChanged += LblMtTextChanged;
            lblMt.MouseClick += ControlMouseClick;
            lblMt.MouseDoubleClick += ControlMouseDoubleClick;
            lblMt.MouseDown += ControlMouseDown;
            lblMt.MouseEnter += ControlMouseEnter;
            lblMt.MouseMove += ControlMouseMove;
            lblMt.MouseUp += ControlMouseUp;
            // 
            // mtLogo
            // 
            mtLogo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            mtLogo.Image = Properties.Resources.tab_module_metatrader;
            mtLogo.Location = new System.Drawing.Point(2, 5);
            mtLogo.Name = "mtLogo";
            mtLogo.Size = new System.Drawing.Size(70, 59);
            mtLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            mtLogo.TabIndex = 35;
            mtLogo.TabStop = false;
            mtLogo.MouseClick += ControlMouseClick;
            mtLogo.MouseDoubleClick += ControlMouseDoubleClick;
            mtLogo.MouseDown += ControlMouseDown;
            mtLogo.MouseMove += ControlMouseMove;
            mtLogo.MouseUp += ControlMouseUp;
            // 
            // VisualExpertConfigurator
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(panel);
            Cursor = System.Windows.Forms.Cursors.SizeAll;
            Margin = new System.Windows.Forms.Padding(0);
            Name = "VisualExpertConfigurator";
            Size = new System.Drawing.Size(271, 82);
            Load += ControlLoad;
            panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbClose).EndInit();
            panelMt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mtLogo).EndInit();
            ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Panel panelMt;
        protected System.Windows.Forms.Label lblMt;
        protected System.Windows.Forms.PictureBox mtLogo;
        private System.Windows.Forms.ToolTip closeToolTip;
        protected NorraLio.Lib.LocalizableControls.LocalizableButton btnChangeParams;
    }
}
