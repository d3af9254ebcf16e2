namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    partial class ReceiverConfigurationPage_AdvancedSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverConfigurationPage_AdvancedSettings));
            this.infoItIsNotRecommended = new NorraLio.Lib.UserControls.InformationPanel();
            this.cbAllowAutoAdjustSymbolNames = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblSymbolNameMappingShortView = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.btnEditSymbolNameMapping = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.gbManualSymbolNameManagement = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.flpPrefix = new System.Windows.Forms.FlowLayoutPanel();
            this.cbAddPrefix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblPrefix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblPrefixFromSymolNameOfCopiedOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.tbPrefix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox();
            this.hlpIcnPref = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.flpSuffix = new System.Windows.Forms.FlowLayoutPanel();
            this.cbAddSuffix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.lblSuffix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblSuffixFromSymolNameOfCopiedOrders = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.tbSuffix = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox();
            this.hlpIcnSuff = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.infoManualSymbolNameManagementNotice = new NorraLio.Lib.UserControls.InformationPanel();
            this.lblSlippageHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.flpSlippage = new System.Windows.Forms.FlowLayoutPanel();
            this.nupSlippage = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblSlippagePips = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.flpMaxNumberOfTries = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMaxNumberOfTriesHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nupMaxNumberOfTries = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.lblMaxNumberOfTriesPips = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.cbShowInfoLabelsOnChart = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.cbWriteAdvancedLogs = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.gbSymbolNameMapping = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.pnlFixedSizeBottom = new System.Windows.Forms.Panel();
            this.infoAdvancedLog = new NorraLio.Lib.UserControls.InformationPanel();
            this.hlpIcnLog = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.hlpIcnAutoAdjusting = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.hlpIcnLabels = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.pnlFixedSizeTop = new System.Windows.Forms.Panel();
            this.tlpAdvancedSettings = new System.Windows.Forms.TableLayoutPanel();
            this.gbManualSymbolNameManagement.SuspendLayout();
            this.flpPrefix.SuspendLayout();
            this.flpSuffix.SuspendLayout();
            this.flpSlippage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupSlippage)).BeginInit();
            this.flpMaxNumberOfTries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMaxNumberOfTries)).BeginInit();
            this.gbSymbolNameMapping.SuspendLayout();
            this.pnlFixedSizeBottom.SuspendLayout();
            this.pnlFixedSizeTop.SuspendLayout();
            this.tlpAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoItIsNotRecommended
            // 
            this.infoItIsNotRecommended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.infoItIsNotRecommended.DefaultValue = "It is not recommended to change these settings.";
            this.infoItIsNotRecommended.LocalizeID = 651;
            this.infoItIsNotRecommended.Location = new System.Drawing.Point(29, 42);
            this.infoItIsNotRecommended.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.infoItIsNotRecommended.Name = "infoItIsNotRecommended";
            this.infoItIsNotRecommended.Size = new System.Drawing.Size(713, 33);
            this.infoItIsNotRecommended.TabIndex = 1;
            // 
            // cbAllowAutoAdjustSymbolNames
            // 
            this.cbAllowAutoAdjustSymbolNames.AutoSize = true;
            this.cbAllowAutoAdjustSymbolNames.BaseText = "Allow auto adjusting symbol names";
            this.cbAllowAutoAdjustSymbolNames.Checked = true;
            this.cbAllowAutoAdjustSymbolNames.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAllowAutoAdjustSymbolNames.DefaultValue = "Allow auto adjusting symbol names";
            this.cbAllowAutoAdjustSymbolNames.LocalizeID = 657;
            this.cbAllowAutoAdjustSymbolNames.Location = new System.Drawing.Point(22, 13);
            this.cbAllowAutoAdjustSymbolNames.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbAllowAutoAdjustSymbolNames.Name = "cbAllowAutoAdjustSymbolNames";
            this.cbAllowAutoAdjustSymbolNames.Size = new System.Drawing.Size(276, 25);
            this.cbAllowAutoAdjustSymbolNames.TabIndex = 2;
            this.cbAllowAutoAdjustSymbolNames.UseVisualStyleBackColor = true;
            // 
            // lblSymbolNameMappingShortView
            // 
            this.lblSymbolNameMappingShortView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSymbolNameMappingShortView.AutoSize = true;
            this.lblSymbolNameMappingShortView.BaseText = "Click \"Edit\" to change symbols mapping ";
            this.lblSymbolNameMappingShortView.DefaultValue = "Click \"Edit\" to change symbols mapping ";
            this.lblSymbolNameMappingShortView.LocalizeID = -1;
            this.lblSymbolNameMappingShortView.Location = new System.Drawing.Point(6, 25);
            this.lblSymbolNameMappingShortView.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymbolNameMappingShortView.MaximumSize = new System.Drawing.Size(593, 100000);
            this.lblSymbolNameMappingShortView.Name = "lblSymbolNameMappingShortView";
            this.lblSymbolNameMappingShortView.Size = new System.Drawing.Size(289, 21);
            this.lblSymbolNameMappingShortView.TabIndex = 4;
            // 
            // btnEditSymbolNameMapping
            // 
            this.btnEditSymbolNameMapping.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditSymbolNameMapping.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.btnEditSymbolNameMapping.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnEditSymbolNameMapping.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnEditSymbolNameMapping.BaseText = "Edit";
            this.btnEditSymbolNameMapping.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnEditSymbolNameMapping.DefaultValue = "Edit";
            this.btnEditSymbolNameMapping.DrawBorders = true;
            this.btnEditSymbolNameMapping.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnEditSymbolNameMapping.ForeColor = System.Drawing.Color.Black;
            this.btnEditSymbolNameMapping.LocalizeID = 452;
            this.btnEditSymbolNameMapping.Location = new System.Drawing.Point(578, 23);
            this.btnEditSymbolNameMapping.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditSymbolNameMapping.Name = "btnEditSymbolNameMapping";
            this.btnEditSymbolNameMapping.Size = new System.Drawing.Size(105, 27);
            this.btnEditSymbolNameMapping.TabIndex = 5;
            this.btnEditSymbolNameMapping.Click += new global::System.EventHandler(this.btnEditSymbolNameMapping_Click);
            // 
            // gbManualSymbolNameManagement
            // 
            this.gbManualSymbolNameManagement.BaseText = "Manual symbol name management";
            this.gbManualSymbolNameManagement.Controls.Add(this.flpPrefix);
            this.gbManualSymbolNameManagement.Controls.Add(this.flpSuffix);
            this.gbManualSymbolNameManagement.Controls.Add(this.infoManualSymbolNameManagementNotice);
            this.gbManualSymbolNameManagement.DefaultValue = "Manual symbol name management";
            this.gbManualSymbolNameManagement.LocalizeID = 659;
            this.gbManualSymbolNameManagement.Location = new System.Drawing.Point(9, 44);
            this.gbManualSymbolNameManagement.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbManualSymbolNameManagement.Name = "gbManualSymbolNameManagement";
            this.gbManualSymbolNameManagement.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbManualSymbolNameManagement.Size = new System.Drawing.Size(692, 158);
            this.gbManualSymbolNameManagement.TabIndex = 6;
            this.gbManualSymbolNameManagement.TabStop = false;
            // 
            // flpPrefix
            // 
            this.flpPrefix.Controls.Add(this.cbAddPrefix);
            this.flpPrefix.Controls.Add(this.lblPrefix);
            this.flpPrefix.Controls.Add(this.lblPrefixFromSymolNameOfCopiedOrders);
            this.flpPrefix.Controls.Add(this.tbPrefix);
            this.flpPrefix.Controls.Add(this.hlpIcnPref);
            this.flpPrefix.Location = new System.Drawing.Point(12, 63);
            this.flpPrefix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpPrefix.Name = "flpPrefix";
            this.flpPrefix.Size = new System.Drawing.Size(674, 38);
            this.flpPrefix.TabIndex = 11;
            // 
            // cbAddPrefix
            // 
            this.cbAddPrefix.AutoSize = true;
            this.cbAddPrefix.BaseText = "Add this";
            this.cbAddPrefix.DefaultValue = "Add this";
            this.cbAddPrefix.LocalizeID = 661;
            this.cbAddPrefix.Location = new System.Drawing.Point(0, 3);
            this.cbAddPrefix.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cbAddPrefix.Name = "cbAddPrefix";
            this.cbAddPrefix.Size = new System.Drawing.Size(86, 25);
            this.cbAddPrefix.TabIndex = 8;
            this.cbAddPrefix.UseVisualStyleBackColor = true;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.BaseText = "prefix";
            this.lblPrefix.DefaultValue = "prefix";
            this.lblPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPrefix.LocalizeID = 671;
            this.lblPrefix.Location = new System.Drawing.Point(86, 4);
            this.lblPrefix.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(55, 21);
            this.lblPrefix.TabIndex = 10;
            this.lblPrefix.Click += new System.EventHandler(this.PrefixLabelsClick);
            // 
            // lblPrefixFromSymolNameOfCopiedOrders
            // 
            this.lblPrefixFromSymolNameOfCopiedOrders.AutoSize = true;
            this.lblPrefixFromSymolNameOfCopiedOrders.BaseText = "to symbol name of copied orders:";
            this.lblPrefixFromSymolNameOfCopiedOrders.DefaultValue = "to symbol name of copied orders:";
            this.lblPrefixFromSymolNameOfCopiedOrders.LocalizeID = 662;
            this.lblPrefixFromSymolNameOfCopiedOrders.Location = new System.Drawing.Point(141, 4);
            this.lblPrefixFromSymolNameOfCopiedOrders.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblPrefixFromSymolNameOfCopiedOrders.Name = "lblPrefixFromSymolNameOfCopiedOrders";
            this.lblPrefixFromSymolNameOfCopiedOrders.Size = new System.Drawing.Size(242, 21);
            this.lblPrefixFromSymolNameOfCopiedOrders.TabIndex = 11;
            this.lblPrefixFromSymolNameOfCopiedOrders.Click += new System.EventHandler(this.PrefixLabelsClick);
            // 
            // tbPrefix
            // 
            this.tbPrefix.BackColor = System.Drawing.Color.White;
            this.tbPrefix.BackgroundWorkerSearch = null;
            this.tbPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPrefix.Location = new System.Drawing.Point(383, 0);
            this.tbPrefix.Margin = new System.Windows.Forms.Padding(0, 0, 2, 3);
            this.tbPrefix.Name = "tbPrefix";
            this.tbPrefix.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbPrefix.Size = new System.Drawing.Size(89, 30);
            this.tbPrefix.TabIndex = 9;
            this.tbPrefix.TextFormat = "";
            this.tbPrefix.TextChanged += new System.EventHandler(this.tbPrefix_TextChanged);
            this.tbPrefix.Enter += new System.EventHandler(this.tbPrefix_Enter);
            // 
            // hlpIcnPref
            // 
            this.hlpIcnPref.BaseText = resources.GetString("hlpIcnPref.BaseText");
            this.hlpIcnPref.DefaultValue = resources.GetString("hlpIcnPref.DefaultValue");
            this.hlpIcnPref.LocalizeID = 663;
            this.hlpIcnPref.Location = new System.Drawing.Point(489, 4);
            this.hlpIcnPref.Margin = new System.Windows.Forms.Padding(15, 4, 0, 0);
            this.hlpIcnPref.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnPref.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnPref.Name = "hlpIcnPref";
            this.hlpIcnPref.ShowDefaultMessage = true;
            this.hlpIcnPref.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnPref.TabIndex = 14;
            this.hlpIcnPref.TooltipMessage = resources.GetString("hlpIcnPref.TooltipMessage");
            // 
            // flpSuffix
            // 
            this.flpSuffix.Controls.Add(this.cbAddSuffix);
            this.flpSuffix.Controls.Add(this.lblSuffix);
            this.flpSuffix.Controls.Add(this.lblSuffixFromSymolNameOfCopiedOrders);
            this.flpSuffix.Controls.Add(this.tbSuffix);
            this.flpSuffix.Controls.Add(this.hlpIcnSuff);
            this.flpSuffix.Location = new System.Drawing.Point(12, 107);
            this.flpSuffix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpSuffix.Name = "flpSuffix";
            this.flpSuffix.Size = new System.Drawing.Size(674, 38);
            this.flpSuffix.TabIndex = 10;
            // 
            // cbAddSuffix
            // 
            this.cbAddSuffix.AutoSize = true;
            this.cbAddSuffix.BaseText = "Add this";
            this.cbAddSuffix.DefaultValue = "Add this";
            this.cbAddSuffix.LocalizeID = 661;
            this.cbAddSuffix.Location = new System.Drawing.Point(0, 3);
            this.cbAddSuffix.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cbAddSuffix.Name = "cbAddSuffix";
            this.cbAddSuffix.Size = new System.Drawing.Size(86, 25);
            this.cbAddSuffix.TabIndex = 8;
            this.cbAddSuffix.UseVisualStyleBackColor = true;
            // 
            // lblSuffix
            // 
            this.lblSuffix.AutoSize = true;
            this.lblSuffix.BaseText = "suffix";
            this.lblSuffix.DefaultValue = "suffix";
            this.lblSuffix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSuffix.LocalizeID = 672;
            this.lblSuffix.Location = new System.Drawing.Point(86, 4);
            this.lblSuffix.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(53, 21);
            this.lblSuffix.TabIndex = 10;
            this.lblSuffix.Click += new System.EventHandler(this.SuffixLabelsClick);
            // 
            // lblSuffixFromSymolNameOfCopiedOrders
            // 
            this.lblSuffixFromSymolNameOfCopiedOrders.AutoSize = true;
            this.lblSuffixFromSymolNameOfCopiedOrders.BaseText = "to symbol name of copied orders:";
            this.lblSuffixFromSymolNameOfCopiedOrders.DefaultValue = "to symbol name of copied orders:";
            this.lblSuffixFromSymolNameOfCopiedOrders.LocalizeID = 662;
            this.lblSuffixFromSymolNameOfCopiedOrders.Location = new System.Drawing.Point(140, 4);
            this.lblSuffixFromSymolNameOfCopiedOrders.Margin = new System.Windows.Forms.Padding(1, 4, 0, 0);
            this.lblSuffixFromSymolNameOfCopiedOrders.Name = "lblSuffixFromSymolNameOfCopiedOrders";
            this.lblSuffixFromSymolNameOfCopiedOrders.Size = new System.Drawing.Size(242, 21);
            this.lblSuffixFromSymolNameOfCopiedOrders.TabIndex = 11;
            this.lblSuffixFromSymolNameOfCopiedOrders.Click += new System.EventHandler(this.SuffixLabelsClick);
            // 
            // tbSuffix
            // 
            this.tbSuffix.BackColor = System.Drawing.Color.White;
            this.tbSuffix.BackgroundWorkerSearch = null;
            this.tbSuffix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSuffix.Location = new System.Drawing.Point(382, 0);
            this.tbSuffix.Margin = new System.Windows.Forms.Padding(0, 0, 2, 3);
            this.tbSuffix.Name = "tbSuffix";
            this.tbSuffix.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbSuffix.Size = new System.Drawing.Size(89, 30);
            this.tbSuffix.TabIndex = 9;
            this.tbSuffix.TextFormat = "";
            this.tbSuffix.TextChanged += new System.EventHandler(this.tbSuffix_TextChanged);
            this.tbSuffix.Enter += new System.EventHandler(this.tbSuffix_Enter);
            // 
            // hlpIcnSuff
            // 
            this.hlpIcnSuff.BaseText = resources.GetString("hlpIcnSuff.BaseText");
            this.hlpIcnSuff.DefaultValue = resources.GetString("hlpIcnSuff.DefaultValue");
            this.hlpIcnSuff.LocalizeID = 664;
            this.hlpIcnSuff.Location = new System.Drawing.Point(488, 4);
            this.hlpIcnSuff.Margin = new System.Windows.Forms.Padding(15, 4, 0, 0);
            this.hlpIcnSuff.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnSuff.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnSuff.Name = "hlpIcnSuff";
            this.hlpIcnSuff.ShowDefaultMessage = true;
            this.hlpIcnSuff.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnSuff.TabIndex = 15;
            this.hlpIcnSuff.TooltipMessage = resources.GetString("hlpIcnSuff.TooltipMessage");
            // 
            // infoManualSymbolNameManagementNotice
            // 
            this.infoManualSymbolNameManagementNotice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.infoManualSymbolNameManagementNotice.DefaultValue = "(use these options only if Copier cannot adjust symbol names automatically)";
            this.infoManualSymbolNameManagementNotice.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoManualSymbolNameManagementNotice.LocalizeID = 660;
            this.infoManualSymbolNameManagementNotice.Location = new System.Drawing.Point(2, 25);
            this.infoManualSymbolNameManagementNotice.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.infoManualSymbolNameManagementNotice.Name = "infoManualSymbolNameManagementNotice";
            this.infoManualSymbolNameManagementNotice.Size = new System.Drawing.Size(688, 27);
            this.infoManualSymbolNameManagementNotice.TabIndex = 7;
            // 
            // lblSlippageHeader
            // 
            this.lblSlippageHeader.AutoSize = true;
            this.lblSlippageHeader.BaseText = "Slippage:";
            this.lblSlippageHeader.DefaultValue = "Slippage:";
            this.lblSlippageHeader.LocalizeID = 652;
            this.lblSlippageHeader.Location = new System.Drawing.Point(0, 2);
            this.lblSlippageHeader.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblSlippageHeader.Name = "lblSlippageHeader";
            this.lblSlippageHeader.Size = new System.Drawing.Size(73, 21);
            this.lblSlippageHeader.TabIndex = 7;
            // 
            // flpSlippage
            // 
            this.flpSlippage.Controls.Add(this.lblSlippageHeader);
            this.flpSlippage.Controls.Add(this.nupSlippage);
            this.flpSlippage.Controls.Add(this.lblSlippagePips);
            this.flpSlippage.Location = new System.Drawing.Point(11, 7);
            this.flpSlippage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpSlippage.Name = "flpSlippage";
            this.flpSlippage.Size = new System.Drawing.Size(633, 32);
            this.flpSlippage.TabIndex = 8;
            // 
            // nupSlippage
            // 
            this.nupSlippage.Location = new System.Drawing.Point(73, 0);
            this.nupSlippage.Margin = new System.Windows.Forms.Padding(0);
            this.nupSlippage.Name = "nupSlippage";
            this.nupSlippage.Size = new System.Drawing.Size(52, 29);
            this.nupSlippage.TabIndex = 8;
            this.nupSlippage.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblSlippagePips
            // 
            this.lblSlippagePips.AutoSize = true;
            this.lblSlippagePips.BaseText = "pips";
            this.lblSlippagePips.DefaultValue = "pips";
            this.lblSlippagePips.LocalizeID = 389;
            this.lblSlippagePips.Location = new System.Drawing.Point(125, 2);
            this.lblSlippagePips.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblSlippagePips.Name = "lblSlippagePips";
            this.lblSlippagePips.Size = new System.Drawing.Size(39, 21);
            this.lblSlippagePips.TabIndex = 9;
            // 
            // flpMaxNumberOfTries
            // 
            this.flpMaxNumberOfTries.Controls.Add(this.lblMaxNumberOfTriesHeader);
            this.flpMaxNumberOfTries.Controls.Add(this.nupMaxNumberOfTries);
            this.flpMaxNumberOfTries.Controls.Add(this.lblMaxNumberOfTriesPips);
            this.flpMaxNumberOfTries.Location = new System.Drawing.Point(11, 43);
            this.flpMaxNumberOfTries.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpMaxNumberOfTries.Name = "flpMaxNumberOfTries";
            this.flpMaxNumberOfTries.Size = new System.Drawing.Size(633, 33);
            this.flpMaxNumberOfTries.TabIndex = 10;
            // 
            // lblMaxNumberOfTriesHeader
            // 
            this.lblMaxNumberOfTriesHeader.AutoSize = true;
            this.lblMaxNumberOfTriesHeader.BaseText = "Max number of tries to execute order if MT4 cannot open the order:";
            this.lblMaxNumberOfTriesHeader.DefaultValue = "Max number of tries to execute order if MT4 cannot open the order:";
            this.lblMaxNumberOfTriesHeader.LocalizeID = 653;
            this.lblMaxNumberOfTriesHeader.Location = new System.Drawing.Point(0, 2);
            this.lblMaxNumberOfTriesHeader.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblMaxNumberOfTriesHeader.Name = "lblMaxNumberOfTriesHeader";
            this.lblMaxNumberOfTriesHeader.Size = new System.Drawing.Size(475, 21);
            this.lblMaxNumberOfTriesHeader.TabIndex = 7;
            // 
            // nupMaxNumberOfTries
            // 
            this.nupMaxNumberOfTries.Location = new System.Drawing.Point(475, 0);
            this.nupMaxNumberOfTries.Margin = new System.Windows.Forms.Padding(0);
            this.nupMaxNumberOfTries.Name = "nupMaxNumberOfTries";
            this.nupMaxNumberOfTries.Size = new System.Drawing.Size(52, 29);
            this.nupMaxNumberOfTries.TabIndex = 8;
            this.nupMaxNumberOfTries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblMaxNumberOfTriesPips
            // 
            this.lblMaxNumberOfTriesPips.AutoSize = true;
            this.lblMaxNumberOfTriesPips.BaseText = "tries";
            this.lblMaxNumberOfTriesPips.DefaultValue = "tries";
            this.lblMaxNumberOfTriesPips.LocalizeID = 654;
            this.lblMaxNumberOfTriesPips.Location = new System.Drawing.Point(527, 2);
            this.lblMaxNumberOfTriesPips.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblMaxNumberOfTriesPips.Name = "lblMaxNumberOfTriesPips";
            this.lblMaxNumberOfTriesPips.Size = new System.Drawing.Size(40, 21);
            this.lblMaxNumberOfTriesPips.TabIndex = 9;
            // 
            // cbShowInfoLabelsOnChart
            // 
            this.cbShowInfoLabelsOnChart.AutoSize = true;
            this.cbShowInfoLabelsOnChart.BaseText = "Show info labels on chart";
            this.cbShowInfoLabelsOnChart.Checked = true;
            this.cbShowInfoLabelsOnChart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowInfoLabelsOnChart.DefaultValue = "Show info labels on chart";
            this.cbShowInfoLabelsOnChart.LocalizeID = 665;
            this.cbShowInfoLabelsOnChart.Location = new System.Drawing.Point(25, 210);
            this.cbShowInfoLabelsOnChart.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.cbShowInfoLabelsOnChart.Name = "cbShowInfoLabelsOnChart";
            this.cbShowInfoLabelsOnChart.Size = new System.Drawing.Size(204, 25);
            this.cbShowInfoLabelsOnChart.TabIndex = 11;
            this.cbShowInfoLabelsOnChart.UseVisualStyleBackColor = true;
            // 
            // cbWriteAdvancedLogs
            // 
            this.cbWriteAdvancedLogs.AutoSize = true;
            this.cbWriteAdvancedLogs.BaseText = "Write advanced logs";
            this.cbWriteAdvancedLogs.DefaultValue = "Write advanced logs";
            this.cbWriteAdvancedLogs.LocalizeID = 666;
            this.cbWriteAdvancedLogs.Location = new System.Drawing.Point(25, 242);
            this.cbWriteAdvancedLogs.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.cbWriteAdvancedLogs.Name = "cbWriteAdvancedLogs";
            this.cbWriteAdvancedLogs.Size = new System.Drawing.Size(170, 25);
            this.cbWriteAdvancedLogs.TabIndex = 12;
            this.cbWriteAdvancedLogs.UseVisualStyleBackColor = true;
            this.cbWriteAdvancedLogs.CheckedChanged += new System.EventHandler(this.cbWriteAdvancedLogs_CheckedChanged);
            // 
            // gbSymbolNameMapping
            // 
            this.gbSymbolNameMapping.AutoSize = true;
            this.gbSymbolNameMapping.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbSymbolNameMapping.BaseText = "Symbol name mapping";
            this.gbSymbolNameMapping.Controls.Add(this.lblSymbolNameMappingShortView);
            this.gbSymbolNameMapping.Controls.Add(this.btnEditSymbolNameMapping);
            this.gbSymbolNameMapping.DefaultValue = "Symbol name mapping";
            this.gbSymbolNameMapping.LocalizeID = 655;
            this.gbSymbolNameMapping.Location = new System.Drawing.Point(9, 89);
            this.gbSymbolNameMapping.Margin = new System.Windows.Forms.Padding(9, 3, 2, 3);
            this.gbSymbolNameMapping.MaximumSize = new System.Drawing.Size(692, 100000);
            this.gbSymbolNameMapping.Name = "gbSymbolNameMapping";
            this.gbSymbolNameMapping.Padding = new System.Windows.Forms.Padding(0);
            this.gbSymbolNameMapping.Size = new System.Drawing.Size(692, 72);
            this.gbSymbolNameMapping.TabIndex = 13;
            this.gbSymbolNameMapping.TabStop = false;
            // 
            // pnlFixedSizeBottom
            // 
            this.pnlFixedSizeBottom.Controls.Add(this.infoAdvancedLog);
            this.pnlFixedSizeBottom.Controls.Add(this.hlpIcnLog);
            this.pnlFixedSizeBottom.Controls.Add(this.hlpIcnAutoAdjusting);
            this.pnlFixedSizeBottom.Controls.Add(this.cbAllowAutoAdjustSymbolNames);
            this.pnlFixedSizeBottom.Controls.Add(this.cbWriteAdvancedLogs);
            this.pnlFixedSizeBottom.Controls.Add(this.cbShowInfoLabelsOnChart);
            this.pnlFixedSizeBottom.Controls.Add(this.gbManualSymbolNameManagement);
            this.pnlFixedSizeBottom.Controls.Add(this.hlpIcnLabels);
            this.pnlFixedSizeBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFixedSizeBottom.Location = new System.Drawing.Point(0, 164);
            this.pnlFixedSizeBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFixedSizeBottom.Name = "pnlFixedSizeBottom";
            this.pnlFixedSizeBottom.Size = new System.Drawing.Size(722, 556);
            this.pnlFixedSizeBottom.TabIndex = 14;
            this.pnlFixedSizeBottom.TabStop = true;
            // 
            // infoAdvancedLog
            // 
            this.infoAdvancedLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.infoAdvancedLog.DefaultValue = resources.GetString("infoAdvancedLog.DefaultValue");
            this.infoAdvancedLog.LocalizeID = 669;
            this.infoAdvancedLog.Location = new System.Drawing.Point(12, 289);
            this.infoAdvancedLog.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.infoAdvancedLog.Name = "infoAdvancedLog";
            this.infoAdvancedLog.Size = new System.Drawing.Size(685, 65);
            this.infoAdvancedLog.TabIndex = 18;
            this.infoAdvancedLog.Visible = false;
            // 
            // hlpIcnLog
            // 
            this.hlpIcnLog.BaseText = resources.GetString("hlpIcnLog.BaseText");
            this.hlpIcnLog.DefaultValue = resources.GetString("hlpIcnLog.DefaultValue");
            this.hlpIcnLog.LocalizeID = 668;
            this.hlpIcnLog.Location = new System.Drawing.Point(312, 244);
            this.hlpIcnLog.Margin = new System.Windows.Forms.Padding(0);
            this.hlpIcnLog.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnLog.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnLog.Name = "hlpIcnLog";
            this.hlpIcnLog.ShowDefaultMessage = true;
            this.hlpIcnLog.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnLog.TabIndex = 17;
            this.hlpIcnLog.TooltipMessage = resources.GetString("hlpIcnLog.TooltipMessage");
            // 
            // hlpIcnAutoAdjusting
            // 
            this.hlpIcnAutoAdjusting.BaseText = resources.GetString("hlpIcnAutoAdjusting.BaseText");
            this.hlpIcnAutoAdjusting.DefaultValue = resources.GetString("hlpIcnAutoAdjusting.DefaultValue");
            this.hlpIcnAutoAdjusting.LocalizeID = 658;
            this.hlpIcnAutoAdjusting.Location = new System.Drawing.Point(312, 15);
            this.hlpIcnAutoAdjusting.Margin = new System.Windows.Forms.Padding(0);
            this.hlpIcnAutoAdjusting.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnAutoAdjusting.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnAutoAdjusting.Name = "hlpIcnAutoAdjusting";
            this.hlpIcnAutoAdjusting.ShowDefaultMessage = true;
            this.hlpIcnAutoAdjusting.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnAutoAdjusting.TabIndex = 13;
            this.hlpIcnAutoAdjusting.TooltipMessage = resources.GetString("hlpIcnAutoAdjusting.TooltipMessage");
            // 
            // hlpIcnLabels
            // 
            this.hlpIcnLabels.BaseText = "Info labels are the text blocks that will be shown in MT4 with the green and yell" +
    "ow colors if the checkbox is on.";
            this.hlpIcnLabels.DefaultValue = "Info labels are the text blocks that will be shown in MT4 with the green and yell" +
    "ow colors if the checkbox is on.";
            this.hlpIcnLabels.LocalizeID = 667;
            this.hlpIcnLabels.Location = new System.Drawing.Point(312, 212);
            this.hlpIcnLabels.Margin = new System.Windows.Forms.Padding(0);
            this.hlpIcnLabels.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnLabels.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnLabels.Name = "hlpIcnLabels";
            this.hlpIcnLabels.ShowDefaultMessage = true;
            this.hlpIcnLabels.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnLabels.TabIndex = 16;
            this.hlpIcnLabels.TooltipMessage = "Info labels are the text blocks that will be shown in MT4 with the green and yell" +
    "ow colors if the checkbox is on.";
            // 
            // pnlFixedSizeTop
            // 
            this.pnlFixedSizeTop.Controls.Add(this.flpSlippage);
            this.pnlFixedSizeTop.Controls.Add(this.flpMaxNumberOfTries);
            this.pnlFixedSizeTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFixedSizeTop.Location = new System.Drawing.Point(2, 3);
            this.pnlFixedSizeTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlFixedSizeTop.Name = "pnlFixedSizeTop";
            this.pnlFixedSizeTop.Size = new System.Drawing.Size(718, 80);
            this.pnlFixedSizeTop.TabIndex = 15;
            // 
            // tlpAdvancedSettings
            // 
            this.tlpAdvancedSettings.AutoScroll = true;
            this.tlpAdvancedSettings.AutoScrollMinSize = new System.Drawing.Size(0, 720);
            this.tlpAdvancedSettings.ColumnCount = 1;
            this.tlpAdvancedSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdvancedSettings.Controls.Add(this.pnlFixedSizeTop, 0, 0);
            this.tlpAdvancedSettings.Controls.Add(this.gbSymbolNameMapping, 0, 1);
            this.tlpAdvancedSettings.Controls.Add(this.pnlFixedSizeBottom, 0, 2);
            this.tlpAdvancedSettings.Location = new System.Drawing.Point(15, 84);
            this.tlpAdvancedSettings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlpAdvancedSettings.Name = "tlpAdvancedSettings";
            this.tlpAdvancedSettings.RowCount = 3;
            this.tlpAdvancedSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tlpAdvancedSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAdvancedSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpAdvancedSettings.Size = new System.Drawing.Size(739, 493);
            this.tlpAdvancedSettings.TabIndex = 16;
            // 
            // ReceiverConfigurationPage_AdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Advanced settings";
            this.Controls.Add(this.tlpAdvancedSettings);
            this.Controls.Add(this.infoItIsNotRecommended);
            this.DefaultValue = "Advanced settings";
            this.LocalizeID = 650;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ReceiverConfigurationPage_AdvancedSettings";
            this.Controls.SetChildIndex(this.infoItIsNotRecommended, 0);
            this.Controls.SetChildIndex(this.tlpAdvancedSettings, 0);
            this.gbManualSymbolNameManagement.ResumeLayout(false);
            this.flpPrefix.ResumeLayout(false);
            this.flpPrefix.PerformLayout();
            this.flpSuffix.ResumeLayout(false);
            this.flpSuffix.PerformLayout();
            this.flpSlippage.ResumeLayout(false);
            this.flpSlippage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupSlippage)).EndInit();
            this.flpMaxNumberOfTries.ResumeLayout(false);
            this.flpMaxNumberOfTries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMaxNumberOfTries)).EndInit();
            this.gbSymbolNameMapping.ResumeLayout(false);
            this.gbSymbolNameMapping.PerformLayout();
            this.pnlFixedSizeBottom.ResumeLayout(false);
            this.pnlFixedSizeBottom.PerformLayout();
            this.pnlFixedSizeTop.ResumeLayout(false);
            this.tlpAdvancedSettings.ResumeLayout(false);
            this.tlpAdvancedSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NorraLio.Lib.UserControls.InformationPanel infoItIsNotRecommended;

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbAllowAutoAdjustSymbolNames;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSymbolNameMappingShortView;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnEditSymbolNameMapping;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbManualSymbolNameManagement;
        private System.Windows.Forms.FlowLayoutPanel flpPrefix;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbAddPrefix;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblPrefix;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblPrefixFromSymolNameOfCopiedOrders;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox tbPrefix;
        private System.Windows.Forms.FlowLayoutPanel flpSuffix;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbAddSuffix;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSuffix;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSuffixFromSymolNameOfCopiedOrders;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox tbSuffix;
        private NorraLio.Lib.UserControls.InformationPanel infoManualSymbolNameManagementNotice;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSlippageHeader;
        private System.Windows.Forms.FlowLayoutPanel flpSlippage;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupSlippage;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblSlippagePips;
        private System.Windows.Forms.FlowLayoutPanel flpMaxNumberOfTries;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblMaxNumberOfTriesHeader;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nupMaxNumberOfTries;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblMaxNumberOfTriesPips;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbShowInfoLabelsOnChart;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbWriteAdvancedLogs;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbSymbolNameMapping;
        private System.Windows.Forms.Panel pnlFixedSizeBottom;
        private System.Windows.Forms.Panel pnlFixedSizeTop;
        private System.Windows.Forms.TableLayoutPanel tlpAdvancedSettings;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnPref;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnSuff;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnLog;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnAutoAdjusting;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon hlpIcnLabels;
        private NorraLio.Lib.UserControls.InformationPanel infoAdvancedLog;
    }
}
