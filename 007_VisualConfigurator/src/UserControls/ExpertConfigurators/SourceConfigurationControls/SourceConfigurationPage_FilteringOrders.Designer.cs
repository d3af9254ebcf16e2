namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    partial class SourceConfigurationPage_FilteringOrders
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbFilterOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbCopyAllOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.flpFilterByProfitLoss = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFilterByProfitLoss = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblAtLeast = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupAtLeast = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblPipsIn = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.comboBoxProfitLoss = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleComboBox();
            this.lbExample = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.newStyleGroupBox1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.llbShowHideFilterByOrderTypeSettings = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
            this.flpFiltersByOrderType = new System.Windows.Forms.FlowLayoutPanel();
            this.newStyleGroupBox3 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.cbDoNotCopySell = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbDoNotCopyBuy = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.newStyleGroupBox4 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnDoNotCopyPendings = new System.Windows.Forms.Panel();
            this.cbDoNotCopyBuyStop = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbDoNotCopyBuyLimit = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbDoNotCopySellStop = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbDoNotCopySellLimit = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.pnDoNotCopyExecutions = new System.Windows.Forms.Panel();
            this.cbDoNotCopySellExecution = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbDoNotCopyBuyExecution = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.rbCopyPendingAndExecution = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbCopyOnlyExecution = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbDoNotCopyPendingAndExecution = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.cbDoNotCopyCloseDelete = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbDoNotCopyModify = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.dgvAllowedOperations = new System.Windows.Forms.DataGridView();
            this.OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbAllowedOperations = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.gbFilterByCurrentProfit = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.pDoNotSendSomeOrders = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpFilterByProfitLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupAtLeast)).BeginInit();
            this.newStyleGroupBox1.SuspendLayout();
            this.flpFiltersByOrderType.SuspendLayout();
            this.newStyleGroupBox3.SuspendLayout();
            this.newStyleGroupBox4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnDoNotCopyPendings.SuspendLayout();
            this.pnDoNotCopyExecutions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllowedOperations)).BeginInit();
            this.gbFilterByCurrentProfit.SuspendLayout();
            this.pDoNotSendSomeOrders.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbFilterOrders
            // 
            this.rbFilterOrders.AutoSize = true;
            this.rbFilterOrders.BaseText = "Do not send some orders to Slave account(s)";
            this.rbFilterOrders.DefaultValue = "Do not send some orders to Slave account(s)";
            this.rbFilterOrders.GroupName = "FilteringOrders";
            this.rbFilterOrders.LocalizeID = 407;
            this.rbFilterOrders.Location = new System.Drawing.Point(50, 92);
            this.rbFilterOrders.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbFilterOrders.Name = "rbFilterOrders";
            this.rbFilterOrders.Size = new System.Drawing.Size(337, 25);
            this.rbFilterOrders.TabIndex = 5;
            this.rbFilterOrders.UseVisualStyleBackColor = true;
            this.rbFilterOrders.CheckedChanged += new System.EventHandler(this.rbFilterOrders_CheckedChanged);
            // 
            // rbCopyAllOrders
            // 
            this.rbCopyAllOrders.AutoSize = true;
            this.rbCopyAllOrders.BaseText = "Copy all orders";
            this.rbCopyAllOrders.Checked = true;
            this.rbCopyAllOrders.DefaultValue = "Copy all orders";
            this.rbCopyAllOrders.GroupName = "FilteringOrders";
            this.rbCopyAllOrders.LocalizeID = 406;
            this.rbCopyAllOrders.Location = new System.Drawing.Point(50, 60);
            this.rbCopyAllOrders.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbCopyAllOrders.Name = "rbCopyAllOrders";
            this.rbCopyAllOrders.Size = new System.Drawing.Size(133, 25);
            this.rbCopyAllOrders.TabIndex = 4;
            this.rbCopyAllOrders.TabStop = true;
            this.rbCopyAllOrders.UseVisualStyleBackColor = true;
            this.rbCopyAllOrders.CheckedChanged += new System.EventHandler(this.rbFilterOrders_CheckedChanged);
            // 
            // flpFilterByProfitLoss
            // 
            this.flpFilterByProfitLoss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpFilterByProfitLoss.AutoSize = true;
            this.flpFilterByProfitLoss.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpFilterByProfitLoss.Controls.Add(this.cbFilterByProfitLoss);
            this.flpFilterByProfitLoss.Controls.Add(this.lblAtLeast);
            this.flpFilterByProfitLoss.Controls.Add(this.nupAtLeast);
            this.flpFilterByProfitLoss.Controls.Add(this.lblPipsIn);
            this.flpFilterByProfitLoss.Controls.Add(this.comboBoxProfitLoss);
            this.flpFilterByProfitLoss.Controls.Add(this.lbExample);
            this.flpFilterByProfitLoss.Location = new System.Drawing.Point(18, 24);
            this.flpFilterByProfitLoss.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.flpFilterByProfitLoss.Name = "flpFilterByProfitLoss";
            this.flpFilterByProfitLoss.Size = new System.Drawing.Size(684, 81);
            this.flpFilterByProfitLoss.TabIndex = 2;
            // 
            // cbFilterByProfitLoss
            // 
            this.cbFilterByProfitLoss.AutoSize = true;
            this.cbFilterByProfitLoss.BaseText = "Copy only orders which are";
            this.cbFilterByProfitLoss.DefaultValue = "Copy only orders which are";
            this.cbFilterByProfitLoss.LocalizeID = 409;
            this.cbFilterByProfitLoss.Location = new System.Drawing.Point(2, 3);
            this.cbFilterByProfitLoss.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.cbFilterByProfitLoss.Name = "cbFilterByProfitLoss";
            this.cbFilterByProfitLoss.Size = new System.Drawing.Size(219, 25);
            this.cbFilterByProfitLoss.TabIndex = 0;
            this.cbFilterByProfitLoss.UseVisualStyleBackColor = true;
            this.cbFilterByProfitLoss.CheckedChanged += new System.EventHandler(this.cbFilterByLotSize_CheckedChanged_1);
            // 
            // lblAtLeast
            // 
            this.lblAtLeast.AutoSize = true;
            this.lblAtLeast.BaseText = "at least";
            this.lblAtLeast.DefaultValue = "at least";
            this.lblAtLeast.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAtLeast.LocalizeID = 410;
            this.lblAtLeast.Location = new System.Drawing.Point(221, 4);
            this.lblAtLeast.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblAtLeast.Name = "lblAtLeast";
            this.lblAtLeast.Size = new System.Drawing.Size(65, 21);
            this.lblAtLeast.TabIndex = 3;
            this.lblAtLeast.Click += new System.EventHandler(this.lblAtLeast_Click);
            // 
            // nupAtLeast
            // 
            this.nupAtLeast.Location = new System.Drawing.Point(286, 2);
            this.nupAtLeast.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.nupAtLeast.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nupAtLeast.Name = "nupAtLeast";
            this.nupAtLeast.Size = new System.Drawing.Size(62, 29);
            this.nupAtLeast.TabIndex = 1;
            this.nupAtLeast.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nupAtLeast.ValueChanged += new System.EventHandler(this.nupAtLeast_ValueChanged);
            // 
            // lblPipsIn
            // 
            this.lblPipsIn.AutoSize = true;
            this.lblPipsIn.BaseText = "pips in";
            this.lblPipsIn.DefaultValue = "pips in";
            this.lblPipsIn.LocalizeID = 411;
            this.lblPipsIn.Location = new System.Drawing.Point(348, 4);
            this.lblPipsIn.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblPipsIn.Name = "lblPipsIn";
            this.lblPipsIn.Size = new System.Drawing.Size(56, 21);
            this.lblPipsIn.TabIndex = 3;
            this.lblPipsIn.Click += new System.EventHandler(this.lblAtLeast_Click);
            // 
            // comboBoxProfitLoss
            // 
            this.comboBoxProfitLoss.BaseText = "";
            this.comboBoxProfitLoss.DefaultValue = "profit";
            this.comboBoxProfitLoss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProfitLoss.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxProfitLoss.FormattingEnabled = true;
            this.comboBoxProfitLoss.Items.AddRange(new object[] {
            "profit",
            "loss"});
            this.comboBoxProfitLoss.LocalizeID = -1;
            this.comboBoxProfitLoss.Location = new System.Drawing.Point(406, 0);
            this.comboBoxProfitLoss.Margin = new System.Windows.Forms.Padding(2, 0, 2, 3);
            this.comboBoxProfitLoss.Name = "comboBoxProfitLoss";
            this.comboBoxProfitLoss.Size = new System.Drawing.Size(120, 29);
            this.comboBoxProfitLoss.TabIndex = 4;
            this.comboBoxProfitLoss.SelectedValueChanged += new System.EventHandler(this.comboBoxProfitLoss_SelectedValueChanged);
            this.comboBoxProfitLoss.Click += new System.EventHandler(this.lblAtLeast_Click);
            // 
            // lbExample
            // 
            this.lbExample.BaseText = "Example: Source account opens Buy order at 1.0000. This order will be copied to Receiver account(s) only when price reaches 1.0003 (1.0000 + 3 pips)";
            this.lbExample.DefaultValue = "Example: Source account opens Buy order at 1.0000. This order will be copied to Receiver account(s) only when price reaches 1.0003 (1.0000 + 3 pips)";
            this.lbExample.LocalizeID = 412;
            this.lbExample.Location = new System.Drawing.Point(0, 34);
            this.lbExample.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbExample.Name = "lbExample";
            this.lbExample.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lbExample.Size = new System.Drawing.Size(684, 47);
            this.lbExample.TabIndex = 4;
            // 
            // newStyleGroupBox1
            // 
            this.newStyleGroupBox1.AutoSize = true;
            this.newStyleGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newStyleGroupBox1.BaseText = "Filter orders by type";
            this.newStyleGroupBox1.Controls.Add(this.llbShowHideFilterByOrderTypeSettings);
            this.newStyleGroupBox1.Controls.Add(this.flpFiltersByOrderType);
            this.newStyleGroupBox1.Controls.Add(this.dgvAllowedOperations);
            this.newStyleGroupBox1.Controls.Add(this.lbAllowedOperations);
            this.newStyleGroupBox1.DefaultValue = "Filter orders by type";
            this.newStyleGroupBox1.LocalizeID = 413;
            this.newStyleGroupBox1.Location = new System.Drawing.Point(2, 120);
            this.newStyleGroupBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.newStyleGroupBox1.MinimumSize = new System.Drawing.Size(708, 0);
            this.newStyleGroupBox1.Name = "newStyleGroupBox1";
            this.newStyleGroupBox1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.newStyleGroupBox1.Size = new System.Drawing.Size(708, 511);
            this.newStyleGroupBox1.TabIndex = 8;
            this.newStyleGroupBox1.TabStop = false;
            // 
            // llbShowHideFilterByOrderTypeSettings
            // 
            this.llbShowHideFilterByOrderTypeSettings.AutoSize = true;
            this.llbShowHideFilterByOrderTypeSettings.BaseText = "Show settings";
            this.llbShowHideFilterByOrderTypeSettings.DefaultValue = "Show settings";
            this.llbShowHideFilterByOrderTypeSettings.LocalizeID = 414;
            this.llbShowHideFilterByOrderTypeSettings.Location = new System.Drawing.Point(168, 0);
            this.llbShowHideFilterByOrderTypeSettings.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.llbShowHideFilterByOrderTypeSettings.Name = "llbShowHideFilterByOrderTypeSettings";
            this.llbShowHideFilterByOrderTypeSettings.Size = new System.Drawing.Size(107, 21);
            this.llbShowHideFilterByOrderTypeSettings.TabIndex = 12;
            this.llbShowHideFilterByOrderTypeSettings.TabStop = true;
            this.llbShowHideFilterByOrderTypeSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbShowHideFilterByOrderTypeSettings_LinkClicked);
            // 
            // flpFiltersByOrderType
            // 
            this.flpFiltersByOrderType.AutoSize = true;
            this.flpFiltersByOrderType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpFiltersByOrderType.Controls.Add(this.newStyleGroupBox3);
            this.flpFiltersByOrderType.Controls.Add(this.newStyleGroupBox4);
            this.flpFiltersByOrderType.Controls.Add(this.cbDoNotCopyCloseDelete);
            this.flpFiltersByOrderType.Controls.Add(this.cbDoNotCopyModify);
            this.flpFiltersByOrderType.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFiltersByOrderType.Location = new System.Drawing.Point(4, 24);
            this.flpFiltersByOrderType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpFiltersByOrderType.Name = "flpFiltersByOrderType";
            this.flpFiltersByOrderType.Size = new System.Drawing.Size(403, 462);
            this.flpFiltersByOrderType.TabIndex = 11;
            // 
            // newStyleGroupBox3
            // 
            this.newStyleGroupBox3.BaseText = "Market orders";
            this.newStyleGroupBox3.Controls.Add(this.cbDoNotCopySell);
            this.newStyleGroupBox3.Controls.Add(this.cbDoNotCopyBuy);
            this.newStyleGroupBox3.DefaultValue = "Market orders";
            this.newStyleGroupBox3.LocalizeID = 415;
            this.newStyleGroupBox3.Location = new System.Drawing.Point(2, 3);
            this.newStyleGroupBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.newStyleGroupBox3.Name = "newStyleGroupBox3";
            this.newStyleGroupBox3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.newStyleGroupBox3.Size = new System.Drawing.Size(399, 75);
            this.newStyleGroupBox3.TabIndex = 7;
            this.newStyleGroupBox3.TabStop = false;
            // 
            // cbDoNotCopySell
            // 
            this.cbDoNotCopySell.AutoSize = true;
            this.cbDoNotCopySell.BaseText = "Do not copy SELL market orders";
            this.cbDoNotCopySell.DefaultValue = "Do not copy SELL market orders";
            this.cbDoNotCopySell.LocalizeID = 417;
            this.cbDoNotCopySell.Location = new System.Drawing.Point(9, 46);
            this.cbDoNotCopySell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopySell.Name = "cbDoNotCopySell";
            this.cbDoNotCopySell.Size = new System.Drawing.Size(252, 25);
            this.cbDoNotCopySell.TabIndex = 5;
            this.cbDoNotCopySell.UseVisualStyleBackColor = true;
            this.cbDoNotCopySell.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // cbDoNotCopyBuy
            // 
            this.cbDoNotCopyBuy.AutoSize = true;
            this.cbDoNotCopyBuy.BaseText = "Do not copy BUY market orders";
            this.cbDoNotCopyBuy.DefaultValue = "Do not copy BUY market orders";
            this.cbDoNotCopyBuy.LocalizeID = 416;
            this.cbDoNotCopyBuy.Location = new System.Drawing.Point(9, 24);
            this.cbDoNotCopyBuy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopyBuy.Name = "cbDoNotCopyBuy";
            this.cbDoNotCopyBuy.Size = new System.Drawing.Size(248, 25);
            this.cbDoNotCopyBuy.TabIndex = 4;
            this.cbDoNotCopyBuy.UseVisualStyleBackColor = true;
            this.cbDoNotCopyBuy.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // newStyleGroupBox4
            // 
            this.newStyleGroupBox4.AutoSize = true;
            this.newStyleGroupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newStyleGroupBox4.BaseText = "Pending orders";
            this.newStyleGroupBox4.Controls.Add(this.flowLayoutPanel2);
            this.newStyleGroupBox4.Controls.Add(this.rbCopyPendingAndExecution);
            this.newStyleGroupBox4.Controls.Add(this.rbCopyOnlyExecution);
            this.newStyleGroupBox4.Controls.Add(this.rbDoNotCopyPendingAndExecution);
            this.newStyleGroupBox4.DefaultValue = "Pending orders";
            this.newStyleGroupBox4.LocalizeID = 418;
            this.newStyleGroupBox4.Location = new System.Drawing.Point(2, 84);
            this.newStyleGroupBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.newStyleGroupBox4.MinimumSize = new System.Drawing.Size(399, 105);
            this.newStyleGroupBox4.Name = "newStyleGroupBox4";
            this.newStyleGroupBox4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.newStyleGroupBox4.Size = new System.Drawing.Size(399, 313);
            this.newStyleGroupBox4.TabIndex = 8;
            this.newStyleGroupBox4.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.pnDoNotCopyPendings);
            this.flowLayoutPanel2.Controls.Add(this.pnDoNotCopyExecutions);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(36, 108);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(273, 177);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // pnDoNotCopyPendings
            // 
            this.pnDoNotCopyPendings.BackColor = System.Drawing.Color.White;
            this.pnDoNotCopyPendings.Controls.Add(this.cbDoNotCopyBuyStop);
            this.pnDoNotCopyPendings.Controls.Add(this.cbDoNotCopyBuyLimit);
            this.pnDoNotCopyPendings.Controls.Add(this.cbDoNotCopySellStop);
            this.pnDoNotCopyPendings.Controls.Add(this.cbDoNotCopySellLimit);
            this.pnDoNotCopyPendings.Location = new System.Drawing.Point(2, 3);
            this.pnDoNotCopyPendings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnDoNotCopyPendings.Name = "pnDoNotCopyPendings";
            this.pnDoNotCopyPendings.Size = new System.Drawing.Size(269, 108);
            this.pnDoNotCopyPendings.TabIndex = 11;
            // 
            // cbDoNotCopyBuyStop
            // 
            this.cbDoNotCopyBuyStop.AutoSize = true;
            this.cbDoNotCopyBuyStop.BaseText = "Do not copy BUY STOP";
            this.cbDoNotCopyBuyStop.DefaultValue = "Do not copy BUY STOP";
            this.cbDoNotCopyBuyStop.LocalizeID = 422;
            this.cbDoNotCopyBuyStop.Location = new System.Drawing.Point(3, 3);
            this.cbDoNotCopyBuyStop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopyBuyStop.Name = "cbDoNotCopyBuyStop";
            this.cbDoNotCopyBuyStop.Size = new System.Drawing.Size(187, 25);
            this.cbDoNotCopyBuyStop.TabIndex = 4;
            this.cbDoNotCopyBuyStop.UseVisualStyleBackColor = true;
            this.cbDoNotCopyBuyStop.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // cbDoNotCopyBuyLimit
            // 
            this.cbDoNotCopyBuyLimit.AutoSize = true;
            this.cbDoNotCopyBuyLimit.BaseText = "Do not copy BUY LIMIT";
            this.cbDoNotCopyBuyLimit.DefaultValue = "Do not copy BUY LIMIT";
            this.cbDoNotCopyBuyLimit.LocalizeID = 423;
            this.cbDoNotCopyBuyLimit.Location = new System.Drawing.Point(2, 28);
            this.cbDoNotCopyBuyLimit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopyBuyLimit.Name = "cbDoNotCopyBuyLimit";
            this.cbDoNotCopyBuyLimit.Size = new System.Drawing.Size(188, 25);
            this.cbDoNotCopyBuyLimit.TabIndex = 5;
            this.cbDoNotCopyBuyLimit.UseVisualStyleBackColor = true;
            this.cbDoNotCopyBuyLimit.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // cbDoNotCopySellStop
            // 
            this.cbDoNotCopySellStop.AutoSize = true;
            this.cbDoNotCopySellStop.BaseText = "Do not copy SELL STOP";
            this.cbDoNotCopySellStop.DefaultValue = "Do not copy SELL STOP";
            this.cbDoNotCopySellStop.LocalizeID = 424;
            this.cbDoNotCopySellStop.Location = new System.Drawing.Point(2, 53);
            this.cbDoNotCopySellStop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopySellStop.Name = "cbDoNotCopySellStop";
            this.cbDoNotCopySellStop.Size = new System.Drawing.Size(191, 25);
            this.cbDoNotCopySellStop.TabIndex = 6;
            this.cbDoNotCopySellStop.UseVisualStyleBackColor = true;
            this.cbDoNotCopySellStop.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // cbDoNotCopySellLimit
            // 
            this.cbDoNotCopySellLimit.AutoSize = true;
            this.cbDoNotCopySellLimit.BaseText = "Do not copy SELL LIMIT";
            this.cbDoNotCopySellLimit.DefaultValue = "Do not copy SELL LIMIT";
            this.cbDoNotCopySellLimit.LocalizeID = 425;
            this.cbDoNotCopySellLimit.Location = new System.Drawing.Point(2, 78);
            this.cbDoNotCopySellLimit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopySellLimit.Name = "cbDoNotCopySellLimit";
            this.cbDoNotCopySellLimit.Size = new System.Drawing.Size(192, 25);
            this.cbDoNotCopySellLimit.TabIndex = 7;
            this.cbDoNotCopySellLimit.UseVisualStyleBackColor = true;
            this.cbDoNotCopySellLimit.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // pnDoNotCopyExecutions
            // 
            this.pnDoNotCopyExecutions.BackColor = System.Drawing.Color.White;
            this.pnDoNotCopyExecutions.Controls.Add(this.cbDoNotCopySellExecution);
            this.pnDoNotCopyExecutions.Controls.Add(this.cbDoNotCopyBuyExecution);
            this.pnDoNotCopyExecutions.Location = new System.Drawing.Point(2, 117);
            this.pnDoNotCopyExecutions.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnDoNotCopyExecutions.Name = "pnDoNotCopyExecutions";
            this.pnDoNotCopyExecutions.Size = new System.Drawing.Size(269, 57);
            this.pnDoNotCopyExecutions.TabIndex = 12;
            this.pnDoNotCopyExecutions.Visible = false;
            // 
            // cbDoNotCopySellExecution
            // 
            this.cbDoNotCopySellExecution.AutoSize = true;
            this.cbDoNotCopySellExecution.BaseText = "Do not copy SELL Execution";
            this.cbDoNotCopySellExecution.DefaultValue = "Do not copy SELL Execution";
            this.cbDoNotCopySellExecution.LocalizeID = -1;
            this.cbDoNotCopySellExecution.Location = new System.Drawing.Point(2, 28);
            this.cbDoNotCopySellExecution.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopySellExecution.Name = "cbDoNotCopySellExecution";
            this.cbDoNotCopySellExecution.Size = new System.Drawing.Size(220, 25);
            this.cbDoNotCopySellExecution.TabIndex = 12;
            this.cbDoNotCopySellExecution.UseVisualStyleBackColor = true;
            this.cbDoNotCopySellExecution.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // cbDoNotCopyBuyExecution
            // 
            this.cbDoNotCopyBuyExecution.AutoSize = true;
            this.cbDoNotCopyBuyExecution.BaseText = "Do not copy BUY Execution";
            this.cbDoNotCopyBuyExecution.DefaultValue = "Do not copy BUY Execution";
            this.cbDoNotCopyBuyExecution.LocalizeID = -1;
            this.cbDoNotCopyBuyExecution.Location = new System.Drawing.Point(2, 3);
            this.cbDoNotCopyBuyExecution.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbDoNotCopyBuyExecution.Name = "cbDoNotCopyBuyExecution";
            this.cbDoNotCopyBuyExecution.Size = new System.Drawing.Size(216, 25);
            this.cbDoNotCopyBuyExecution.TabIndex = 11;
            this.cbDoNotCopyBuyExecution.UseVisualStyleBackColor = true;
            this.cbDoNotCopyBuyExecution.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // rbCopyPendingAndExecution
            // 
            this.rbCopyPendingAndExecution.AutoSize = true;
            this.rbCopyPendingAndExecution.BaseText = "Copy pending orders";
            this.rbCopyPendingAndExecution.Checked = true;
            this.rbCopyPendingAndExecution.DefaultValue = "Copy pending orders";
            this.rbCopyPendingAndExecution.LocalizeID = 419;
            this.rbCopyPendingAndExecution.Location = new System.Drawing.Point(9, 27);
            this.rbCopyPendingAndExecution.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbCopyPendingAndExecution.Name = "rbCopyPendingAndExecution";
            this.rbCopyPendingAndExecution.Size = new System.Drawing.Size(174, 25);
            this.rbCopyPendingAndExecution.TabIndex = 10;
            this.rbCopyPendingAndExecution.TabStop = true;
            this.rbCopyPendingAndExecution.UseVisualStyleBackColor = true;
            this.rbCopyPendingAndExecution.CheckedChanged += new System.EventHandler(this.rbCopyPendingAndExecutionParameter_CheckedChanged);
            // 
            // rbCopyOnlyExecution
            // 
            this.rbCopyOnlyExecution.BaseText = "Do not copy pending but copy pending executions";
            this.rbCopyOnlyExecution.DefaultValue = "Do not copy pending but copy pending executions";
            this.rbCopyOnlyExecution.LocalizeID = 420;
            this.rbCopyOnlyExecution.Location = new System.Drawing.Point(9, 52);
            this.rbCopyOnlyExecution.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbCopyOnlyExecution.MaximumSize = new System.Drawing.Size(380, 50);
            this.rbCopyOnlyExecution.MinimumSize = new System.Drawing.Size(380, 50);
            this.rbCopyOnlyExecution.Name = "rbCopyOnlyExecution";
            this.rbCopyOnlyExecution.Size = new System.Drawing.Size(380, 50);
            this.rbCopyOnlyExecution.TabIndex = 9;
            this.rbCopyOnlyExecution.TabStop = true;
            this.rbCopyOnlyExecution.UseVisualStyleBackColor = true;
            this.rbCopyOnlyExecution.CheckedChanged += new System.EventHandler(this.rbCopyPendingAndExecutionParameter_CheckedChanged);
            // 
            // rbDoNotCopyPendingAndExecution
            // 
            this.rbDoNotCopyPendingAndExecution.AutoSize = true;
            this.rbDoNotCopyPendingAndExecution.BaseText = "Do not copy pending and pending execution orders";
            this.rbDoNotCopyPendingAndExecution.DefaultValue = "Do not copy pending and pending execution orders";
            this.rbDoNotCopyPendingAndExecution.LocalizeID = 421;
            this.rbDoNotCopyPendingAndExecution.Location = new System.Drawing.Point(9, 77);
            this.rbDoNotCopyPendingAndExecution.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbDoNotCopyPendingAndExecution.Name = "rbDoNotCopyPendingAndExecution";
            this.rbDoNotCopyPendingAndExecution.Size = new System.Drawing.Size(383, 25);
            this.rbDoNotCopyPendingAndExecution.TabIndex = 8;
            this.rbDoNotCopyPendingAndExecution.TabStop = true;
            this.rbDoNotCopyPendingAndExecution.UseVisualStyleBackColor = true;
            this.rbDoNotCopyPendingAndExecution.Visible = false;
            this.rbDoNotCopyPendingAndExecution.CheckedChanged += new System.EventHandler(this.rbCopyPendingAndExecutionParameter_CheckedChanged);
            // 
            // cbDoNotCopyCloseDelete
            // 
            this.cbDoNotCopyCloseDelete.AutoSize = true;
            this.cbDoNotCopyCloseDelete.BaseText = "Do not copy Close/Delete";
            this.cbDoNotCopyCloseDelete.DefaultValue = "Do not copy Close/Delete";
            this.cbDoNotCopyCloseDelete.LocalizeID = 426;
            this.cbDoNotCopyCloseDelete.Location = new System.Drawing.Point(12, 403);
            this.cbDoNotCopyCloseDelete.Margin = new System.Windows.Forms.Padding(12, 3, 2, 3);
            this.cbDoNotCopyCloseDelete.Name = "cbDoNotCopyCloseDelete";
            this.cbDoNotCopyCloseDelete.Size = new System.Drawing.Size(205, 25);
            this.cbDoNotCopyCloseDelete.TabIndex = 5;
            this.cbDoNotCopyCloseDelete.UseVisualStyleBackColor = true;
            this.cbDoNotCopyCloseDelete.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // cbDoNotCopyModify
            // 
            this.cbDoNotCopyModify.AutoSize = true;
            this.cbDoNotCopyModify.BaseText = "Do not copy Modify";
            this.cbDoNotCopyModify.DefaultValue = "Do not copy Modify";
            this.cbDoNotCopyModify.LocalizeID = 427;
            this.cbDoNotCopyModify.Location = new System.Drawing.Point(12, 434);
            this.cbDoNotCopyModify.Margin = new System.Windows.Forms.Padding(12, 3, 2, 3);
            this.cbDoNotCopyModify.Name = "cbDoNotCopyModify";
            this.cbDoNotCopyModify.Size = new System.Drawing.Size(166, 25);
            this.cbDoNotCopyModify.TabIndex = 4;
            this.cbDoNotCopyModify.UseVisualStyleBackColor = true;
            this.cbDoNotCopyModify.CheckedChanged += new System.EventHandler(this.cbDoNotCopyOperation_CheckedChanged);
            // 
            // dgvAllowedOperations
            // 
            this.dgvAllowedOperations.AllowUserToAddRows = false;
            this.dgvAllowedOperations.AllowUserToDeleteRows = false;
            this.dgvAllowedOperations.AllowUserToResizeColumns = false;
            this.dgvAllowedOperations.AllowUserToResizeRows = false;
            this.dgvAllowedOperations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllowedOperations.ColumnHeadersVisible = false;
            this.dgvAllowedOperations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderType,
            this.OrderState});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllowedOperations.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAllowedOperations.Enabled = false;
            this.dgvAllowedOperations.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dgvAllowedOperations.Location = new System.Drawing.Point(423, 54);
            this.dgvAllowedOperations.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgvAllowedOperations.MultiSelect = false;
            this.dgvAllowedOperations.Name = "dgvAllowedOperations";
            this.dgvAllowedOperations.ReadOnly = true;
            this.dgvAllowedOperations.RowHeadersVisible = false;
            this.dgvAllowedOperations.RowTemplate.Height = 30;
            this.dgvAllowedOperations.RowTemplate.ReadOnly = true;
            this.dgvAllowedOperations.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAllowedOperations.ShowCellErrors = false;
            this.dgvAllowedOperations.ShowRowErrors = false;
            this.dgvAllowedOperations.Size = new System.Drawing.Size(278, 242);
            this.dgvAllowedOperations.TabIndex = 10;
            // 
            // OrderType
            // 
            this.OrderType.FillWeight = 130F;
            this.OrderType.HeaderText = "OrderType";
            this.OrderType.MinimumWidth = 130;
            this.OrderType.Name = "OrderType";
            this.OrderType.ReadOnly = true;
            this.OrderType.Width = 130;
            // 
            // OrderState
            // 
            this.OrderState.FillWeight = 150F;
            this.OrderState.HeaderText = "OrderState";
            this.OrderState.MinimumWidth = 150;
            this.OrderState.Name = "OrderState";
            this.OrderState.ReadOnly = true;
            this.OrderState.Width = 150;
            // 
            // lbAllowedOperations
            // 
            this.lbAllowedOperations.AutoSize = true;
            this.lbAllowedOperations.BaseText = "Allowed operations";
            this.lbAllowedOperations.DefaultValue = "Allowed operations";
            this.lbAllowedOperations.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAllowedOperations.LocalizeID = 428;
            this.lbAllowedOperations.Location = new System.Drawing.Point(496, 28);
            this.lbAllowedOperations.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbAllowedOperations.Name = "lbAllowedOperations";
            this.lbAllowedOperations.Size = new System.Drawing.Size(159, 21);
            this.lbAllowedOperations.TabIndex = 9;
            // 
            // gbFilterByCurrentProfit
            // 
            this.gbFilterByCurrentProfit.AutoSize = true;
            this.gbFilterByCurrentProfit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFilterByCurrentProfit.BaseText = "Filter orders by current profit/loss value";
            this.gbFilterByCurrentProfit.Controls.Add(this.flpFilterByProfitLoss);
            this.gbFilterByCurrentProfit.DefaultValue = "Filter orders by current profit/loss value";
            this.gbFilterByCurrentProfit.LocalizeID = 408;
            this.gbFilterByCurrentProfit.Location = new System.Drawing.Point(2, 3);
            this.gbFilterByCurrentProfit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbFilterByCurrentProfit.MaximumSize = new System.Drawing.Size(708, 111);
            this.gbFilterByCurrentProfit.MinimumSize = new System.Drawing.Size(708, 0);
            this.gbFilterByCurrentProfit.Name = "gbFilterByCurrentProfit";
            this.gbFilterByCurrentProfit.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbFilterByCurrentProfit.Size = new System.Drawing.Size(708, 111);
            this.gbFilterByCurrentProfit.TabIndex = 9;
            this.gbFilterByCurrentProfit.TabStop = false;
            // 
            // pDoNotSendSomeOrders
            // 
            this.pDoNotSendSomeOrders.AutoScroll = true;
            this.pDoNotSendSomeOrders.Controls.Add(this.flowLayoutPanel1);
            this.pDoNotSendSomeOrders.Location = new System.Drawing.Point(3, 123);
            this.pDoNotSendSomeOrders.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDoNotSendSomeOrders.Name = "pDoNotSendSomeOrders";
            this.pDoNotSendSomeOrders.Size = new System.Drawing.Size(773, 454);
            this.pDoNotSendSomeOrders.TabIndex = 10;
            this.pDoNotSendSomeOrders.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.gbFilterByCurrentProfit);
            this.flowLayoutPanel1.Controls.Add(this.newStyleGroupBox1);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 3);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(712, 631);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // SourceConfigurationPage_FilteringOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Filtering orders";
            this.Controls.Add(this.pDoNotSendSomeOrders);
            this.Controls.Add(this.rbFilterOrders);
            this.Controls.Add(this.rbCopyAllOrders);
            this.DefaultValue = "Filtering orders";
            this.LocalizeID = 570;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.MaximumSize = new System.Drawing.Size(1169, 937);
            this.Name = "SourceConfigurationPage_FilteringOrders";
            this.Load += new System.EventHandler(this.SourceConfigurationPage_FilteringOrders_Load);
            this.Controls.SetChildIndex(this.rbCopyAllOrders, 0);
            this.Controls.SetChildIndex(this.rbFilterOrders, 0);
            this.Controls.SetChildIndex(this.pDoNotSendSomeOrders, 0);
            this.flpFilterByProfitLoss.ResumeLayout(false);
            this.flpFilterByProfitLoss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupAtLeast)).EndInit();
            this.newStyleGroupBox1.ResumeLayout(false);
            this.newStyleGroupBox1.PerformLayout();
            this.flpFiltersByOrderType.ResumeLayout(false);
            this.flpFiltersByOrderType.PerformLayout();
            this.newStyleGroupBox3.ResumeLayout(false);
            this.newStyleGroupBox3.PerformLayout();
            this.newStyleGroupBox4.ResumeLayout(false);
            this.newStyleGroupBox4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnDoNotCopyPendings.ResumeLayout(false);
            this.pnDoNotCopyPendings.PerformLayout();
            this.pnDoNotCopyExecutions.ResumeLayout(false);
            this.pnDoNotCopyExecutions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllowedOperations)).EndInit();
            this.gbFilterByCurrentProfit.ResumeLayout(false);
            this.gbFilterByCurrentProfit.PerformLayout();
            this.pDoNotSendSomeOrders.ResumeLayout(false);
            this.pDoNotSendSomeOrders.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbFilterOrders;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbCopyAllOrders;
        private System.Windows.Forms.FlowLayoutPanel flpFilterByProfitLoss;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbFilterByProfitLoss;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblAtLeast;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupAtLeast;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblPipsIn;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleComboBox comboBoxProfitLoss;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox newStyleGroupBox1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopyCloseDelete;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopyModify;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbFilterByCurrentProfit;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lbExample;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox newStyleGroupBox4;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbCopyPendingAndExecution;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbCopyOnlyExecution;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbDoNotCopyPendingAndExecution;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopySellLimit;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopySellStop;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopyBuyLimit;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopyBuyStop;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox newStyleGroupBox3;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopySell;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopyBuy;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lbAllowedOperations;
        private System.Windows.Forms.DataGridView dgvAllowedOperations;
        private System.Windows.Forms.Panel pDoNotSendSomeOrders;
        private System.Windows.Forms.FlowLayoutPanel flpFiltersByOrderType;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel llbShowHideFilterByOrderTypeSettings;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel pnDoNotCopyPendings;
        private System.Windows.Forms.Panel pnDoNotCopyExecutions;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopySellExecution;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbDoNotCopyBuyExecution;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderState;
    }
}
