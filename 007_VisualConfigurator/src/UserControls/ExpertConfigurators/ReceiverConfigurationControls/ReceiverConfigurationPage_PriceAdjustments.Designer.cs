using NorraLio.Lib.LocalizableControls;
using NorraLio.Lib.LocalizableControls.NewStyleControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls {

    partial class ReceiverConfigurationPage_PriceAdjustments {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverConfigurationPage_PriceAdjustments));
            this.rbExecuteAtCurrentMarket = new NewStyleRadioButton();
            this.rbWaitForBetterPrice = new NewStyleRadioButton();
            this.tcWaitForPriceOptions = new System.Windows.Forms.TabControl();
            this.tpWaitForOpenPrice = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbOpenAtCurrentMarket = new NewStyleRadioButton();
            this.newStyleLabel1 = new NewStyleLabel();
            this.pnlExampleOpen = new System.Windows.Forms.Panel();
            this.lblExampleHeader = new NewStyleLabel();
            this.lblExampleText = new NewStyleLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblShowExampleHeader = new NewStyleLabel();
            this.cbOpenExampleOperationType = new NewStyleComboBox();
            this.lblOrderTypeExplainer = new NewStyleLabel();
            this.pbExampleImageOpenOrder = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbOpenAtExact = new NewStyleRadioButton();
            this.lblEqualOrBetter = new NewStyleLabel();
            this.lblEqualExplanation = new NewStyleLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbOpenAtBetterPrice = new NewStyleRadioButton();
            this.lblAtLeastBetter = new NewStyleLabel();
            this.nupBetterPips = new NewStyleNumericUpDown();
            this.lblPipsBetter = new NewStyleLabel();
            this.lblThanOriginalPriceBetter = new NewStyleLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbOpenAtNotWorse = new NewStyleRadioButton();
            this.lblNoMoreThanWorse = new NewStyleLabel();
            this.nupWorsePips = new NewStyleNumericUpDown();
            this.lblPipsWorse = new NewStyleLabel();
            this.lblThanOriginalPriceWorse = new NewStyleLabel();
            this.tpWaitForClosePrice = new System.Windows.Forms.TabPage();
            this.flpCloseAtMarket = new System.Windows.Forms.FlowLayoutPanel();
            this.rbCloseAtCurrentMarket = new NewStyleRadioButton();
            this.lblAtCurrentMarketPrice = new NewStyleLabel();
            this.lblCloseOfReceiverAcc = new NewStyleLabel();
            this.lblWaitForCloseHeader = new NewStyleLabel();
            this.flpCloseBrakeven = new System.Windows.Forms.FlowLayoutPanel();
            this.rbWaitForCloseBasedOnProfit = new NewStyleRadioButton();
            this.lblProfitisAtLeast = new NewStyleLabel();
            this.nupClosePipsInProfit = new NewStyleNumericUpDown();
            this.lblInProfitOrAtBreakEven = new NewStyleLabel();
            this.pnlExampleClose = new System.Windows.Forms.Panel();
            this.pnlPriceRulerInCloseExample = new System.Windows.Forms.Panel();
            this.lblCloseExampleRulerBottom = new NewStyleLabel();
            this.lblCloseExampleRulerTop = new NewStyleLabel();
            this.lblCloseExampleHeader = new NewStyleLabel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCloseExampleOrdTypeHeader = new NewStyleLabel();
            this.cbCloseExampleOrderType = new NewStyleComboBox();
            this.lblCloseExampleOrdTypeEnding = new NewStyleLabel();
            this.lblCloseExampleText = new NewStyleLabel();
            this.pbCloseExample = new System.Windows.Forms.PictureBox();
            this.flpCloseAnyway = new System.Windows.Forms.FlowLayoutPanel();
            this.cbCloseAnyway = new NewStyleCheckBox();
            this.lblIfPriceOnReceiver = new NewStyleLabel();
            this.nupCloseAnywayPips = new NewStyleNumericUpDown();
            this.lblOrMorePipsWorse = new NewStyleLabel();
            this.flpCloseExactlyAtSouceClose = new System.Windows.Forms.FlowLayoutPanel();
            this.rbWaitForCloseBasedOnSourceClosePrice = new NewStyleRadioButton();
            this.nupClosePipsBetterThanSourceClosePrice = new NewStyleNumericUpDown();
            this.lblMorePipsBetter = new NewStyleLabel();
            this.lblExactlyAtSourceClose = new NewStyleLabel();
            this.localizableLabel1 = new LocalizableLabel();
            this.localizableLabel2 = new LocalizableLabel();
            this.localizableLabel3 = new LocalizableLabel();
            this.localizableLabel4 = new LocalizableLabel();
            this.newStyleLabel2 = new NewStyleLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tcWaitForPriceOptions.SuspendLayout();
            this.tpWaitForOpenPrice.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.pnlExampleOpen.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbExampleImageOpenOrder)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupBetterPips)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupWorsePips)).BeginInit();
            this.tpWaitForClosePrice.SuspendLayout();
            this.flpCloseAtMarket.SuspendLayout();
            this.flpCloseBrakeven.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupClosePipsInProfit)).BeginInit();
            this.pnlExampleClose.SuspendLayout();
            this.pnlPriceRulerInCloseExample.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseExample)).BeginInit();
            this.flpCloseAnyway.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCloseAnywayPips)).BeginInit();
            this.flpCloseExactlyAtSouceClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupClosePipsBetterThanSourceClosePrice)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbExecuteAtCurrentMarket
            // 
            this.rbExecuteAtCurrentMarket.AutoSize = true;
            this.rbExecuteAtCurrentMarket.BaseText = "Execute/close orders at current market price of this account";
            this.rbExecuteAtCurrentMarket.Checked = true;
            this.rbExecuteAtCurrentMarket.DefaultValue = "Execute/close orders at current market price of this account";
            this.rbExecuteAtCurrentMarket.GroupName = "PriceAdjustmentsGroup";
            this.rbExecuteAtCurrentMarket.LocalizeID = 541;
            this.rbExecuteAtCurrentMarket.Location = new System.Drawing.Point(50, 47);
            this.rbExecuteAtCurrentMarket.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rbExecuteAtCurrentMarket.Name = "rbExecuteAtCurrentMarket";
            this.rbExecuteAtCurrentMarket.Size = new System.Drawing.Size(437, 25);
            this.rbExecuteAtCurrentMarket.TabIndex = 1;
            this.rbExecuteAtCurrentMarket.TabStop = true;
            this.rbExecuteAtCurrentMarket.UseVisualStyleBackColor = true;
            // 
            // rbWaitForBetterPrice
            // 
            this.rbWaitForBetterPrice.AutoSize = true;
            this.rbWaitForBetterPrice.BaseText = "Wait for better price before opening/closing market orders.";
            this.rbWaitForBetterPrice.DefaultValue = "Wait for better price before opening/closing market orders.";
            this.rbWaitForBetterPrice.GroupName = "PriceAdjustmentsGroup";
            this.rbWaitForBetterPrice.LocalizeID = 542;
            this.rbWaitForBetterPrice.Location = new System.Drawing.Point(50, 78);
            this.rbWaitForBetterPrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rbWaitForBetterPrice.Name = "rbWaitForBetterPrice";
            this.rbWaitForBetterPrice.Size = new System.Drawing.Size(437, 25);
            this.rbWaitForBetterPrice.TabIndex = 2;
            this.rbWaitForBetterPrice.UseVisualStyleBackColor = true;
            this.rbWaitForBetterPrice.CheckedChanged += new System.EventHandler(this.rbWaitForBetterPrice_CheckedChanged);
            // 
            // tcWaitForPriceOptions
            // 
            this.tcWaitForPriceOptions.Controls.Add(this.tpWaitForOpenPrice);
            this.tcWaitForPriceOptions.Controls.Add(this.tpWaitForClosePrice);
            this.tcWaitForPriceOptions.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tcWaitForPriceOptions.Location = new System.Drawing.Point(7, 213);
            this.tcWaitForPriceOptions.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tcWaitForPriceOptions.Name = "tcWaitForPriceOptions";
            this.tcWaitForPriceOptions.SelectedIndex = 0;
            this.tcWaitForPriceOptions.Size = new System.Drawing.Size(756, 362);
            this.tcWaitForPriceOptions.TabIndex = 4;
            this.tcWaitForPriceOptions.Visible = false;
            // 
            // tpWaitForOpenPrice
            // 
            this.tpWaitForOpenPrice.Controls.Add(this.flowLayoutPanel5);
            this.tpWaitForOpenPrice.Controls.Add(this.pnlExampleOpen);
            this.tpWaitForOpenPrice.Controls.Add(this.flowLayoutPanel3);
            this.tpWaitForOpenPrice.Controls.Add(this.flowLayoutPanel2);
            this.tpWaitForOpenPrice.Controls.Add(this.flowLayoutPanel1);
            this.tpWaitForOpenPrice.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tpWaitForOpenPrice.Location = new System.Drawing.Point(4, 29);
            this.tpWaitForOpenPrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tpWaitForOpenPrice.Name = "tpWaitForOpenPrice";
            this.tpWaitForOpenPrice.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tpWaitForOpenPrice.Size = new System.Drawing.Size(748, 329);
            this.tpWaitForOpenPrice.TabIndex = 0;
            this.tpWaitForOpenPrice.Text = "Price adjustments for opening orders";
            this.tpWaitForOpenPrice.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.rbOpenAtCurrentMarket);
            this.flowLayoutPanel5.Controls.Add(this.newStyleLabel1);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(10, 5);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(730, 40);
            this.flowLayoutPanel5.TabIndex = 12;
            // 
            // rbOpenAtCurrentMarket
            // 
            this.rbOpenAtCurrentMarket.AutoSize = true;
            this.rbOpenAtCurrentMarket.BaseText = "Open order immediately";
            this.rbOpenAtCurrentMarket.Checked = true;
            this.rbOpenAtCurrentMarket.DefaultValue = "Open order immediately";
            this.rbOpenAtCurrentMarket.GroupName = "WaitForOpenPriceGroup";
            this.rbOpenAtCurrentMarket.LocalizeID = 546;
            this.rbOpenAtCurrentMarket.Location = new System.Drawing.Point(1, 3);
            this.rbOpenAtCurrentMarket.Margin = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.rbOpenAtCurrentMarket.Name = "rbOpenAtCurrentMarket";
            this.rbOpenAtCurrentMarket.Size = new System.Drawing.Size(190, 24);
            this.rbOpenAtCurrentMarket.TabIndex = 0;
            this.rbOpenAtCurrentMarket.TabStop = true;
            this.rbOpenAtCurrentMarket.UseVisualStyleBackColor = true;
            this.rbOpenAtCurrentMarket.CheckedChanged += new System.EventHandler(this.rbOpenAtCurrentMarket_CheckedChanged);
            // 
            // newStyleLabel1
            // 
            this.newStyleLabel1.AutoSize = true;
            this.newStyleLabel1.BaseText = "at current market price";
            this.newStyleLabel1.DefaultValue = "at current market price";
            this.newStyleLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel1.LocalizeID = 547;
            this.newStyleLabel1.Location = new System.Drawing.Point(191, 4);
            this.newStyleLabel1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.newStyleLabel1.Name = "newStyleLabel1";
            this.newStyleLabel1.Size = new System.Drawing.Size(184, 21);
            this.newStyleLabel1.TabIndex = 2;
            // 
            // pnlExampleOpen
            // 
            this.pnlExampleOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlExampleOpen.Controls.Add(this.lblExampleHeader);
            this.pnlExampleOpen.Controls.Add(this.lblExampleText);
            this.pnlExampleOpen.Controls.Add(this.flowLayoutPanel4);
            this.pnlExampleOpen.Controls.Add(this.pbExampleImageOpenOrder);
            this.pnlExampleOpen.Location = new System.Drawing.Point(7, 190);
            this.pnlExampleOpen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.pnlExampleOpen.Name = "pnlExampleOpen";
            this.pnlExampleOpen.Size = new System.Drawing.Size(737, 140);
            this.pnlExampleOpen.TabIndex = 11;
            this.pnlExampleOpen.Visible = false;
            // 
            // lblExampleHeader
            // 
            this.lblExampleHeader.BaseText = "Example:";
            this.lblExampleHeader.DefaultValue = "Example:";
            this.lblExampleHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblExampleHeader.LocalizeID = 563;
            this.lblExampleHeader.Location = new System.Drawing.Point(0, 0);
            this.lblExampleHeader.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblExampleHeader.Name = "lblExampleHeader";
            this.lblExampleHeader.Size = new System.Drawing.Size(737, 20);
            this.lblExampleHeader.TabIndex = 3;
            this.lblExampleHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblExampleText
            // 
            this.lblExampleText.BaseText = "If Source account opens Buy order at 1.0000 then Slave account will wait for the same price or lower price (for example 0.9999) to open this order";
            this.lblExampleText.DefaultValue = "If Source account opens Buy order at 1.0000 then Slave account will wait for the same price or lower price (for example 0.9999) to open this order";
            this.lblExampleText.LocalizeID = 556;
            this.lblExampleText.Location = new System.Drawing.Point(387, 58);
            this.lblExampleText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblExampleText.Name = "lblExampleText";
            this.lblExampleText.Size = new System.Drawing.Size(335, 80);
            this.lblExampleText.TabIndex = 2;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblShowExampleHeader);
            this.flowLayoutPanel4.Controls.Add(this.cbOpenExampleOperationType);
            this.flowLayoutPanel4.Controls.Add(this.lblOrderTypeExplainer);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(386, 23);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(340, 32);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // lblShowExampleHeader
            // 
            this.lblShowExampleHeader.AutoSize = true;
            this.lblShowExampleHeader.BaseText = "Show example for";
            this.lblShowExampleHeader.DefaultValue = "Show example for";
            this.lblShowExampleHeader.LocalizeID = 555;
            this.lblShowExampleHeader.Location = new System.Drawing.Point(1, 5);
            this.lblShowExampleHeader.Margin = new System.Windows.Forms.Padding(1, 5, 1, 0);
            this.lblShowExampleHeader.Name = "lblShowExampleHeader";
            this.lblShowExampleHeader.Size = new System.Drawing.Size(129, 20);
            this.lblShowExampleHeader.TabIndex = 0;
            // 
            // cbOpenExampleOperationType
            // 
            this.cbOpenExampleOperationType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOpenExampleOperationType.BaseText = "Localization Error: text is not set";
            this.cbOpenExampleOperationType.DefaultValue = "Localization Error: text is not set";
            this.cbOpenExampleOperationType.FormattingEnabled = true;
            this.cbOpenExampleOperationType.LocalizeID = -1;
            this.cbOpenExampleOperationType.Location = new System.Drawing.Point(132, 3);
            this.cbOpenExampleOperationType.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cbOpenExampleOperationType.Name = "cbOpenExampleOperationType";
            this.cbOpenExampleOperationType.Size = new System.Drawing.Size(120, 28);
            this.cbOpenExampleOperationType.TabIndex = 1;
            this.cbOpenExampleOperationType.SelectedIndexChanged += new System.EventHandler(this.cbExampleOperationType_SelectedIndexChanged);
            // 
            // lblOrderTypeExplainer
            // 
            this.lblOrderTypeExplainer.AutoSize = true;
            this.lblOrderTypeExplainer.BaseText = "order";
            this.lblOrderTypeExplainer.DefaultValue = "order";
            this.lblOrderTypeExplainer.LocalizeID = 66;
            this.lblOrderTypeExplainer.Location = new System.Drawing.Point(254, 5);
            this.lblOrderTypeExplainer.Margin = new System.Windows.Forms.Padding(1, 5, 1, 0);
            this.lblOrderTypeExplainer.Name = "lblOrderTypeExplainer";
            this.lblOrderTypeExplainer.Size = new System.Drawing.Size(45, 20);
            this.lblOrderTypeExplainer.TabIndex = 2;
            // 
            // pbExampleImageOpenOrder
            // 
            this.pbExampleImageOpenOrder.Image = ((System.Drawing.Image)(resources.GetObject("pbExampleImageOpenOrder.Image")));
            this.pbExampleImageOpenOrder.Location = new System.Drawing.Point(0, 23);
            this.pbExampleImageOpenOrder.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.pbExampleImageOpenOrder.Name = "pbExampleImageOpenOrder";
            this.pbExampleImageOpenOrder.Size = new System.Drawing.Size(378, 115);
            this.pbExampleImageOpenOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbExampleImageOpenOrder.TabIndex = 0;
            this.pbExampleImageOpenOrder.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.rbOpenAtExact);
            this.flowLayoutPanel3.Controls.Add(this.lblEqualOrBetter);
            this.flowLayoutPanel3.Controls.Add(this.lblEqualExplanation);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(10, 93);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(728, 49);
            this.flowLayoutPanel3.TabIndex = 10;
            this.flowLayoutPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel3_Paint);
            // 
            // rbOpenAtExact
            // 
            this.rbOpenAtExact.AutoSize = true;
            this.rbOpenAtExact.BaseText = "Open price on Receiver account should be";
            this.rbOpenAtExact.DefaultValue = "Open price on Receiver account should be";
            this.rbOpenAtExact.GroupName = "WaitForOpenPriceGroup";
            this.rbOpenAtExact.LocalizeID = 548;
            this.rbOpenAtExact.Location = new System.Drawing.Point(1, 0);
            this.rbOpenAtExact.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.rbOpenAtExact.Name = "rbOpenAtExact";
            this.rbOpenAtExact.Size = new System.Drawing.Size(306, 24);
            this.rbOpenAtExact.TabIndex = 7;
            this.rbOpenAtExact.TabStop = true;
            this.rbOpenAtExact.UseVisualStyleBackColor = true;
            this.rbOpenAtExact.CheckedChanged += new System.EventHandler(this.rbOpenAtExact_CheckedChanged);
            // 
            // lblEqualOrBetter
            // 
            this.lblEqualOrBetter.AutoSize = true;
            this.lblEqualOrBetter.BaseText = "equal or better";
            this.lblEqualOrBetter.DefaultValue = "equal or better";
            this.lblEqualOrBetter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblEqualOrBetter.LocalizeID = 552;
            this.lblEqualOrBetter.Location = new System.Drawing.Point(307, 1);
            this.lblEqualOrBetter.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblEqualOrBetter.Name = "lblEqualOrBetter";
            this.lblEqualOrBetter.Size = new System.Drawing.Size(123, 21);
            this.lblEqualOrBetter.TabIndex = 12;
            this.lblEqualOrBetter.Click += new System.EventHandler(this.lblEqualOrBetter_Click);
            // 
            // lblEqualExplanation
            // 
            this.lblEqualExplanation.AutoSize = true;
            this.lblEqualExplanation.BaseText = "than original open price on Source account";
            this.lblEqualExplanation.DefaultValue = "than original open price on Source account";
            this.lblEqualExplanation.LocalizeID = 549;
            this.lblEqualExplanation.Location = new System.Drawing.Point(430, 2);
            this.lblEqualExplanation.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblEqualExplanation.Name = "lblEqualExplanation";
            this.lblEqualExplanation.Size = new System.Drawing.Size(294, 20);
            this.lblEqualExplanation.TabIndex = 13;
            this.lblEqualExplanation.Click += new System.EventHandler(this.lblEqualOrBetter_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.rbOpenAtBetterPrice);
            this.flowLayoutPanel2.Controls.Add(this.lblAtLeastBetter);
            this.flowLayoutPanel2.Controls.Add(this.nupBetterPips);
            this.flowLayoutPanel2.Controls.Add(this.lblPipsBetter);
            this.flowLayoutPanel2.Controls.Add(this.lblThanOriginalPriceBetter);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 45);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(727, 49);
            this.flowLayoutPanel2.TabIndex = 9;
            // 
            // rbOpenAtBetterPrice
            // 
            this.rbOpenAtBetterPrice.AutoSize = true;
            this.rbOpenAtBetterPrice.BaseText = "Open price on Receiver account should be";
            this.rbOpenAtBetterPrice.DefaultValue = "Open price on Receiver account should be";
            this.rbOpenAtBetterPrice.GroupName = "WaitForOpenPriceGroup";
            this.rbOpenAtBetterPrice.LocalizeID = 548;
            this.rbOpenAtBetterPrice.Location = new System.Drawing.Point(1, 0);
            this.rbOpenAtBetterPrice.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.rbOpenAtBetterPrice.Name = "rbOpenAtBetterPrice";
            this.rbOpenAtBetterPrice.Size = new System.Drawing.Size(306, 24);
            this.rbOpenAtBetterPrice.TabIndex = 6;
            this.rbOpenAtBetterPrice.TabStop = true;
            this.rbOpenAtBetterPrice.UseVisualStyleBackColor = true;
            this.rbOpenAtBetterPrice.CheckedChanged += new System.EventHandler(this.rbOpenAtBetterPrice_CheckedChanged);
            // 
            // lblAtLeastBetter
            // 
            this.lblAtLeastBetter.AutoSize = true;
            this.lblAtLeastBetter.BaseText = "at least";
            this.lblAtLeastBetter.DefaultValue = "at least";
            this.lblAtLeastBetter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAtLeastBetter.LocalizeID = 550;
            this.lblAtLeastBetter.Location = new System.Drawing.Point(307, 1);
            this.lblAtLeastBetter.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblAtLeastBetter.Name = "lblAtLeastBetter";
            this.lblAtLeastBetter.Size = new System.Drawing.Size(65, 21);
            this.lblAtLeastBetter.TabIndex = 7;
            this.lblAtLeastBetter.Click += new System.EventHandler(this.lblAtLeastBetter_Click);
            // 
            // nupBetterPips
            // 
            this.nupBetterPips.Location = new System.Drawing.Point(372, 0);
            this.nupBetterPips.Margin = new System.Windows.Forms.Padding(0);
            this.nupBetterPips.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupBetterPips.Name = "nupBetterPips";
            this.nupBetterPips.Size = new System.Drawing.Size(44, 27);
            this.nupBetterPips.TabIndex = 8;
            this.nupBetterPips.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupBetterPips.ValueChanged += new System.EventHandler(this.nupBetterPips_ValueChanged);
            // 
            // lblPipsBetter
            // 
            this.lblPipsBetter.AutoSize = true;
            this.lblPipsBetter.BaseText = "pips better";
            this.lblPipsBetter.DefaultValue = "pips better";
            this.lblPipsBetter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPipsBetter.LocalizeID = 551;
            this.lblPipsBetter.Location = new System.Drawing.Point(416, 1);
            this.lblPipsBetter.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblPipsBetter.Name = "lblPipsBetter";
            this.lblPipsBetter.Size = new System.Drawing.Size(92, 21);
            this.lblPipsBetter.TabIndex = 9;
            this.lblPipsBetter.Click += new System.EventHandler(this.lblAtLeastBetter_Click);
            // 
            // lblThanOriginalPriceBetter
            // 
            this.lblThanOriginalPriceBetter.AutoSize = true;
            this.lblThanOriginalPriceBetter.BaseText = "than original open price on Source account.";
            this.lblThanOriginalPriceBetter.DefaultValue = "than original open price on Source account.";
            this.lblThanOriginalPriceBetter.LocalizeID = 549;
            this.lblThanOriginalPriceBetter.Location = new System.Drawing.Point(18, 27);
            this.lblThanOriginalPriceBetter.Margin = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.lblThanOriginalPriceBetter.Name = "lblThanOriginalPriceBetter";
            this.lblThanOriginalPriceBetter.Size = new System.Drawing.Size(297, 20);
            this.lblThanOriginalPriceBetter.TabIndex = 15;
            this.lblThanOriginalPriceBetter.Click += new System.EventHandler(this.lblAtLeastBetter_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rbOpenAtNotWorse);
            this.flowLayoutPanel1.Controls.Add(this.lblNoMoreThanWorse);
            this.flowLayoutPanel1.Controls.Add(this.nupWorsePips);
            this.flowLayoutPanel1.Controls.Add(this.lblPipsWorse);
            this.flowLayoutPanel1.Controls.Add(this.lblThanOriginalPriceWorse);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 141);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(728, 51);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // rbOpenAtNotWorse
            // 
            this.rbOpenAtNotWorse.AutoSize = true;
            this.rbOpenAtNotWorse.BaseText = "Open price on Receiver account should be";
            this.rbOpenAtNotWorse.DefaultValue = "Open price on Receiver account should be";
            this.rbOpenAtNotWorse.GroupName = "WaitForOpenPriceGroup";
            this.rbOpenAtNotWorse.LocalizeID = 548;
            this.rbOpenAtNotWorse.Location = new System.Drawing.Point(1, 0);
            this.rbOpenAtNotWorse.Margin = new System.Windows.Forms.Padding(1, 0, 0, 3);
            this.rbOpenAtNotWorse.Name = "rbOpenAtNotWorse";
            this.rbOpenAtNotWorse.Size = new System.Drawing.Size(306, 24);
            this.rbOpenAtNotWorse.TabIndex = 5;
            this.rbOpenAtNotWorse.TabStop = true;
            this.rbOpenAtNotWorse.UseVisualStyleBackColor = true;
            this.rbOpenAtNotWorse.CheckedChanged += new System.EventHandler(this.rbOpenAtNotWorse_CheckedChanged);
            // 
            // lblNoMoreThanWorse
            // 
            this.lblNoMoreThanWorse.AutoSize = true;
            this.lblNoMoreThanWorse.BaseText = "no more than";
            this.lblNoMoreThanWorse.DefaultValue = "no more than";
            this.lblNoMoreThanWorse.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNoMoreThanWorse.LocalizeID = 553;
            this.lblNoMoreThanWorse.Location = new System.Drawing.Point(307, 1);
            this.lblNoMoreThanWorse.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblNoMoreThanWorse.Name = "lblNoMoreThanWorse";
            this.lblNoMoreThanWorse.Size = new System.Drawing.Size(113, 21);
            this.lblNoMoreThanWorse.TabIndex = 10;
            this.lblNoMoreThanWorse.Click += new System.EventHandler(this.lblNoMoreThanWorse_Click);
            // 
            // nupWorsePips
            // 
            this.nupWorsePips.Location = new System.Drawing.Point(420, 2);
            this.nupWorsePips.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.nupWorsePips.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupWorsePips.Name = "nupWorsePips";
            this.nupWorsePips.Size = new System.Drawing.Size(44, 27);
            this.nupWorsePips.TabIndex = 11;
            this.nupWorsePips.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupWorsePips.ValueChanged += new System.EventHandler(this.nupWorsePips_ValueChanged);
            // 
            // lblPipsWorse
            // 
            this.lblPipsWorse.AutoSize = true;
            this.lblPipsWorse.BaseText = "pips worse";
            this.lblPipsWorse.DefaultValue = "pips worse";
            this.lblPipsWorse.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPipsWorse.LocalizeID = 554;
            this.lblPipsWorse.Location = new System.Drawing.Point(464, 1);
            this.lblPipsWorse.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblPipsWorse.Name = "lblPipsWorse";
            this.lblPipsWorse.Size = new System.Drawing.Size(91, 21);
            this.lblPipsWorse.TabIndex = 12;
            this.lblPipsWorse.Click += new System.EventHandler(this.lblNoMoreThanWorse_Click);
            // 
            // lblThanOriginalPriceWorse
            // 
            this.lblThanOriginalPriceWorse.AutoSize = true;
            this.lblThanOriginalPriceWorse.BaseText = "than original open price on Source account.";
            this.lblThanOriginalPriceWorse.DefaultValue = "than original open price on Source account.";
            this.lblThanOriginalPriceWorse.LocalizeID = 549;
            this.lblThanOriginalPriceWorse.Location = new System.Drawing.Point(18, 29);
            this.lblThanOriginalPriceWorse.Margin = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.lblThanOriginalPriceWorse.Name = "lblThanOriginalPriceWorse";
            this.lblThanOriginalPriceWorse.Size = new System.Drawing.Size(297, 20);
            this.lblThanOriginalPriceWorse.TabIndex = 14;
            this.lblThanOriginalPriceWorse.Click += new System.EventHandler(this.lblNoMoreThanWorse_Click);
            // 
            // tpWaitForClosePrice
            // 
            this.tpWaitForClosePrice.Controls.Add(this.flpCloseAtMarket);
            this.tpWaitForClosePrice.Controls.Add(this.lblWaitForCloseHeader);
            this.tpWaitForClosePrice.Controls.Add(this.flpCloseBrakeven);
            this.tpWaitForClosePrice.Controls.Add(this.pnlExampleClose);
            this.tpWaitForClosePrice.Controls.Add(this.flpCloseAnyway);
            this.tpWaitForClosePrice.Controls.Add(this.flpCloseExactlyAtSouceClose);
            this.tpWaitForClosePrice.Location = new System.Drawing.Point(4, 29);
            this.tpWaitForClosePrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tpWaitForClosePrice.Name = "tpWaitForClosePrice";
            this.tpWaitForClosePrice.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tpWaitForClosePrice.Size = new System.Drawing.Size(748, 329);
            this.tpWaitForClosePrice.TabIndex = 1;
            this.tpWaitForClosePrice.Text = "Price adjustments for closing orders";
            this.tpWaitForClosePrice.UseVisualStyleBackColor = true;
            // 
            // flpCloseAtMarket
            // 
            this.flpCloseAtMarket.Controls.Add(this.rbCloseAtCurrentMarket);
            this.flpCloseAtMarket.Controls.Add(this.lblAtCurrentMarketPrice);
            this.flpCloseAtMarket.Controls.Add(this.lblCloseOfReceiverAcc);
            this.flpCloseAtMarket.Location = new System.Drawing.Point(8, 26);
            this.flpCloseAtMarket.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.flpCloseAtMarket.Name = "flpCloseAtMarket";
            this.flpCloseAtMarket.Size = new System.Drawing.Size(712, 32);
            this.flpCloseAtMarket.TabIndex = 6;
            // 
            // rbCloseAtCurrentMarket
            // 
            this.rbCloseAtCurrentMarket.AutoSize = true;
            this.rbCloseAtCurrentMarket.BaseText = "Close order immediately";
            this.rbCloseAtCurrentMarket.Checked = true;
            this.rbCloseAtCurrentMarket.DefaultValue = "Close order immediately";
            this.rbCloseAtCurrentMarket.GroupName = "WaitForCloseOptions";
            this.rbCloseAtCurrentMarket.LocalizeID = 565;
            this.rbCloseAtCurrentMarket.Location = new System.Drawing.Point(1, 3);
            this.rbCloseAtCurrentMarket.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.rbCloseAtCurrentMarket.Name = "rbCloseAtCurrentMarket";
            this.rbCloseAtCurrentMarket.Size = new System.Drawing.Size(190, 24);
            this.rbCloseAtCurrentMarket.TabIndex = 0;
            this.rbCloseAtCurrentMarket.TabStop = true;
            this.rbCloseAtCurrentMarket.UseVisualStyleBackColor = true;
            this.rbCloseAtCurrentMarket.CheckedChanged += new System.EventHandler(this.rbCloseAtCurrentMarket_CheckedChanged);
            // 
            // lblAtCurrentMarketPrice
            // 
            this.lblAtCurrentMarketPrice.AutoSize = true;
            this.lblAtCurrentMarketPrice.BaseText = "at current market price";
            this.lblAtCurrentMarketPrice.DefaultValue = "at current market price";
            this.lblAtCurrentMarketPrice.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAtCurrentMarketPrice.LocalizeID = 566;
            this.lblAtCurrentMarketPrice.Location = new System.Drawing.Point(191, 4);
            this.lblAtCurrentMarketPrice.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblAtCurrentMarketPrice.Name = "lblAtCurrentMarketPrice";
            this.lblAtCurrentMarketPrice.Size = new System.Drawing.Size(184, 21);
            this.lblAtCurrentMarketPrice.TabIndex = 1;
            this.lblAtCurrentMarketPrice.Click += new System.EventHandler(this.lblAtCurrentMarketPrice_Click);
            // 
            // lblCloseOfReceiverAcc
            // 
            this.lblCloseOfReceiverAcc.AutoSize = true;
            this.lblCloseOfReceiverAcc.BaseText = "of Receiver account.";
            this.lblCloseOfReceiverAcc.DefaultValue = "of Receiver account.";
            this.lblCloseOfReceiverAcc.LocalizeID = 567;
            this.lblCloseOfReceiverAcc.Location = new System.Drawing.Point(375, 5);
            this.lblCloseOfReceiverAcc.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblCloseOfReceiverAcc.Name = "lblCloseOfReceiverAcc";
            this.lblCloseOfReceiverAcc.Size = new System.Drawing.Size(142, 20);
            this.lblCloseOfReceiverAcc.TabIndex = 2;
            this.lblCloseOfReceiverAcc.Click += new System.EventHandler(this.lblAtCurrentMarketPrice_Click);
            // 
            // lblWaitForCloseHeader
            // 
            this.lblWaitForCloseHeader.AutoSize = true;
            this.lblWaitForCloseHeader.BaseText = "When Source account closes order then Copier should do the following on Receiver account:";
            this.lblWaitForCloseHeader.DefaultValue = "When Source account closes order then Copier should do the following on Receiver account:";
            this.lblWaitForCloseHeader.LocalizeID = 564;
            this.lblWaitForCloseHeader.Location = new System.Drawing.Point(0, 5);
            this.lblWaitForCloseHeader.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblWaitForCloseHeader.Name = "lblWaitForCloseHeader";
            this.lblWaitForCloseHeader.Size = new System.Drawing.Size(619, 20);
            this.lblWaitForCloseHeader.TabIndex = 5;
            // 
            // flpCloseBrakeven
            // 
            this.flpCloseBrakeven.Controls.Add(this.rbWaitForCloseBasedOnProfit);
            this.flpCloseBrakeven.Controls.Add(this.lblProfitisAtLeast);
            this.flpCloseBrakeven.Controls.Add(this.nupClosePipsInProfit);
            this.flpCloseBrakeven.Controls.Add(this.lblInProfitOrAtBreakEven);
            this.flpCloseBrakeven.Location = new System.Drawing.Point(8, 90);
            this.flpCloseBrakeven.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.flpCloseBrakeven.Name = "flpCloseBrakeven";
            this.flpCloseBrakeven.Size = new System.Drawing.Size(712, 29);
            this.flpCloseBrakeven.TabIndex = 4;
            // 
            // rbWaitForCloseBasedOnProfit
            // 
            this.rbWaitForCloseBasedOnProfit.AutoSize = true;
            this.rbWaitForCloseBasedOnProfit.BaseText = "Close when";
            this.rbWaitForCloseBasedOnProfit.DefaultValue = "Close when";
            this.rbWaitForCloseBasedOnProfit.GroupName = "WaitForCloseOptions";
            this.rbWaitForCloseBasedOnProfit.LocalizeID = 881;
            this.rbWaitForCloseBasedOnProfit.Location = new System.Drawing.Point(1, 0);
            this.rbWaitForCloseBasedOnProfit.Margin = new System.Windows.Forms.Padding(1, 0, 0, 3);
            this.rbWaitForCloseBasedOnProfit.Name = "rbWaitForCloseBasedOnProfit";
            this.rbWaitForCloseBasedOnProfit.Size = new System.Drawing.Size(102, 24);
            this.rbWaitForCloseBasedOnProfit.TabIndex = 0;
            this.rbWaitForCloseBasedOnProfit.TabStop = true;
            this.rbWaitForCloseBasedOnProfit.UseVisualStyleBackColor = true;
            this.rbWaitForCloseBasedOnProfit.CheckedChanged += new System.EventHandler(this.rbTryCloseInProfit_CheckedChanged);
            // 
            // lblProfitisAtLeast
            // 
            this.lblProfitisAtLeast.AutoSize = true;
            this.lblProfitisAtLeast.BaseText = "order's profit is at least";
            this.lblProfitisAtLeast.DefaultValue = "order's profit is at least";
            this.lblProfitisAtLeast.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblProfitisAtLeast.LocalizeID = 882;
            this.lblProfitisAtLeast.Location = new System.Drawing.Point(103, 1);
            this.lblProfitisAtLeast.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblProfitisAtLeast.Name = "lblProfitisAtLeast";
            this.lblProfitisAtLeast.Size = new System.Drawing.Size(185, 21);
            this.lblProfitisAtLeast.TabIndex = 5;
            this.lblProfitisAtLeast.Click += new System.EventHandler(this.WaitForCloseBasedOnProfitLabels_Click);
            // 
            // nupClosePipsInProfit
            // 
            this.nupClosePipsInProfit.Location = new System.Drawing.Point(289, 0);
            this.nupClosePipsInProfit.Margin = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.nupClosePipsInProfit.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nupClosePipsInProfit.Name = "nupClosePipsInProfit";
            this.nupClosePipsInProfit.Size = new System.Drawing.Size(54, 27);
            this.nupClosePipsInProfit.TabIndex = 4;
            this.nupClosePipsInProfit.ValueChanged += new System.EventHandler(this.nupPipsInProfit_ValueChanged);
            this.nupClosePipsInProfit.Enter += new System.EventHandler(this.nupPipsInProfit_Enter);
            // 
            // lblInProfitOrAtBreakEven
            // 
            this.lblInProfitOrAtBreakEven.AutoSize = true;
            this.lblInProfitOrAtBreakEven.BaseText = "pips.";
            this.lblInProfitOrAtBreakEven.DefaultValue = "pips.";
            this.lblInProfitOrAtBreakEven.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInProfitOrAtBreakEven.LocalizeID = 389;
            this.lblInProfitOrAtBreakEven.Location = new System.Drawing.Point(344, 1);
            this.lblInProfitOrAtBreakEven.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblInProfitOrAtBreakEven.Name = "lblInProfitOrAtBreakEven";
            this.lblInProfitOrAtBreakEven.Size = new System.Drawing.Size(42, 21);
            this.lblInProfitOrAtBreakEven.TabIndex = 1;
            this.lblInProfitOrAtBreakEven.Click += new System.EventHandler(this.WaitForCloseBasedOnProfitLabels_Click);
            // 
            // pnlExampleClose
            // 
            this.pnlExampleClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlExampleClose.Controls.Add(this.pnlPriceRulerInCloseExample);
            this.pnlExampleClose.Controls.Add(this.lblCloseExampleHeader);
            this.pnlExampleClose.Controls.Add(this.flowLayoutPanel7);
            this.pnlExampleClose.Controls.Add(this.lblCloseExampleText);
            this.pnlExampleClose.Controls.Add(this.pbCloseExample);
            this.pnlExampleClose.Location = new System.Drawing.Point(7, 156);
            this.pnlExampleClose.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.pnlExampleClose.Name = "pnlExampleClose";
            this.pnlExampleClose.Size = new System.Drawing.Size(737, 168);
            this.pnlExampleClose.TabIndex = 3;
            this.pnlExampleClose.Visible = false;
            // 
            // pnlPriceRulerInCloseExample
            // 
            this.pnlPriceRulerInCloseExample.BackColor = System.Drawing.Color.White;
            this.pnlPriceRulerInCloseExample.Controls.Add(this.lblCloseExampleRulerBottom);
            this.pnlPriceRulerInCloseExample.Controls.Add(this.lblCloseExampleRulerTop);
            this.pnlPriceRulerInCloseExample.Location = new System.Drawing.Point(313, 22);
            this.pnlPriceRulerInCloseExample.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriceRulerInCloseExample.Name = "pnlPriceRulerInCloseExample";
            this.pnlPriceRulerInCloseExample.Size = new System.Drawing.Size(68, 142);
            this.pnlPriceRulerInCloseExample.TabIndex = 8;
            // 
            // lblCloseExampleRulerBottom
            // 
            this.lblCloseExampleRulerBottom.BaseText = "!!!";
            this.lblCloseExampleRulerBottom.DefaultValue = "!!!";
            this.lblCloseExampleRulerBottom.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCloseExampleRulerBottom.LocalizeID = -1;
            this.lblCloseExampleRulerBottom.Location = new System.Drawing.Point(0, 71);
            this.lblCloseExampleRulerBottom.Margin = new System.Windows.Forms.Padding(0);
            this.lblCloseExampleRulerBottom.Name = "lblCloseExampleRulerBottom";
            this.lblCloseExampleRulerBottom.Size = new System.Drawing.Size(65, 71);
            this.lblCloseExampleRulerBottom.TabIndex = 1;
            this.lblCloseExampleRulerBottom.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCloseExampleRulerTop
            // 
            this.lblCloseExampleRulerTop.BaseText = "Source acc. close +100";
            this.lblCloseExampleRulerTop.DefaultValue = "Source acc. close +100";
            this.lblCloseExampleRulerTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCloseExampleRulerTop.LocalizeID = -1;
            this.lblCloseExampleRulerTop.Location = new System.Drawing.Point(0, 3);
            this.lblCloseExampleRulerTop.Margin = new System.Windows.Forms.Padding(0);
            this.lblCloseExampleRulerTop.Name = "lblCloseExampleRulerTop";
            this.lblCloseExampleRulerTop.Size = new System.Drawing.Size(69, 71);
            this.lblCloseExampleRulerTop.TabIndex = 0;
            // 
            // lblCloseExampleHeader
            // 
            this.lblCloseExampleHeader.BaseText = "Example:";
            this.lblCloseExampleHeader.DefaultValue = "Example:";
            this.lblCloseExampleHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCloseExampleHeader.LocalizeID = 563;
            this.lblCloseExampleHeader.Location = new System.Drawing.Point(0, 0);
            this.lblCloseExampleHeader.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblCloseExampleHeader.Name = "lblCloseExampleHeader";
            this.lblCloseExampleHeader.Size = new System.Drawing.Size(737, 20);
            this.lblCloseExampleHeader.TabIndex = 7;
            this.lblCloseExampleHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.lblCloseExampleOrdTypeHeader);
            this.flowLayoutPanel7.Controls.Add(this.cbCloseExampleOrderType);
            this.flowLayoutPanel7.Controls.Add(this.lblCloseExampleOrdTypeEnding);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(386, 20);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(340, 32);
            this.flowLayoutPanel7.TabIndex = 5;
            // 
            // lblCloseExampleOrdTypeHeader
            // 
            this.lblCloseExampleOrdTypeHeader.AutoSize = true;
            this.lblCloseExampleOrdTypeHeader.BaseText = "Show example for";
            this.lblCloseExampleOrdTypeHeader.DefaultValue = "Show example for";
            this.lblCloseExampleOrdTypeHeader.LocalizeID = 555;
            this.lblCloseExampleOrdTypeHeader.Location = new System.Drawing.Point(1, 5);
            this.lblCloseExampleOrdTypeHeader.Margin = new System.Windows.Forms.Padding(1, 5, 1, 0);
            this.lblCloseExampleOrdTypeHeader.Name = "lblCloseExampleOrdTypeHeader";
            this.lblCloseExampleOrdTypeHeader.Size = new System.Drawing.Size(129, 20);
            this.lblCloseExampleOrdTypeHeader.TabIndex = 0;
            // 
            // cbCloseExampleOrderType
            // 
            this.cbCloseExampleOrderType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCloseExampleOrderType.BaseText = "Localization Error: text is not set";
            this.cbCloseExampleOrderType.DefaultValue = "Localization Error: text is not set";
            this.cbCloseExampleOrderType.FormattingEnabled = true;
            this.cbCloseExampleOrderType.LocalizeID = -1;
            this.cbCloseExampleOrderType.Location = new System.Drawing.Point(132, 3);
            this.cbCloseExampleOrderType.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cbCloseExampleOrderType.Name = "cbCloseExampleOrderType";
            this.cbCloseExampleOrderType.Size = new System.Drawing.Size(75, 28);
            this.cbCloseExampleOrderType.TabIndex = 1;
            this.cbCloseExampleOrderType.SelectedIndexChanged += new System.EventHandler(this.cbCloseExampleOrderType_SelectedIndexChanged);
            // 
            // lblCloseExampleOrdTypeEnding
            // 
            this.lblCloseExampleOrdTypeEnding.AutoSize = true;
            this.lblCloseExampleOrdTypeEnding.BaseText = "order";
            this.lblCloseExampleOrdTypeEnding.DefaultValue = "order";
            this.lblCloseExampleOrdTypeEnding.LocalizeID = 66;
            this.lblCloseExampleOrdTypeEnding.Location = new System.Drawing.Point(209, 5);
            this.lblCloseExampleOrdTypeEnding.Margin = new System.Windows.Forms.Padding(1, 5, 1, 0);
            this.lblCloseExampleOrdTypeEnding.Name = "lblCloseExampleOrdTypeEnding";
            this.lblCloseExampleOrdTypeEnding.Size = new System.Drawing.Size(45, 20);
            this.lblCloseExampleOrdTypeEnding.TabIndex = 2;
            // 
            // lblCloseExampleText
            // 
            this.lblCloseExampleText.BaseText = resources.GetString("lblCloseExampleText.BaseText");
            this.lblCloseExampleText.DefaultValue = resources.GetString("lblCloseExampleText.DefaultValue");
            this.lblCloseExampleText.LocalizeID = -1;
            this.lblCloseExampleText.Location = new System.Drawing.Point(387, 63);
            this.lblCloseExampleText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblCloseExampleText.Name = "lblCloseExampleText";
            this.lblCloseExampleText.Size = new System.Drawing.Size(343, 102);
            this.lblCloseExampleText.TabIndex = 6;
            // 
            // pbCloseExample
            // 
            this.pbCloseExample.Image = global::VisualConfigurator.Properties.Resources.PriceAdjustmentsExamples_BUY_Close_WOSL;
            this.pbCloseExample.Location = new System.Drawing.Point(0, 21);
            this.pbCloseExample.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.pbCloseExample.Name = "pbCloseExample";
            this.pbCloseExample.Size = new System.Drawing.Size(378, 144);
            this.pbCloseExample.TabIndex = 4;
            this.pbCloseExample.TabStop = false;
            // 
            // flpCloseAnyway
            // 
            this.flpCloseAnyway.Controls.Add(this.cbCloseAnyway);
            this.flpCloseAnyway.Controls.Add(this.lblIfPriceOnReceiver);
            this.flpCloseAnyway.Controls.Add(this.nupCloseAnywayPips);
            this.flpCloseAnyway.Controls.Add(this.lblOrMorePipsWorse);
            this.flpCloseAnyway.Location = new System.Drawing.Point(8, 121);
            this.flpCloseAnyway.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.flpCloseAnyway.Name = "flpCloseAnyway";
            this.flpCloseAnyway.Size = new System.Drawing.Size(731, 32);
            this.flpCloseAnyway.TabIndex = 2;
            this.flpCloseAnyway.Visible = false;
            // 
            // cbCloseAnyway
            // 
            this.cbCloseAnyway.AutoSize = true;
            this.cbCloseAnyway.BaseText = "Close anyway";
            this.cbCloseAnyway.Checked = true;
            this.cbCloseAnyway.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCloseAnyway.DefaultValue = "Close anyway";
            this.cbCloseAnyway.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbCloseAnyway.LocalizeID = 902;
            this.cbCloseAnyway.Location = new System.Drawing.Point(1, 3);
            this.cbCloseAnyway.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.cbCloseAnyway.Name = "cbCloseAnyway";
            this.cbCloseAnyway.Size = new System.Drawing.Size(133, 25);
            this.cbCloseAnyway.TabIndex = 0;
            this.cbCloseAnyway.UseVisualStyleBackColor = true;
            this.cbCloseAnyway.CheckedChanged += new System.EventHandler(this.cbCloseAnyway_CheckedChanged);
            // 
            // lblIfPriceOnReceiver
            // 
            this.lblIfPriceOnReceiver.AutoSize = true;
            this.lblIfPriceOnReceiver.BaseText = "if price on Receiver is";
            this.lblIfPriceOnReceiver.DefaultValue = "if price on Receiver is";
            this.lblIfPriceOnReceiver.LocalizeID = 903;
            this.lblIfPriceOnReceiver.Location = new System.Drawing.Point(134, 5);
            this.lblIfPriceOnReceiver.Margin = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblIfPriceOnReceiver.Name = "lblIfPriceOnReceiver";
            this.lblIfPriceOnReceiver.Size = new System.Drawing.Size(150, 20);
            this.lblIfPriceOnReceiver.TabIndex = 15;
            this.lblIfPriceOnReceiver.Click += new System.EventHandler(this.lblIfPriceOnReceiver_Click);
            // 
            // nupCloseAnywayPips
            // 
            this.nupCloseAnywayPips.Location = new System.Drawing.Point(285, 3);
            this.nupCloseAnywayPips.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nupCloseAnywayPips.Name = "nupCloseAnywayPips";
            this.nupCloseAnywayPips.Size = new System.Drawing.Size(44, 27);
            this.nupCloseAnywayPips.TabIndex = 9;
            this.nupCloseAnywayPips.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nupCloseAnywayPips.ValueChanged += new System.EventHandler(this.nupCloseAnywayValue_ValueChanged);
            this.nupCloseAnywayPips.Enter += new System.EventHandler(this.nupCloseAnywayValue_Enter);
            // 
            // lblOrMorePipsWorse
            // 
            this.lblOrMorePipsWorse.AutoSize = true;
            this.lblOrMorePipsWorse.BaseText = "(or more) pips worse than Source order close price.";
            this.lblOrMorePipsWorse.DefaultValue = "(or more) pips worse than Source order close price.";
            this.lblOrMorePipsWorse.LocalizeID = 904;
            this.lblOrMorePipsWorse.Location = new System.Drawing.Point(329, 5);
            this.lblOrMorePipsWorse.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblOrMorePipsWorse.Name = "lblOrMorePipsWorse";
            this.lblOrMorePipsWorse.Size = new System.Drawing.Size(347, 20);
            this.lblOrMorePipsWorse.TabIndex = 14;
            this.lblOrMorePipsWorse.Click += new System.EventHandler(this.lblIfPriceOnReceiver_Click);
            // 
            // flpCloseExactlyAtSouceClose
            // 
            this.flpCloseExactlyAtSouceClose.Controls.Add(this.rbWaitForCloseBasedOnSourceClosePrice);
            this.flpCloseExactlyAtSouceClose.Controls.Add(this.nupClosePipsBetterThanSourceClosePrice);
            this.flpCloseExactlyAtSouceClose.Controls.Add(this.lblMorePipsBetter);
            this.flpCloseExactlyAtSouceClose.Controls.Add(this.lblExactlyAtSourceClose);
            this.flpCloseExactlyAtSouceClose.Location = new System.Drawing.Point(8, 58);
            this.flpCloseExactlyAtSouceClose.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.flpCloseExactlyAtSouceClose.Name = "flpCloseExactlyAtSouceClose";
            this.flpCloseExactlyAtSouceClose.Size = new System.Drawing.Size(712, 32);
            this.flpCloseExactlyAtSouceClose.TabIndex = 1;
            // 
            // rbWaitForCloseBasedOnSourceClosePrice
            // 
            this.rbWaitForCloseBasedOnSourceClosePrice.AutoSize = true;
            this.rbWaitForCloseBasedOnSourceClosePrice.BaseText = "Close when price is at least";
            this.rbWaitForCloseBasedOnSourceClosePrice.DefaultValue = "Close when price is at least";
            this.rbWaitForCloseBasedOnSourceClosePrice.GroupName = "WaitForCloseOptions";
            this.rbWaitForCloseBasedOnSourceClosePrice.LocalizeID = 568;
            this.rbWaitForCloseBasedOnSourceClosePrice.Location = new System.Drawing.Point(1, 0);
            this.rbWaitForCloseBasedOnSourceClosePrice.Margin = new System.Windows.Forms.Padding(1, 0, 0, 3);
            this.rbWaitForCloseBasedOnSourceClosePrice.Name = "rbWaitForCloseBasedOnSourceClosePrice";
            this.rbWaitForCloseBasedOnSourceClosePrice.Size = new System.Drawing.Size(205, 24);
            this.rbWaitForCloseBasedOnSourceClosePrice.TabIndex = 0;
            this.rbWaitForCloseBasedOnSourceClosePrice.TabStop = true;
            this.rbWaitForCloseBasedOnSourceClosePrice.UseVisualStyleBackColor = true;
            this.rbWaitForCloseBasedOnSourceClosePrice.CheckedChanged += new System.EventHandler(this.rbTryToCloseAtSourceClosePrice_CheckedChanged);
            // 
            // nupClosePipsBetterThanSourceClosePrice
            // 
            this.nupClosePipsBetterThanSourceClosePrice.Location = new System.Drawing.Point(207, 0);
            this.nupClosePipsBetterThanSourceClosePrice.Margin = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.nupClosePipsBetterThanSourceClosePrice.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nupClosePipsBetterThanSourceClosePrice.Name = "nupClosePipsBetterThanSourceClosePrice";
            this.nupClosePipsBetterThanSourceClosePrice.Size = new System.Drawing.Size(54, 27);
            this.nupClosePipsBetterThanSourceClosePrice.TabIndex = 3;
            this.nupClosePipsBetterThanSourceClosePrice.ValueChanged += new System.EventHandler(this.nupPipsBetterThanSourceClosePrice_ValueChanged);
            this.nupClosePipsBetterThanSourceClosePrice.Enter += new System.EventHandler(this.nupPipsBetterThanSourceClosePrice_Enter);
            // 
            // lblMorePipsBetter
            // 
            this.lblMorePipsBetter.AutoSize = true;
            this.lblMorePipsBetter.BaseText = "or more pips better than";
            this.lblMorePipsBetter.DefaultValue = "or more pips better than";
            this.lblMorePipsBetter.LocalizeID = 569;
            this.lblMorePipsBetter.Location = new System.Drawing.Point(262, 2);
            this.lblMorePipsBetter.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblMorePipsBetter.Name = "lblMorePipsBetter";
            this.lblMorePipsBetter.Size = new System.Drawing.Size(171, 20);
            this.lblMorePipsBetter.TabIndex = 4;
            this.lblMorePipsBetter.Click += new System.EventHandler(this.BasedOnSourceCloseLabels_Click);
            // 
            // lblExactlyAtSourceClose
            // 
            this.lblExactlyAtSourceClose.AutoSize = true;
            this.lblExactlyAtSourceClose.BaseText = "Source order close price.";
            this.lblExactlyAtSourceClose.DefaultValue = "Source order close price.";
            this.lblExactlyAtSourceClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblExactlyAtSourceClose.LocalizeID = 880;
            this.lblExactlyAtSourceClose.Location = new System.Drawing.Point(433, 1);
            this.lblExactlyAtSourceClose.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblExactlyAtSourceClose.Name = "lblExactlyAtSourceClose";
            this.lblExactlyAtSourceClose.Size = new System.Drawing.Size(196, 21);
            this.lblExactlyAtSourceClose.TabIndex = 1;
            this.lblExactlyAtSourceClose.Click += new System.EventHandler(this.BasedOnSourceCloseLabels_Click);
            // 
            // localizableLabel1
            // 
            this.localizableLabel1.AutoSize = true;
            this.localizableLabel1.BackColor = System.Drawing.Color.Transparent;
            this.localizableLabel1.BaseText = "- Some orders may be skipped if the price never reaches desired level. ";
            this.localizableLabel1.DefaultValue = "- Some orders may be skipped if the price never reaches desired level. ";
            this.localizableLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.localizableLabel1.LocalizeID = 908;
            this.localizableLabel1.Location = new System.Drawing.Point(21, 37);
            this.localizableLabel1.Name = "localizableLabel1";
            this.localizableLabel1.Size = new System.Drawing.Size(375, 15);
            this.localizableLabel1.TabIndex = 11;
            // 
            // localizableLabel2
            // 
            this.localizableLabel2.AutoSize = true;
            this.localizableLabel2.BackColor = System.Drawing.Color.Transparent;
            this.localizableLabel2.BaseText = "- Some orders may be opened with delay (Copier will wait for better price on market).";
            this.localizableLabel2.DefaultValue = "- Some orders may be opened with delay (Copier will wait for better price on market).";
            this.localizableLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.localizableLabel2.LocalizeID = 909;
            this.localizableLabel2.Location = new System.Drawing.Point(21, 52);
            this.localizableLabel2.Name = "localizableLabel2";
            this.localizableLabel2.Size = new System.Drawing.Size(456, 15);
            this.localizableLabel2.TabIndex = 12;
            // 
            // localizableLabel3
            // 
            this.localizableLabel3.AutoSize = true;
            this.localizableLabel3.BackColor = System.Drawing.Color.Transparent;
            this.localizableLabel3.BaseText = "- There is no guarantee that Copier will open/close order at desired price. It will TRY to do it if market is friendly enough.";
            this.localizableLabel3.DefaultValue = "- There is no guarantee that Copier will open/close order at desired price. It will TRY to do it if market is friendly enough.";
            this.localizableLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.localizableLabel3.LocalizeID = 911;
            this.localizableLabel3.Location = new System.Drawing.Point(21, 82);
            this.localizableLabel3.Name = "localizableLabel3";
            this.localizableLabel3.Size = new System.Drawing.Size(638, 15);
            this.localizableLabel3.TabIndex = 13;
            // 
            // localizableLabel4
            // 
            this.localizableLabel4.AutoSize = true;
            this.localizableLabel4.BackColor = System.Drawing.Color.Transparent;
            this.localizableLabel4.BaseText = "- Some orders may be cancelled by one of the filters (see \"filters\" tab) while Copier is waiting for better price. ";
            this.localizableLabel4.DefaultValue = "- Some orders may be cancelled by one of the filters (see \"filters\" tab) while Copier is waiting for better price. ";
            this.localizableLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.localizableLabel4.LocalizeID = 910;
            this.localizableLabel4.Location = new System.Drawing.Point(21, 67);
            this.localizableLabel4.Name = "localizableLabel4";
            this.localizableLabel4.Size = new System.Drawing.Size(580, 15);
            this.localizableLabel4.TabIndex = 14;
            // 
            // newStyleLabel2
            // 
            this.newStyleLabel2.AutoSize = true;
            this.newStyleLabel2.BackColor = System.Drawing.Color.Transparent;
            this.newStyleLabel2.BaseText = "Note that if you use \"Wait for better price\" option the following can happen: ";
            this.newStyleLabel2.DefaultValue = "Note that if you use \"Wait for better price\" option the following can happen: ";
            this.newStyleLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.newStyleLabel2.LocalizeID = 907;
            this.newStyleLabel2.Location = new System.Drawing.Point(12, 21);
            this.newStyleLabel2.Name = "newStyleLabel2";
            this.newStyleLabel2.Size = new System.Drawing.Size(411, 15);
            this.newStyleLabel2.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.newStyleLabel2);
            this.groupBox1.Controls.Add(this.localizableLabel1);
            this.groupBox1.Controls.Add(this.localizableLabel3);
            this.groupBox1.Controls.Add(this.localizableLabel4);
            this.groupBox1.Controls.Add(this.localizableLabel2);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(7, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 107);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // ReceiverConfigurationPage_PriceAdjustments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Price adjustments";
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tcWaitForPriceOptions);
            this.Controls.Add(this.rbWaitForBetterPrice);
            this.Controls.Add(this.rbExecuteAtCurrentMarket);
            this.DefaultValue = "Price adjustments";
            this.LocalizeID = 540;
            this.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.Name = "ReceiverConfigurationPage_PriceAdjustments";
            this.Load += new System.EventHandler(this.ReceiverConfigurationPage_PriceAdjustments_Load);
            this.Controls.SetChildIndex(this.rbExecuteAtCurrentMarket, 0);
            this.Controls.SetChildIndex(this.rbWaitForBetterPrice, 0);
            this.Controls.SetChildIndex(this.tcWaitForPriceOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.tcWaitForPriceOptions.ResumeLayout(false);
            this.tpWaitForOpenPrice.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.pnlExampleOpen.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbExampleImageOpenOrder)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupBetterPips)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupWorsePips)).EndInit();
            this.tpWaitForClosePrice.ResumeLayout(false);
            this.tpWaitForClosePrice.PerformLayout();
            this.flpCloseAtMarket.ResumeLayout(false);
            this.flpCloseAtMarket.PerformLayout();
            this.flpCloseBrakeven.ResumeLayout(false);
            this.flpCloseBrakeven.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupClosePipsInProfit)).EndInit();
            this.pnlExampleClose.ResumeLayout(false);
            this.pnlPriceRulerInCloseExample.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseExample)).EndInit();
            this.flpCloseAnyway.ResumeLayout(false);
            this.flpCloseAnyway.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCloseAnywayPips)).EndInit();
            this.flpCloseExactlyAtSouceClose.ResumeLayout(false);
            this.flpCloseExactlyAtSouceClose.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupClosePipsBetterThanSourceClosePrice)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NewStyleRadioButton rbExecuteAtCurrentMarket;
        private NewStyleRadioButton rbWaitForBetterPrice;
        private System.Windows.Forms.TabControl tcWaitForPriceOptions;
        private System.Windows.Forms.TabPage tpWaitForOpenPrice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private NewStyleRadioButton rbOpenAtExact;
        private NewStyleLabel lblEqualOrBetter;
        private NewStyleLabel lblEqualExplanation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private NewStyleRadioButton rbOpenAtBetterPrice;
        private NewStyleLabel lblAtLeastBetter;
        private NewStyleNumericUpDown nupBetterPips;
        private NewStyleLabel lblPipsBetter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private NewStyleRadioButton rbOpenAtNotWorse;
        private System.Windows.Forms.TabPage tpWaitForClosePrice;
        private NewStyleLabel lblThanOriginalPriceBetter;
        private NewStyleLabel lblNoMoreThanWorse;
        private NewStyleNumericUpDown nupWorsePips;
        private NewStyleLabel lblPipsWorse;
        private NewStyleLabel lblThanOriginalPriceWorse;
        private System.Windows.Forms.Panel pnlExampleOpen;
        private NewStyleLabel lblExampleText;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private NewStyleLabel lblShowExampleHeader;
        private NewStyleComboBox cbOpenExampleOperationType;
        private NewStyleLabel lblOrderTypeExplainer;
        private System.Windows.Forms.PictureBox pbExampleImageOpenOrder;
        private NewStyleLabel lblExampleHeader;
        private System.Windows.Forms.FlowLayoutPanel flpCloseAnyway;
        private NewStyleCheckBox cbCloseAnyway;
        private NewStyleNumericUpDown nupCloseAnywayPips;
        private System.Windows.Forms.FlowLayoutPanel flpCloseExactlyAtSouceClose;
        private NewStyleLabel lblOrMorePipsWorse;
        private System.Windows.Forms.Panel pnlExampleClose;
        private System.Windows.Forms.FlowLayoutPanel flpCloseBrakeven;
        private NewStyleRadioButton rbWaitForCloseBasedOnProfit;
        private NewStyleLabel lblCloseExampleHeader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private NewStyleLabel lblCloseExampleOrdTypeHeader;
        private NewStyleComboBox cbCloseExampleOrderType;
        private NewStyleLabel lblCloseExampleOrdTypeEnding;
        private NewStyleLabel lblCloseExampleText;
        private System.Windows.Forms.PictureBox pbCloseExample;
        private NewStyleRadioButton rbWaitForCloseBasedOnSourceClosePrice;
        private NewStyleLabel lblInProfitOrAtBreakEven;
        private NewStyleLabel lblExactlyAtSourceClose;
        private System.Windows.Forms.FlowLayoutPanel flpCloseAtMarket;
        private NewStyleRadioButton rbCloseAtCurrentMarket;
        private NewStyleLabel lblAtCurrentMarketPrice;
        private NewStyleLabel lblCloseOfReceiverAcc;
        private NewStyleLabel lblWaitForCloseHeader;
        private NewStyleNumericUpDown nupClosePipsBetterThanSourceClosePrice;
        private NewStyleLabel lblMorePipsBetter;
        private NewStyleNumericUpDown nupClosePipsInProfit;
        private NewStyleLabel lblProfitisAtLeast;
        private System.Windows.Forms.Panel pnlPriceRulerInCloseExample;
        private NewStyleLabel lblCloseExampleRulerTop;
        private NewStyleLabel lblCloseExampleRulerBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private NewStyleRadioButton rbOpenAtCurrentMarket;
        private NewStyleLabel newStyleLabel1;
        private NewStyleLabel lblIfPriceOnReceiver;
        private LocalizableLabel localizableLabel1;
        private LocalizableLabel localizableLabel2;
        private LocalizableLabel localizableLabel3;
        private LocalizableLabel localizableLabel4;
        private NewStyleLabel newStyleLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
