namespace VisualConfigurator.Forms {
    partial class Demo {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Demo));
            this.nSLРHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.btnOk = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.newStyleLabel1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLinkLabel1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.newStyleLabel11 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel12 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel13 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel14 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel15 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel16 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel17 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel18 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel19 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel20 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel21 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel22 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel23 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel24 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleLabel25 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nSLРHeader
            // 
            this.nSLРHeader.AutoSize = true;
            this.nSLРHeader.BaseText = "Here you can see the differences between free demo version and paid of Forex Copie" +
    "r";
            this.nSLРHeader.DefaultValue = "Here you can see the differences between free demo version and paid of Forex Copie" +
    "r";
            this.nSLРHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nSLРHeader.LocalizeID = 350;
            this.nSLРHeader.Location = new System.Drawing.Point(29, 35);
            this.nSLРHeader.Name = "nSLРHeader";
            this.nSLРHeader.Size = new System.Drawing.Size(601, 21);
            this.nSLРHeader.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOk.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnOk.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnOk.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnOk.BaseText = "Ok";
            this.btnOk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnOk.DefaultValue = "Ok";
            this.btnOk.DrawBorders = true;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.LocalizeID = -1;
            this.btnOk.Location = new System.Drawing.Point(499, 257);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 27);
            this.btnOk.TabIndex = 18;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // newStyleLabel1
            // 
            this.newStyleLabel1.BaseText = resources.GetString("newStyleLabel1.BaseText");
            this.newStyleLabel1.DefaultValue = resources.GetString("newStyleLabel1.DefaultValue");
            this.newStyleLabel1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel1.LocalizeID = -1;
            this.newStyleLabel1.Location = new System.Drawing.Point(29, 330);
            this.newStyleLabel1.MaximumSize = new System.Drawing.Size(620, 0);
            this.newStyleLabel1.Name = "newStyleLabel1";
            this.newStyleLabel1.Size = new System.Drawing.Size(586, 0);
            this.newStyleLabel1.TabIndex = 19;
            // 
            // newStyleLinkLabel1
            // 
            this.newStyleLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newStyleLinkLabel1.AutoSize = true;
            this.newStyleLinkLabel1.BaseText = "Purchase license and remove all limitations";
            this.newStyleLinkLabel1.DefaultValue = "Purchase license and remove all limitations";
            this.newStyleLinkLabel1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLinkLabel1.LocalizeID = 359;
            this.newStyleLinkLabel1.Location = new System.Drawing.Point(81, 257);
            this.newStyleLinkLabel1.Name = "newStyleLinkLabel1";
            this.newStyleLinkLabel1.Size = new System.Drawing.Size(375, 25);
            this.newStyleLinkLabel1.TabIndex = 46;
            this.newStyleLinkLabel1.TabStop = true;
            this.newStyleLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newStyleLinkLabel1_LinkClicked);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel11, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel13, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel14, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel15, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel16, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel17, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel18, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel19, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel20, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel21, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel22, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel23, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel25, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.newStyleLabel24, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(45, 72);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(560, 250);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(560, 166);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(560, 166);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // newStyleLabel11
            // 
            this.newStyleLabel11.AutoSize = true;
            this.newStyleLabel11.BaseText = "Max number of copied trades opened at the same time on Live account";
            this.newStyleLabel11.DefaultValue = "Max number of copied trades opened at the same time on Live account";
            this.newStyleLabel11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel11.LocalizeID = 357;
            this.newStyleLabel11.Location = new System.Drawing.Point(4, 125);
            this.newStyleLabel11.MaximumSize = new System.Drawing.Size(300, 0);
            this.newStyleLabel11.Name = "newStyleLabel11";
            this.newStyleLabel11.Size = new System.Drawing.Size(281, 40);
            this.newStyleLabel11.TabIndex = 38;
            // 
            // newStyleLabel12
            // 
            this.newStyleLabel12.AutoSize = true;
            this.newStyleLabel12.BaseText = "Feature";
            this.newStyleLabel12.DefaultValue = "Feature";
            this.newStyleLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel12.Font = new System.Drawing.Font("Segoe UI Semibold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel12.LocalizeID = 351;
            this.newStyleLabel12.Location = new System.Drawing.Point(4, 1);
            this.newStyleLabel12.Name = "newStyleLabel12";
            this.newStyleLabel12.Size = new System.Drawing.Size(327, 30);
            this.newStyleLabel12.TabIndex = 21;
            this.newStyleLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel13
            // 
            this.newStyleLabel13.AutoSize = true;
            this.newStyleLabel13.BaseText = "Demo";
            this.newStyleLabel13.DefaultValue = "Demo";
            this.newStyleLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel13.Font = new System.Drawing.Font("Segoe UI Semibold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel13.LocalizeID = 352;
            this.newStyleLabel13.Location = new System.Drawing.Point(338, 1);
            this.newStyleLabel13.Name = "newStyleLabel13";
            this.newStyleLabel13.Size = new System.Drawing.Size(105, 30);
            this.newStyleLabel13.TabIndex = 22;
            this.newStyleLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel14
            // 
            this.newStyleLabel14.AutoSize = true;
            this.newStyleLabel14.BaseText = "Full";
            this.newStyleLabel14.DefaultValue = "Full";
            this.newStyleLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel14.Font = new System.Drawing.Font("Segoe UI Semibold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel14.LocalizeID = 353;
            this.newStyleLabel14.Location = new System.Drawing.Point(450, 1);
            this.newStyleLabel14.Name = "newStyleLabel14";
            this.newStyleLabel14.Size = new System.Drawing.Size(106, 30);
            this.newStyleLabel14.TabIndex = 23;
            this.newStyleLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel15
            // 
            this.newStyleLabel15.AutoSize = true;
            this.newStyleLabel15.BaseText = "Max number of Source terminals";
            this.newStyleLabel15.DefaultValue = "Max number of Source terminals";
            this.newStyleLabel15.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel15.LocalizeID = 354;
            this.newStyleLabel15.Location = new System.Drawing.Point(4, 32);
            this.newStyleLabel15.Name = "newStyleLabel15";
            this.newStyleLabel15.Size = new System.Drawing.Size(224, 20);
            this.newStyleLabel15.TabIndex = 24;
            // 
            // newStyleLabel16
            // 
            this.newStyleLabel16.AutoSize = true;
            this.newStyleLabel16.BaseText = "2";
            this.newStyleLabel16.DefaultValue = "2";
            this.newStyleLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel16.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel16.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel16.LocalizeID = -1;
            this.newStyleLabel16.Location = new System.Drawing.Point(338, 32);
            this.newStyleLabel16.Name = "newStyleLabel16";
            this.newStyleLabel16.Size = new System.Drawing.Size(105, 25);
            this.newStyleLabel16.TabIndex = 28;
            this.newStyleLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel17
            // 
            this.newStyleLabel17.AutoSize = true;
            this.newStyleLabel17.BaseText = "2";
            this.newStyleLabel17.DefaultValue = "2";
            this.newStyleLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel17.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel17.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel17.LocalizeID = -1;
            this.newStyleLabel17.Location = new System.Drawing.Point(338, 58);
            this.newStyleLabel17.Name = "newStyleLabel17";
            this.newStyleLabel17.Size = new System.Drawing.Size(105, 25);
            this.newStyleLabel17.TabIndex = 29;
            this.newStyleLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel18
            // 
            this.newStyleLabel18.AutoSize = true;
            this.newStyleLabel18.BaseText = "3";
            this.newStyleLabel18.DefaultValue = "3";
            this.newStyleLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel18.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel18.ForeColor = System.Drawing.Color.Black;
            this.newStyleLabel18.LocalizeID = -1;
            this.newStyleLabel18.Location = new System.Drawing.Point(338, 125);
            this.newStyleLabel18.Name = "newStyleLabel18";
            this.newStyleLabel18.Size = new System.Drawing.Size(105, 40);
            this.newStyleLabel18.TabIndex = 30;
            this.newStyleLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel19
            // 
            this.newStyleLabel19.AutoSize = true;
            this.newStyleLabel19.BaseText = "UNLIMITED";
            this.newStyleLabel19.DefaultValue = "UNLIMITED";
            this.newStyleLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel19.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel19.ForeColor = System.Drawing.Color.ForestGreen;
            this.newStyleLabel19.LocalizeID = 358;
            this.newStyleLabel19.Location = new System.Drawing.Point(450, 32);
            this.newStyleLabel19.Name = "newStyleLabel19";
            this.newStyleLabel19.Size = new System.Drawing.Size(106, 25);
            this.newStyleLabel19.TabIndex = 31;
            this.newStyleLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel20
            // 
            this.newStyleLabel20.AutoSize = true;
            this.newStyleLabel20.BaseText = "UNLIMITED";
            this.newStyleLabel20.DefaultValue = "UNLIMITED";
            this.newStyleLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel20.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel20.ForeColor = System.Drawing.Color.ForestGreen;
            this.newStyleLabel20.LocalizeID = 358;
            this.newStyleLabel20.Location = new System.Drawing.Point(450, 58);
            this.newStyleLabel20.Name = "newStyleLabel20";
            this.newStyleLabel20.Size = new System.Drawing.Size(106, 25);
            this.newStyleLabel20.TabIndex = 32;
            this.newStyleLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel21
            // 
            this.newStyleLabel21.AutoSize = true;
            this.newStyleLabel21.BaseText = "UNLIMITED";
            this.newStyleLabel21.DefaultValue = "UNLIMITED";
            this.newStyleLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel21.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel21.ForeColor = System.Drawing.Color.ForestGreen;
            this.newStyleLabel21.LocalizeID = 358;
            this.newStyleLabel21.Location = new System.Drawing.Point(450, 84);
            this.newStyleLabel21.Name = "newStyleLabel21";
            this.newStyleLabel21.Size = new System.Drawing.Size(106, 40);
            this.newStyleLabel21.TabIndex = 33;
            this.newStyleLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel22
            // 
            this.newStyleLabel22.AutoSize = true;
            this.newStyleLabel22.BaseText = "UNLIMITED";
            this.newStyleLabel22.DefaultValue = "UNLIMITED";
            this.newStyleLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel22.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel22.ForeColor = System.Drawing.Color.ForestGreen;
            this.newStyleLabel22.LocalizeID = 358;
            this.newStyleLabel22.Location = new System.Drawing.Point(450, 125);
            this.newStyleLabel22.Name = "newStyleLabel22";
            this.newStyleLabel22.Size = new System.Drawing.Size(106, 40);
            this.newStyleLabel22.TabIndex = 34;
            this.newStyleLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel23
            // 
            this.newStyleLabel23.AutoSize = true;
            this.newStyleLabel23.BaseText = "UNLIMITED";
            this.newStyleLabel23.DefaultValue = "UNLIMITED";
            this.newStyleLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStyleLabel23.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel23.ForeColor = System.Drawing.Color.ForestGreen;
            this.newStyleLabel23.LocalizeID = 358;
            this.newStyleLabel23.Location = new System.Drawing.Point(338, 84);
            this.newStyleLabel23.Name = "newStyleLabel23";
            this.newStyleLabel23.Size = new System.Drawing.Size(105, 40);
            this.newStyleLabel23.TabIndex = 35;
            this.newStyleLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newStyleLabel24
            // 
            this.newStyleLabel24.AutoSize = true;
            this.newStyleLabel24.BaseText = "Max number of Receiver terminals";
            this.newStyleLabel24.DefaultValue = "Max number of Receiver terminals";
            this.newStyleLabel24.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel24.LocalizeID = 355;
            this.newStyleLabel24.Location = new System.Drawing.Point(4, 58);
            this.newStyleLabel24.Name = "newStyleLabel24";
            this.newStyleLabel24.Size = new System.Drawing.Size(235, 20);
            this.newStyleLabel24.TabIndex = 36;
            // 
            // newStyleLabel25
            // 
            this.newStyleLabel25.AutoSize = true;
            this.newStyleLabel25.BaseText = "Max number of copied trades opened at the same time on Demo account";
            this.newStyleLabel25.DefaultValue = "Max number of copied trades opened at the same time on Demo account";
            this.newStyleLabel25.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel25.LocalizeID = 356;
            this.newStyleLabel25.Location = new System.Drawing.Point(4, 84);
            this.newStyleLabel25.MaximumSize = new System.Drawing.Size(300, 0);
            this.newStyleLabel25.Name = "newStyleLabel25";
            this.newStyleLabel25.Size = new System.Drawing.Size(281, 40);
            this.newStyleLabel25.TabIndex = 37;
            // 
            // Demo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(660, 314);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.newStyleLinkLabel1);
            this.Controls.Add(this.newStyleLabel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.nSLРHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Demo";
            this.Text = "Demo";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel nSLРHeader;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnOk;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel newStyleLinkLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel11;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel12;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel13;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel14;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel15;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel16;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel17;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel18;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel19;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel20;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel21;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel22;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel23;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel25;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel24;
    }
}
