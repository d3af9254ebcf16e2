namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    partial class ReceiverConfigurationPage_Filtering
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverConfigurationPage_Filtering));
            this.rbCopyAllOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbFilterOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.gbFilteringRules = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.tlpAllFilters = new System.Windows.Forms.TableLayoutPanel();
            this.gbFilterByLotSize = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.cbIncludePendingIntoLotSumCalc = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.flpFilterByTotalLotsSum = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFilterByTotalSum = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblTotalSumOfLots = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupMaxLotsSum = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblMaxLotsSumEnding = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.flpFilterByLotSize = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFilterByLotSize = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblSmallerThan = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupSmallerThan = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblLotsSmallerThanEnding = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblBiggerThan = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupBiggerThanLots = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblLotsBiggerThanEnding = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.tlpCurrencyAndCommentsFilters = new System.Windows.Forms.TableLayoutPanel();
            this.cbMagicNumber = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblMagicNumberFilter = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.btnMagicNumber = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.cbSymbolFilter = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbCommentsFilter = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblSymbolsFilterSummary = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblCommentsFiltersSummary = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.btnEditCommentsFilter = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.btnEditSymbolFilter = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.helpIconComments = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.flpMaxPriceDifference = new System.Windows.Forms.FlowLayoutPanel();
            this.cbMaxPriceDifference = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.nupMaxPriceDifference = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblPipsOfMaxPriceDiff = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.flpTimeDifference = new System.Windows.Forms.FlowLayoutPanel();
            this.cbTimeDifference = new System.Windows.Forms.CheckBox();
            this.nupTimeDifference = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblMinutesAgo = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.gbFilterByNumbers = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.flpFilterByNumberPerSymbol = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFilterByNumberPerSymbol = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.nupNumberPerSymbol = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblOrMoreForNumberPerSymbol = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.flpFilterByTotalNumber = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFilterByTotalNumberOfOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.nupFilterByTotalNumber = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblOrMoreForTotalNumber = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.linkShowAdvancedSettings = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
            this.infoRecommendation = new NorraLio.Lib.UserControls.InformationPanel();
            this.gbFilteringRules.SuspendLayout();
            this.tlpAllFilters.SuspendLayout();
            this.gbFilterByLotSize.SuspendLayout();
            this.flpFilterByTotalLotsSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMaxLotsSum)).BeginInit();
            this.flpFilterByLotSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupSmallerThan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBiggerThanLots)).BeginInit();
            this.tlpCurrencyAndCommentsFilters.SuspendLayout();
            this.flpMaxPriceDifference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMaxPriceDifference)).BeginInit();
            this.flpTimeDifference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupTimeDifference)).BeginInit();
            this.gbFilterByNumbers.SuspendLayout();
            this.flpFilterByNumberPerSymbol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupNumberPerSymbol)).BeginInit();
            this.flpFilterByTotalNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupFilterByTotalNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // rbCopyAllOrders
            // 
            this.rbCopyAllOrders.AutoSize = true;
            this.rbCopyAllOrders.BaseText = "Copy all orders from Source account";
            this.rbCopyAllOrders.DefaultValue = "Copy all orders from Source account";
            this.rbCopyAllOrders.GroupName = "FilteringOrders";
            this.rbCopyAllOrders.LocalizeID = 571;
            this.rbCopyAllOrders.Location = new System.Drawing.Point(50, 65);
            this.rbCopyAllOrders.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbCopyAllOrders.Name = "rbCopyAllOrders";
            this.rbCopyAllOrders.Size = new System.Drawing.Size(281, 25);
            this.rbCopyAllOrders.TabIndex = 1;
            this.rbCopyAllOrders.UseVisualStyleBackColor = true;
            this.rbCopyAllOrders.CheckedChanged += new System.EventHandler(this.rbCopyAllOrders_CheckedChanged);
            // 
            // rbFilterOrders
            // 
            this.rbFilterOrders.AutoSize = true;
            this.rbFilterOrders.BaseText = "Ignore some orders from Source account";
            this.rbFilterOrders.Checked = true;
            this.rbFilterOrders.DefaultValue = "Ignore some orders from Source account";
            this.rbFilterOrders.GroupName = "FilteringOrders";
            this.rbFilterOrders.LocalizeID = 572;
            this.rbFilterOrders.Location = new System.Drawing.Point(50, 95);
            this.rbFilterOrders.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbFilterOrders.Name = "rbFilterOrders";
            this.rbFilterOrders.Size = new System.Drawing.Size(312, 25);
            this.rbFilterOrders.TabIndex = 2;
            this.rbFilterOrders.TabStop = true;
            this.rbFilterOrders.UseVisualStyleBackColor = true;
            this.rbFilterOrders.CheckedChanged += new System.EventHandler(this.rbFilterOrders_CheckedChanged);
            // 
            // gbFilteringRules
            // 
            this.gbFilteringRules.AutoSize = true;
            this.gbFilteringRules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFilteringRules.BaseText = "Filtering rules";
            this.gbFilteringRules.Controls.Add(this.tlpAllFilters);
            this.gbFilteringRules.DefaultValue = "Filtering rules";
            this.gbFilteringRules.LocalizeID = 573;
            this.gbFilteringRules.Location = new System.Drawing.Point(8, 134);
            this.gbFilteringRules.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.gbFilteringRules.Name = "gbFilteringRules";
            this.gbFilteringRules.Padding = new System.Windows.Forms.Padding(0);
            this.gbFilteringRules.Size = new System.Drawing.Size(729, 490);
            this.gbFilteringRules.TabIndex = 3;
            this.gbFilteringRules.TabStop = false;
            // 
            // tlpAllFilters
            // 
            this.tlpAllFilters.AllowDrop = true;
            this.tlpAllFilters.AutoScroll = true;
            this.tlpAllFilters.AutoSize = true;
            this.tlpAllFilters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpAllFilters.ColumnCount = 1;
            this.tlpAllFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAllFilters.Controls.Add(this.gbFilterByLotSize, 0, 4);
            this.tlpAllFilters.Controls.Add(this.tlpCurrencyAndCommentsFilters, 0, 2);
            this.tlpAllFilters.Controls.Add(this.flpMaxPriceDifference, 0, 0);
            this.tlpAllFilters.Controls.Add(this.flpTimeDifference, 0, 1);
            this.tlpAllFilters.Controls.Add(this.gbFilterByNumbers, 0, 3);
            this.tlpAllFilters.Controls.Add(this.linkShowAdvancedSettings, 0, 5);
            this.tlpAllFilters.Location = new System.Drawing.Point(0, 22);
            this.tlpAllFilters.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlpAllFilters.Name = "tlpAllFilters";
            this.tlpAllFilters.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlpAllFilters.RowCount = 6;
            this.tlpAllFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAllFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAllFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAllFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAllFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAllFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAllFilters.Size = new System.Drawing.Size(727, 443);
            this.tlpAllFilters.TabIndex = 4;
            // 
            // gbFilterByLotSize
            // 
            this.gbFilterByLotSize.BaseText = "Filter by lot size";
            this.gbFilterByLotSize.Controls.Add(this.cbIncludePendingIntoLotSumCalc);
            this.gbFilterByLotSize.Controls.Add(this.flpFilterByTotalLotsSum);
            this.gbFilterByLotSize.Controls.Add(this.flpFilterByLotSize);
            this.gbFilterByLotSize.DefaultValue = "Filter by lot size";
            this.gbFilterByLotSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFilterByLotSize.LocalizeID = 590;
            this.gbFilterByLotSize.Location = new System.Drawing.Point(4, 302);
            this.gbFilterByLotSize.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbFilterByLotSize.Name = "gbFilterByLotSize";
            this.gbFilterByLotSize.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbFilterByLotSize.Size = new System.Drawing.Size(719, 114);
            this.gbFilterByLotSize.TabIndex = 5;
            this.gbFilterByLotSize.TabStop = false;
            this.gbFilterByLotSize.Visible = false;
            // 
            // cbIncludePendingIntoLotSumCalc
            // 
            this.cbIncludePendingIntoLotSumCalc.AutoSize = true;
            this.cbIncludePendingIntoLotSumCalc.BaseText = "Include pending orders into lot sum calculation";
            this.cbIncludePendingIntoLotSumCalc.DefaultValue = "Include pending orders into lot sum calculation";
            this.cbIncludePendingIntoLotSumCalc.LocalizeID = 597;
            this.cbIncludePendingIntoLotSumCalc.Location = new System.Drawing.Point(29, 84);
            this.cbIncludePendingIntoLotSumCalc.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbIncludePendingIntoLotSumCalc.Name = "cbIncludePendingIntoLotSumCalc";
            this.cbIncludePendingIntoLotSumCalc.Size = new System.Drawing.Size(354, 25);
            this.cbIncludePendingIntoLotSumCalc.TabIndex = 4;
            this.cbIncludePendingIntoLotSumCalc.UseVisualStyleBackColor = true;
            this.cbIncludePendingIntoLotSumCalc.Visible = false;
            // 
            // flpFilterByTotalLotsSum
            // 
            this.flpFilterByTotalLotsSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpFilterByTotalLotsSum.Controls.Add(this.cbFilterByTotalSum);
            this.flpFilterByTotalLotsSum.Controls.Add(this.lblTotalSumOfLots);
            this.flpFilterByTotalLotsSum.Controls.Add(this.nupMaxLotsSum);
            this.flpFilterByTotalLotsSum.Controls.Add(this.lblMaxLotsSumEnding);
            this.flpFilterByTotalLotsSum.Location = new System.Drawing.Point(6, 54);
            this.flpFilterByTotalLotsSum.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpFilterByTotalLotsSum.Name = "flpFilterByTotalLotsSum";
            this.flpFilterByTotalLotsSum.Size = new System.Drawing.Size(710, 31);
            this.flpFilterByTotalLotsSum.TabIndex = 3;
            // 
            // cbFilterByTotalSum
            // 
            this.cbFilterByTotalSum.AutoSize = true;
            this.cbFilterByTotalSum.BaseText = "Ignore new orders if";
            this.cbFilterByTotalSum.DefaultValue = "Ignore new orders if";
            this.cbFilterByTotalSum.LocalizeID = 595;
            this.cbFilterByTotalSum.Location = new System.Drawing.Point(2, 1);
            this.cbFilterByTotalSum.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbFilterByTotalSum.Name = "cbFilterByTotalSum";
            this.cbFilterByTotalSum.Size = new System.Drawing.Size(169, 25);
            this.cbFilterByTotalSum.TabIndex = 0;
            this.cbFilterByTotalSum.UseVisualStyleBackColor = true;
            this.cbFilterByTotalSum.CheckedChanged += new System.EventHandler(this.cbFilterByTotalSum_CheckedChanged);
            // 
            // lblTotalSumOfLots
            // 
            this.lblTotalSumOfLots.AutoSize = true;
            this.lblTotalSumOfLots.BaseText = "total sum of lots of current orders is";
            this.lblTotalSumOfLots.DefaultValue = "total sum of lots of current orders is";
            this.lblTotalSumOfLots.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTotalSumOfLots.LocalizeID = 596;
            this.lblTotalSumOfLots.Location = new System.Drawing.Point(171, 2);
            this.lblTotalSumOfLots.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblTotalSumOfLots.Name = "lblTotalSumOfLots";
            this.lblTotalSumOfLots.Size = new System.Drawing.Size(281, 21);
            this.lblTotalSumOfLots.TabIndex = 3;
            this.lblTotalSumOfLots.Click += new System.EventHandler(this.LabelsOfFilterBySumOfLotsClick);
            // 
            // nupMaxLotsSum
            // 
            this.nupMaxLotsSum.DecimalPlaces = 2;
            this.nupMaxLotsSum.Location = new System.Drawing.Point(452, 0);
            this.nupMaxLotsSum.Margin = new System.Windows.Forms.Padding(0);
            this.nupMaxLotsSum.Name = "nupMaxLotsSum";
            this.nupMaxLotsSum.Size = new System.Drawing.Size(69, 29);
            this.nupMaxLotsSum.TabIndex = 1;
            this.nupMaxLotsSum.ValueChanged += new System.EventHandler(this.nupMaxLotsSum_Interaction);
            this.nupMaxLotsSum.Enter += new System.EventHandler(this.nupMaxLotsSum_Interaction);
            // 
            // lblMaxLotsSumEnding
            // 
            this.lblMaxLotsSumEnding.AutoSize = true;
            this.lblMaxLotsSumEnding.BaseText = "or more.";
            this.lblMaxLotsSumEnding.DefaultValue = "or more.";
            this.lblMaxLotsSumEnding.LocalizeID = 588;
            this.lblMaxLotsSumEnding.Location = new System.Drawing.Point(521, 2);
            this.lblMaxLotsSumEnding.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblMaxLotsSumEnding.Name = "lblMaxLotsSumEnding";
            this.lblMaxLotsSumEnding.Size = new System.Drawing.Size(69, 21);
            this.lblMaxLotsSumEnding.TabIndex = 3;
            this.lblMaxLotsSumEnding.Click += new System.EventHandler(this.LabelsOfFilterBySumOfLotsClick);
            // 
            // flpFilterByLotSize
            // 
            this.flpFilterByLotSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpFilterByLotSize.Controls.Add(this.cbFilterByLotSize);
            this.flpFilterByLotSize.Controls.Add(this.lblSmallerThan);
            this.flpFilterByLotSize.Controls.Add(this.nupSmallerThan);
            this.flpFilterByLotSize.Controls.Add(this.lblLotsSmallerThanEnding);
            this.flpFilterByLotSize.Controls.Add(this.lblBiggerThan);
            this.flpFilterByLotSize.Controls.Add(this.nupBiggerThanLots);
            this.flpFilterByLotSize.Controls.Add(this.lblLotsBiggerThanEnding);
            this.flpFilterByLotSize.Location = new System.Drawing.Point(6, 20);
            this.flpFilterByLotSize.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.flpFilterByLotSize.Name = "flpFilterByLotSize";
            this.flpFilterByLotSize.Size = new System.Drawing.Size(710, 31);
            this.flpFilterByLotSize.TabIndex = 2;
            // 
            // cbFilterByLotSize
            // 
            this.cbFilterByLotSize.AutoSize = true;
            this.cbFilterByLotSize.BaseText = "Ignore orders with lot size";
            this.cbFilterByLotSize.DefaultValue = "Ignore orders with lot size";
            this.cbFilterByLotSize.LocalizeID = 591;
            this.cbFilterByLotSize.Location = new System.Drawing.Point(2, 1);
            this.cbFilterByLotSize.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbFilterByLotSize.Name = "cbFilterByLotSize";
            this.cbFilterByLotSize.Size = new System.Drawing.Size(209, 25);
            this.cbFilterByLotSize.TabIndex = 0;
            this.cbFilterByLotSize.UseVisualStyleBackColor = true;
            // 
            // lblSmallerThan
            // 
            this.lblSmallerThan.AutoSize = true;
            this.lblSmallerThan.BaseText = "smaller than";
            this.lblSmallerThan.DefaultValue = "smaller than";
            this.lblSmallerThan.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSmallerThan.LocalizeID = 592;
            this.lblSmallerThan.Location = new System.Drawing.Point(211, 2);
            this.lblSmallerThan.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblSmallerThan.Name = "lblSmallerThan";
            this.lblSmallerThan.Size = new System.Drawing.Size(105, 21);
            this.lblSmallerThan.TabIndex = 3;
            this.lblSmallerThan.Click += new System.EventHandler(this.LabelsOfFilterByLotClick);
            // 
            // nupSmallerThan
            // 
            this.nupSmallerThan.DecimalPlaces = 2;
            this.nupSmallerThan.Location = new System.Drawing.Point(316, 0);
            this.nupSmallerThan.Margin = new System.Windows.Forms.Padding(0);
            this.nupSmallerThan.Name = "nupSmallerThan";
            this.nupSmallerThan.Size = new System.Drawing.Size(62, 29);
            this.nupSmallerThan.TabIndex = 1;
            this.nupSmallerThan.ValueChanged += new System.EventHandler(this.lotSizeFilters_Interaction);
            this.nupSmallerThan.Enter += new System.EventHandler(this.lotSizeFilters_Interaction);
            // 
            // lblLotsSmallerThanEnding
            // 
            this.lblLotsSmallerThanEnding.AutoSize = true;
            this.lblLotsSmallerThanEnding.BaseText = "lots or";
            this.lblLotsSmallerThanEnding.DefaultValue = "lots or";
            this.lblLotsSmallerThanEnding.LocalizeID = 593;
            this.lblLotsSmallerThanEnding.Location = new System.Drawing.Point(378, 2);
            this.lblLotsSmallerThanEnding.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblLotsSmallerThanEnding.Name = "lblLotsSmallerThanEnding";
            this.lblLotsSmallerThanEnding.Size = new System.Drawing.Size(54, 21);
            this.lblLotsSmallerThanEnding.TabIndex = 3;
            this.lblLotsSmallerThanEnding.Click += new System.EventHandler(this.LabelsOfFilterByLotClick);
            // 
            // lblBiggerThan
            // 
            this.lblBiggerThan.AutoSize = true;
            this.lblBiggerThan.BaseText = "bigger than";
            this.lblBiggerThan.DefaultValue = "bigger than";
            this.lblBiggerThan.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBiggerThan.LocalizeID = 594;
            this.lblBiggerThan.Location = new System.Drawing.Point(432, 2);
            this.lblBiggerThan.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblBiggerThan.Name = "lblBiggerThan";
            this.lblBiggerThan.Size = new System.Drawing.Size(99, 21);
            this.lblBiggerThan.TabIndex = 3;
            this.lblBiggerThan.Click += new System.EventHandler(this.LabelsOfFilterByLotClick);
            // 
            // nupBiggerThanLots
            // 
            this.nupBiggerThanLots.DecimalPlaces = 2;
            this.nupBiggerThanLots.Location = new System.Drawing.Point(531, 0);
            this.nupBiggerThanLots.Margin = new System.Windows.Forms.Padding(0);
            this.nupBiggerThanLots.Name = "nupBiggerThanLots";
            this.nupBiggerThanLots.Size = new System.Drawing.Size(69, 29);
            this.nupBiggerThanLots.TabIndex = 4;
            this.nupBiggerThanLots.ValueChanged += new System.EventHandler(this.lotSizeFilters_Interaction);
            this.nupBiggerThanLots.Enter += new System.EventHandler(this.lotSizeFilters_Interaction);
            // 
            // lblLotsBiggerThanEnding
            // 
            this.lblLotsBiggerThanEnding.AutoSize = true;
            this.lblLotsBiggerThanEnding.BaseText = "lots.";
            this.lblLotsBiggerThanEnding.DefaultValue = "lots.";
            this.lblLotsBiggerThanEnding.LocalizeID = 593;
            this.lblLotsBiggerThanEnding.Location = new System.Drawing.Point(600, 2);
            this.lblLotsBiggerThanEnding.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblLotsBiggerThanEnding.Name = "lblLotsBiggerThanEnding";
            this.lblLotsBiggerThanEnding.Size = new System.Drawing.Size(38, 21);
            this.lblLotsBiggerThanEnding.TabIndex = 3;
            this.lblLotsBiggerThanEnding.Click += new System.EventHandler(this.LabelsOfFilterByLotClick);
            // 
            // tlpCurrencyAndCommentsFilters
            // 
            this.tlpCurrencyAndCommentsFilters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpCurrencyAndCommentsFilters.ColumnCount = 4;
            this.tlpCurrencyAndCommentsFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tlpCurrencyAndCommentsFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 411F));
            this.tlpCurrencyAndCommentsFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tlpCurrencyAndCommentsFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.cbMagicNumber, 0, 2);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.lblMagicNumberFilter, 1, 2);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.btnMagicNumber, 2, 2);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.cbSymbolFilter, 0, 0);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.cbCommentsFilter, 0, 1);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.lblSymbolsFilterSummary, 1, 0);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.lblCommentsFiltersSummary, 1, 1);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.btnEditCommentsFilter, 2, 1);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.btnEditSymbolFilter, 2, 0);
            this.tlpCurrencyAndCommentsFilters.Controls.Add(this.helpIconComments, 3, 1);
            this.tlpCurrencyAndCommentsFilters.Location = new System.Drawing.Point(4, 82);
            this.tlpCurrencyAndCommentsFilters.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlpCurrencyAndCommentsFilters.Name = "tlpCurrencyAndCommentsFilters";
            this.tlpCurrencyAndCommentsFilters.RowCount = 3;
            this.tlpCurrencyAndCommentsFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCurrencyAndCommentsFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCurrencyAndCommentsFilters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpCurrencyAndCommentsFilters.Size = new System.Drawing.Size(719, 119);
            this.tlpCurrencyAndCommentsFilters.TabIndex = 3;
            this.tlpCurrencyAndCommentsFilters.Visible = false;
            // 
            // cbMagicNumber
            // 
            this.cbMagicNumber.AutoSize = true;
            this.cbMagicNumber.BaseText = "Magic number filter:";
            this.cbMagicNumber.DefaultValue = "Magic number filter:";
            this.cbMagicNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbMagicNumber.LocalizeID = 579;
            this.cbMagicNumber.Location = new System.Drawing.Point(2, 80);
            this.cbMagicNumber.Margin = new System.Windows.Forms.Padding(2, 7, 0, 3);
            this.cbMagicNumber.Name = "cbMagicNumber";
            this.cbMagicNumber.Size = new System.Drawing.Size(182, 36);
            this.cbMagicNumber.TabIndex = 7;
            this.cbMagicNumber.UseVisualStyleBackColor = true;
            this.cbMagicNumber.CheckedChanged += new System.EventHandler(this.cbMagicNumber_CheckedChanged);
            // 
            // lblMagicNumberFilter
            // 
            this.lblMagicNumberFilter.AutoSize = true;
            this.lblMagicNumberFilter.BaseText = "Copy orders with any magic numbers. Do not filter.";
            this.lblMagicNumberFilter.DefaultValue = "Copy orders with any magic numbers. Do not filter.";
            this.lblMagicNumberFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMagicNumberFilter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMagicNumberFilter.LocalizeID = 582;
            this.lblMagicNumberFilter.Location = new System.Drawing.Point(186, 76);
            this.lblMagicNumberFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lblMagicNumberFilter.Name = "lblMagicNumberFilter";
            this.lblMagicNumberFilter.Size = new System.Drawing.Size(407, 43);
            this.lblMagicNumberFilter.TabIndex = 8;
            this.lblMagicNumberFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMagicNumber
            // 
            this.btnMagicNumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMagicNumber.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnMagicNumber.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnMagicNumber.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnMagicNumber.BaseText = "Edit";
            this.btnMagicNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnMagicNumber.DefaultValue = "Edit";
            this.btnMagicNumber.DrawBorders = true;
            this.btnMagicNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnMagicNumber.ForeColor = System.Drawing.Color.Black;
            this.btnMagicNumber.LocalizeID = 452;
            this.btnMagicNumber.Location = new System.Drawing.Point(597, 83);
            this.btnMagicNumber.Margin = new System.Windows.Forms.Padding(2, 10, 2, 3);
            this.btnMagicNumber.Name = "btnMagicNumber";
            this.btnMagicNumber.Size = new System.Drawing.Size(72, 27);
            this.btnMagicNumber.TabIndex = 9;
            this.btnMagicNumber.Click += new System.EventHandler(this.btnMagicNumber_Click);
            // 
            // cbSymbolFilter
            // 
            this.cbSymbolFilter.AutoSize = true;
            this.cbSymbolFilter.BaseText = "Currency pairs filter:";
            this.cbSymbolFilter.DefaultValue = "Currency pairs filter:";
            this.cbSymbolFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSymbolFilter.LocalizeID = 577;
            this.cbSymbolFilter.Location = new System.Drawing.Point(2, 3);
            this.cbSymbolFilter.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.cbSymbolFilter.Name = "cbSymbolFilter";
            this.cbSymbolFilter.Size = new System.Drawing.Size(182, 27);
            this.cbSymbolFilter.TabIndex = 0;
            this.cbSymbolFilter.UseVisualStyleBackColor = true;
            this.cbSymbolFilter.CheckedChanged += new System.EventHandler(this.cbSymbolFilter_CheckedChanged);
            // 
            // cbCommentsFilter
            // 
            this.cbCommentsFilter.AutoSize = true;
            this.cbCommentsFilter.BaseText = "Comments filter:";
            this.cbCommentsFilter.DefaultValue = "Comments filter:";
            this.cbCommentsFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCommentsFilter.LocalizeID = 578;
            this.cbCommentsFilter.Location = new System.Drawing.Point(2, 40);
            this.cbCommentsFilter.Margin = new System.Windows.Forms.Padding(2, 7, 0, 3);
            this.cbCommentsFilter.Name = "cbCommentsFilter";
            this.cbCommentsFilter.Size = new System.Drawing.Size(182, 30);
            this.cbCommentsFilter.TabIndex = 1;
            this.cbCommentsFilter.UseVisualStyleBackColor = true;
            this.cbCommentsFilter.CheckedChanged += new System.EventHandler(this.cbCommentsFilter_CheckedChanged);
            // 
            // lblSymbolsFilterSummary
            // 
            this.lblSymbolsFilterSummary.BaseText = "Work with all currency pairs. Do not filter.";
            this.lblSymbolsFilterSummary.DefaultValue = "Work with all currency pairs. Do not filter.";
            this.lblSymbolsFilterSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSymbolsFilterSummary.LocalizeID = 580;
            this.lblSymbolsFilterSummary.Location = new System.Drawing.Point(186, 0);
            this.lblSymbolsFilterSummary.Margin = new System.Windows.Forms.Padding(2, 0, 2, 3);
            this.lblSymbolsFilterSummary.Name = "lblSymbolsFilterSummary";
            this.lblSymbolsFilterSummary.Size = new System.Drawing.Size(407, 30);
            this.lblSymbolsFilterSummary.TabIndex = 2;
            this.lblSymbolsFilterSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCommentsFiltersSummary
            // 
            this.lblCommentsFiltersSummary.AutoSize = true;
            this.lblCommentsFiltersSummary.BaseText = "Copy orders with any comments. Do not filter.";
            this.lblCommentsFiltersSummary.DefaultValue = "Copy orders with any comments. Do not filter.";
            this.lblCommentsFiltersSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommentsFiltersSummary.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCommentsFiltersSummary.LocalizeID = 581;
            this.lblCommentsFiltersSummary.Location = new System.Drawing.Point(186, 36);
            this.lblCommentsFiltersSummary.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lblCommentsFiltersSummary.Name = "lblCommentsFiltersSummary";
            this.lblCommentsFiltersSummary.Size = new System.Drawing.Size(407, 37);
            this.lblCommentsFiltersSummary.TabIndex = 3;
            this.lblCommentsFiltersSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEditCommentsFilter
            // 
            this.btnEditCommentsFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditCommentsFilter.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnEditCommentsFilter.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnEditCommentsFilter.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnEditCommentsFilter.BaseText = "Edit";
            this.btnEditCommentsFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnEditCommentsFilter.DefaultValue = "Edit";
            this.btnEditCommentsFilter.DrawBorders = true;
            this.btnEditCommentsFilter.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnEditCommentsFilter.ForeColor = System.Drawing.Color.Black;
            this.btnEditCommentsFilter.LocalizeID = 452;
            this.btnEditCommentsFilter.Location = new System.Drawing.Point(597, 43);
            this.btnEditCommentsFilter.Margin = new System.Windows.Forms.Padding(2, 10, 2, 3);
            this.btnEditCommentsFilter.Name = "btnEditCommentsFilter";
            this.btnEditCommentsFilter.Size = new System.Drawing.Size(72, 27);
            this.btnEditCommentsFilter.TabIndex = 5;
            this.btnEditCommentsFilter.Click += new System.EventHandler(this.btnEditCommentsFilter_Click);
            // 
            // btnEditSymbolFilter
            // 
            this.btnEditSymbolFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditSymbolFilter.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnEditSymbolFilter.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnEditSymbolFilter.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnEditSymbolFilter.BaseText = "Edit";
            this.btnEditSymbolFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnEditSymbolFilter.DefaultValue = "Edit";
            this.btnEditSymbolFilter.DrawBorders = true;
            this.btnEditSymbolFilter.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnEditSymbolFilter.ForeColor = System.Drawing.Color.Black;
            this.btnEditSymbolFilter.LocalizeID = 452;
            this.btnEditSymbolFilter.Location = new System.Drawing.Point(597, 3);
            this.btnEditSymbolFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnEditSymbolFilter.Name = "btnEditSymbolFilter";
            this.btnEditSymbolFilter.Size = new System.Drawing.Size(72, 27);
            this.btnEditSymbolFilter.TabIndex = 4;
            this.btnEditSymbolFilter.Click += new System.EventHandler(this.btnEditSymbolFilter_Click);
            // 
            // helpIconComments
            // 
            this.helpIconComments.BaseText = "Localization Error: text is not set";
            this.helpIconComments.DefaultValue = "Localization Error: text is not set";
            this.helpIconComments.LocalizeID = -1;
            this.helpIconComments.Location = new System.Drawing.Point(683, 46);
            this.helpIconComments.Margin = new System.Windows.Forms.Padding(9, 13, 0, 0);
            this.helpIconComments.MaximumSize = new System.Drawing.Size(22, 23);
            this.helpIconComments.MinimumSize = new System.Drawing.Size(23, 23);
            this.helpIconComments.Name = "helpIconComments";
            this.helpIconComments.ShowDefaultMessage = true;
            this.helpIconComments.Size = new System.Drawing.Size(23, 23);
            this.helpIconComments.TabIndex = 6;
            this.helpIconComments.TooltipMessage = "Localization Error: text is not set";
            this.helpIconComments.Load += new System.EventHandler(this.helpIconComments_Load);
            // 
            // flpMaxPriceDifference
            // 
            this.flpMaxPriceDifference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpMaxPriceDifference.Controls.Add(this.cbMaxPriceDifference);
            this.flpMaxPriceDifference.Controls.Add(this.nupMaxPriceDifference);
            this.flpMaxPriceDifference.Controls.Add(this.lblPipsOfMaxPriceDiff);
            this.flpMaxPriceDifference.Location = new System.Drawing.Point(4, 6);
            this.flpMaxPriceDifference.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpMaxPriceDifference.Name = "flpMaxPriceDifference";
            this.flpMaxPriceDifference.Size = new System.Drawing.Size(719, 31);
            this.flpMaxPriceDifference.TabIndex = 1;
            // 
            // cbMaxPriceDifference
            // 
            this.cbMaxPriceDifference.AutoSize = true;
            this.cbMaxPriceDifference.BaseText = "Max difference between Source open price and current market price:";
            this.cbMaxPriceDifference.Checked = true;
            this.cbMaxPriceDifference.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMaxPriceDifference.DefaultValue = "Max difference between Source open price and current market price:";
            this.cbMaxPriceDifference.LocalizeID = 574;
            this.cbMaxPriceDifference.Location = new System.Drawing.Point(2, 1);
            this.cbMaxPriceDifference.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbMaxPriceDifference.Name = "cbMaxPriceDifference";
            this.cbMaxPriceDifference.Size = new System.Drawing.Size(501, 25);
            this.cbMaxPriceDifference.TabIndex = 0;
            this.cbMaxPriceDifference.UseVisualStyleBackColor = true;
            // 
            // nupMaxPriceDifference
            // 
            this.nupMaxPriceDifference.Location = new System.Drawing.Point(503, 0);
            this.nupMaxPriceDifference.Margin = new System.Windows.Forms.Padding(0);
            this.nupMaxPriceDifference.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nupMaxPriceDifference.Name = "nupMaxPriceDifference";
            this.nupMaxPriceDifference.Size = new System.Drawing.Size(62, 29);
            this.nupMaxPriceDifference.TabIndex = 1;
            this.nupMaxPriceDifference.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nupMaxPriceDifference.ValueChanged += new System.EventHandler(this.nupMaxPriceDifference_Interaction);
            this.nupMaxPriceDifference.Enter += new System.EventHandler(this.nupMaxPriceDifference_Interaction);
            // 
            // lblPipsOfMaxPriceDiff
            // 
            this.lblPipsOfMaxPriceDiff.AutoSize = true;
            this.lblPipsOfMaxPriceDiff.BaseText = "pips.";
            this.lblPipsOfMaxPriceDiff.DefaultValue = "pips.";
            this.lblPipsOfMaxPriceDiff.LocalizeID = 389;
            this.lblPipsOfMaxPriceDiff.Location = new System.Drawing.Point(565, 2);
            this.lblPipsOfMaxPriceDiff.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblPipsOfMaxPriceDiff.Name = "lblPipsOfMaxPriceDiff";
            this.lblPipsOfMaxPriceDiff.Size = new System.Drawing.Size(42, 21);
            this.lblPipsOfMaxPriceDiff.TabIndex = 2;
            this.lblPipsOfMaxPriceDiff.Click += new System.EventHandler(this.lblPipsOfMaxPriceDiff_Click);
            // 
            // flpTimeDifference
            // 
            this.flpTimeDifference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpTimeDifference.Controls.Add(this.cbTimeDifference);
            this.flpTimeDifference.Controls.Add(this.nupTimeDifference);
            this.flpTimeDifference.Controls.Add(this.lblMinutesAgo);
            this.flpTimeDifference.Location = new System.Drawing.Point(4, 43);
            this.flpTimeDifference.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpTimeDifference.Name = "flpTimeDifference";
            this.flpTimeDifference.Size = new System.Drawing.Size(719, 33);
            this.flpTimeDifference.TabIndex = 2;
            // 
            // cbTimeDifference
            // 
            this.cbTimeDifference.AutoSize = true;
            this.cbTimeDifference.Checked = true;
            this.cbTimeDifference.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTimeDifference.Location = new System.Drawing.Point(2, 1);
            this.cbTimeDifference.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbTimeDifference.Name = "cbTimeDifference";
            this.cbTimeDifference.Size = new System.Drawing.Size(262, 25);
            this.cbTimeDifference.TabIndex = 0;
            this.cbTimeDifference.Text = "Ignore orders which were opened";
            this.cbTimeDifference.UseVisualStyleBackColor = true;
            // 
            // nupTimeDifference
            // 
            this.nupTimeDifference.Location = new System.Drawing.Point(264, 0);
            this.nupTimeDifference.Margin = new System.Windows.Forms.Padding(0);
            this.nupTimeDifference.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nupTimeDifference.Name = "nupTimeDifference";
            this.nupTimeDifference.Size = new System.Drawing.Size(62, 29);
            this.nupTimeDifference.TabIndex = 2;
            this.nupTimeDifference.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nupTimeDifference.ValueChanged += new System.EventHandler(this.nupTimeDifference_Interaction);
            this.nupTimeDifference.Enter += new System.EventHandler(this.nupTimeDifference_Interaction);
            // 
            // lblMinutesAgo
            // 
            this.lblMinutesAgo.AutoSize = true;
            this.lblMinutesAgo.BaseText = "minutes ago or earlier.";
            this.lblMinutesAgo.DefaultValue = "minutes ago or earlier.";
            this.lblMinutesAgo.LocalizeID = 576;
            this.lblMinutesAgo.Location = new System.Drawing.Point(326, 2);
            this.lblMinutesAgo.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblMinutesAgo.Name = "lblMinutesAgo";
            this.lblMinutesAgo.Size = new System.Drawing.Size(166, 21);
            this.lblMinutesAgo.TabIndex = 3;
            this.lblMinutesAgo.Click += new System.EventHandler(this.lblMinutesAgo_Click);
            // 
            // gbFilterByNumbers
            // 
            this.gbFilterByNumbers.BaseText = "Filter by number of orders";
            this.gbFilterByNumbers.Controls.Add(this.flpFilterByNumberPerSymbol);
            this.gbFilterByNumbers.Controls.Add(this.flpFilterByTotalNumber);
            this.gbFilterByNumbers.DefaultValue = "Filter by number of orders";
            this.gbFilterByNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFilterByNumbers.LocalizeID = 586;
            this.gbFilterByNumbers.Location = new System.Drawing.Point(4, 209);
            this.gbFilterByNumbers.Margin = new System.Windows.Forms.Padding(2, 5, 2, 3);
            this.gbFilterByNumbers.Name = "gbFilterByNumbers";
            this.gbFilterByNumbers.Padding = new System.Windows.Forms.Padding(0);
            this.gbFilterByNumbers.Size = new System.Drawing.Size(719, 87);
            this.gbFilterByNumbers.TabIndex = 4;
            this.gbFilterByNumbers.TabStop = false;
            this.gbFilterByNumbers.Visible = false;
            // 
            // flpFilterByNumberPerSymbol
            // 
            this.flpFilterByNumberPerSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpFilterByNumberPerSymbol.Controls.Add(this.cbFilterByNumberPerSymbol);
            this.flpFilterByNumberPerSymbol.Controls.Add(this.nupNumberPerSymbol);
            this.flpFilterByNumberPerSymbol.Controls.Add(this.lblOrMoreForNumberPerSymbol);
            this.flpFilterByNumberPerSymbol.Location = new System.Drawing.Point(6, 54);
            this.flpFilterByNumberPerSymbol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpFilterByNumberPerSymbol.Name = "flpFilterByNumberPerSymbol";
            this.flpFilterByNumberPerSymbol.Size = new System.Drawing.Size(727, 31);
            this.flpFilterByNumberPerSymbol.TabIndex = 3;
            // 
            // cbFilterByNumberPerSymbol
            // 
            this.cbFilterByNumberPerSymbol.AutoSize = true;
            this.cbFilterByNumberPerSymbol.BaseText = "Ignore new orders for symbol if current number of orders for this symbol is";
            this.cbFilterByNumberPerSymbol.DefaultValue = "Ignore new orders for symbol if current number of orders for this symbol is";
            this.cbFilterByNumberPerSymbol.LocalizeID = 589;
            this.cbFilterByNumberPerSymbol.Location = new System.Drawing.Point(2, 1);
            this.cbFilterByNumberPerSymbol.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbFilterByNumberPerSymbol.Name = "cbFilterByNumberPerSymbol";
            this.cbFilterByNumberPerSymbol.Size = new System.Drawing.Size(551, 25);
            this.cbFilterByNumberPerSymbol.TabIndex = 0;
            this.cbFilterByNumberPerSymbol.UseVisualStyleBackColor = true;
            // 
            // nupNumberPerSymbol
            // 
            this.nupNumberPerSymbol.Location = new System.Drawing.Point(553, 0);
            this.nupNumberPerSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.nupNumberPerSymbol.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nupNumberPerSymbol.Name = "nupNumberPerSymbol";
            this.nupNumberPerSymbol.Size = new System.Drawing.Size(62, 29);
            this.nupNumberPerSymbol.TabIndex = 1;
            this.nupNumberPerSymbol.ValueChanged += new System.EventHandler(this.nupNumberPerSymbol_Interaction);
            this.nupNumberPerSymbol.Enter += new System.EventHandler(this.nupNumberPerSymbol_Interaction);
            // 
            // lblOrMoreForNumberPerSymbol
            // 
            this.lblOrMoreForNumberPerSymbol.AutoSize = true;
            this.lblOrMoreForNumberPerSymbol.BaseText = "or more.";
            this.lblOrMoreForNumberPerSymbol.DefaultValue = "or more.";
            this.lblOrMoreForNumberPerSymbol.LocalizeID = 588;
            this.lblOrMoreForNumberPerSymbol.Location = new System.Drawing.Point(615, 2);
            this.lblOrMoreForNumberPerSymbol.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblOrMoreForNumberPerSymbol.Name = "lblOrMoreForNumberPerSymbol";
            this.lblOrMoreForNumberPerSymbol.Size = new System.Drawing.Size(69, 21);
            this.lblOrMoreForNumberPerSymbol.TabIndex = 3;
            this.lblOrMoreForNumberPerSymbol.Click += new System.EventHandler(this.lblOrMoreForNumberPerSymbol_Click);
            // 
            // flpFilterByTotalNumber
            // 
            this.flpFilterByTotalNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpFilterByTotalNumber.Controls.Add(this.cbFilterByTotalNumberOfOrders);
            this.flpFilterByTotalNumber.Controls.Add(this.nupFilterByTotalNumber);
            this.flpFilterByTotalNumber.Controls.Add(this.lblOrMoreForTotalNumber);
            this.flpFilterByTotalNumber.Location = new System.Drawing.Point(6, 22);
            this.flpFilterByTotalNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpFilterByTotalNumber.Name = "flpFilterByTotalNumber";
            this.flpFilterByTotalNumber.Size = new System.Drawing.Size(726, 31);
            this.flpFilterByTotalNumber.TabIndex = 2;
            // 
            // cbFilterByTotalNumberOfOrders
            // 
            this.cbFilterByTotalNumberOfOrders.AutoSize = true;
            this.cbFilterByTotalNumberOfOrders.BaseText = "Ignore new orders if current number of opened orders is";
            this.cbFilterByTotalNumberOfOrders.DefaultValue = "Ignore new orders if current number of opened orders is";
            this.cbFilterByTotalNumberOfOrders.LocalizeID = 587;
            this.cbFilterByTotalNumberOfOrders.Location = new System.Drawing.Point(2, 1);
            this.cbFilterByTotalNumberOfOrders.Margin = new System.Windows.Forms.Padding(2, 1, 0, 3);
            this.cbFilterByTotalNumberOfOrders.Name = "cbFilterByTotalNumberOfOrders";
            this.cbFilterByTotalNumberOfOrders.Size = new System.Drawing.Size(420, 25);
            this.cbFilterByTotalNumberOfOrders.TabIndex = 0;
            this.cbFilterByTotalNumberOfOrders.UseVisualStyleBackColor = true;
            // 
            // nupFilterByTotalNumber
            // 
            this.nupFilterByTotalNumber.Location = new System.Drawing.Point(422, 0);
            this.nupFilterByTotalNumber.Margin = new System.Windows.Forms.Padding(0);
            this.nupFilterByTotalNumber.Name = "nupFilterByTotalNumber";
            this.nupFilterByTotalNumber.Size = new System.Drawing.Size(62, 29);
            this.nupFilterByTotalNumber.TabIndex = 1;
            this.nupFilterByTotalNumber.ValueChanged += new System.EventHandler(this.nupFilterByTotalNumber_Interaction);
            this.nupFilterByTotalNumber.Enter += new System.EventHandler(this.nupFilterByTotalNumber_Interaction);
            // 
            // lblOrMoreForTotalNumber
            // 
            this.lblOrMoreForTotalNumber.AutoSize = true;
            this.lblOrMoreForTotalNumber.BaseText = "or more.";
            this.lblOrMoreForTotalNumber.DefaultValue = "or more.";
            this.lblOrMoreForTotalNumber.LocalizeID = 588;
            this.lblOrMoreForTotalNumber.Location = new System.Drawing.Point(484, 2);
            this.lblOrMoreForTotalNumber.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblOrMoreForTotalNumber.Name = "lblOrMoreForTotalNumber";
            this.lblOrMoreForTotalNumber.Size = new System.Drawing.Size(69, 21);
            this.lblOrMoreForTotalNumber.TabIndex = 3;
            this.lblOrMoreForTotalNumber.Click += new System.EventHandler(this.lblOrMoreForTotalNumber_Click);
            // 
            // linkShowAdvancedSettings
            // 
            this.linkShowAdvancedSettings.AutoSize = true;
            this.linkShowAdvancedSettings.BaseText = "Show advanced filters";
            this.linkShowAdvancedSettings.DefaultValue = "Show advanced filters";
            this.linkShowAdvancedSettings.LocalizeID = 598;
            this.linkShowAdvancedSettings.Location = new System.Drawing.Point(4, 419);
            this.linkShowAdvancedSettings.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkShowAdvancedSettings.Name = "linkShowAdvancedSettings";
            this.linkShowAdvancedSettings.Size = new System.Drawing.Size(162, 21);
            this.linkShowAdvancedSettings.TabIndex = 6;
            this.linkShowAdvancedSettings.TabStop = true;
            this.linkShowAdvancedSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkShowAdvancedSettings_LinkClicked);
            // 
            // infoRecommendation
            // 
            this.infoRecommendation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.infoRecommendation.DefaultValue = resources.GetString("infoRecommendation.DefaultValue");
            this.infoRecommendation.LocalizeID = 604;
            this.infoRecommendation.Location = new System.Drawing.Point(20, 129);
            this.infoRecommendation.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.infoRecommendation.Name = "infoRecommendation";
            this.infoRecommendation.Size = new System.Drawing.Size(712, 58);
            this.infoRecommendation.TabIndex = 4;
            this.infoRecommendation.Visible = false;
            // 
            // ReceiverConfigurationPage_Filtering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BaseText = "Filtering orders";
            this.Controls.Add(this.gbFilteringRules);
            this.Controls.Add(this.rbFilterOrders);
            this.Controls.Add(this.rbCopyAllOrders);
            this.Controls.Add(this.infoRecommendation);
            this.DefaultValue = "Filtering orders";
            this.LocalizeID = 570;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ReceiverConfigurationPage_Filtering";
            this.Size = new System.Drawing.Size(690, 478);
            this.Load += new System.EventHandler(this.ReceiverConfigurationPage_Filtering_Load);
            this.Controls.SetChildIndex(this.infoRecommendation, 0);
            this.Controls.SetChildIndex(this.rbCopyAllOrders, 0);
            this.Controls.SetChildIndex(this.rbFilterOrders, 0);
            this.Controls.SetChildIndex(this.gbFilteringRules, 0);
            this.gbFilteringRules.ResumeLayout(false);
            this.gbFilteringRules.PerformLayout();
            this.tlpAllFilters.ResumeLayout(false);
            this.tlpAllFilters.PerformLayout();
            this.gbFilterByLotSize.ResumeLayout(false);
            this.gbFilterByLotSize.PerformLayout();
            this.flpFilterByTotalLotsSum.ResumeLayout(false);
            this.flpFilterByTotalLotsSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMaxLotsSum)).EndInit();
            this.flpFilterByLotSize.ResumeLayout(false);
            this.flpFilterByLotSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupSmallerThan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBiggerThanLots)).EndInit();
            this.tlpCurrencyAndCommentsFilters.ResumeLayout(false);
            this.tlpCurrencyAndCommentsFilters.PerformLayout();
            this.flpMaxPriceDifference.ResumeLayout(false);
            this.flpMaxPriceDifference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMaxPriceDifference)).EndInit();
            this.flpTimeDifference.ResumeLayout(false);
            this.flpTimeDifference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupTimeDifference)).EndInit();
            this.gbFilterByNumbers.ResumeLayout(false);
            this.flpFilterByNumberPerSymbol.ResumeLayout(false);
            this.flpFilterByNumberPerSymbol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupNumberPerSymbol)).EndInit();
            this.flpFilterByTotalNumber.ResumeLayout(false);
            this.flpFilterByTotalNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupFilterByTotalNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbCopyAllOrders;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbFilterOrders;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbFilteringRules;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbMaxPriceDifference;
        private System.Windows.Forms.TableLayoutPanel tlpCurrencyAndCommentsFilters;
        private System.Windows.Forms.FlowLayoutPanel flpTimeDifference;
        private System.Windows.Forms.CheckBox cbTimeDifference;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupTimeDifference;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblMinutesAgo;
        private System.Windows.Forms.FlowLayoutPanel flpMaxPriceDifference;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupMaxPriceDifference;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblPipsOfMaxPriceDiff;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbSymbolFilter;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbCommentsFilter;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSymbolsFilterSummary;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblCommentsFiltersSummary;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnEditSymbolFilter;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnEditCommentsFilter;
        private System.Windows.Forms.TableLayoutPanel tlpAllFilters;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbFilterByNumbers;
        private System.Windows.Forms.FlowLayoutPanel flpFilterByTotalNumber;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbFilterByTotalNumberOfOrders;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupFilterByTotalNumber;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbFilterByLotSize;
        private System.Windows.Forms.FlowLayoutPanel flpFilterByTotalLotsSum;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbFilterByTotalSum;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblTotalSumOfLots;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupMaxLotsSum;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblMaxLotsSumEnding;
        private System.Windows.Forms.FlowLayoutPanel flpFilterByLotSize;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbFilterByLotSize;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSmallerThan;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupSmallerThan;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblLotsSmallerThanEnding;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblBiggerThan;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupBiggerThanLots;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblLotsBiggerThanEnding;
        private System.Windows.Forms.FlowLayoutPanel flpFilterByNumberPerSymbol;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbFilterByNumberPerSymbol;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupNumberPerSymbol;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblOrMoreForNumberPerSymbol;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblOrMoreForTotalNumber;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbIncludePendingIntoLotSumCalc;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel linkShowAdvancedSettings;
        private NorraLio.Lib.UserControls.InformationPanel infoRecommendation;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon helpIconComments;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbMagicNumber;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblMagicNumberFilter;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnMagicNumber;
    }
}
