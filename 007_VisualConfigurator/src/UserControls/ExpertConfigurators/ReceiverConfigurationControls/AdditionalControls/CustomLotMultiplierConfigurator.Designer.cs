namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls {
    using NorraLio.Lib.LocalizableControls;

    using NorraLio.Lib.LocalizableControls.NewStyleControls;

    using NorraLio.Lib.UserControls;

    public partial class CustomLotMultiplierConfigurator : System.Windows.Forms.UserControl, IEaConfigurationPage
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLotMultiplierConfigurator));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTestSettings = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.gbCustomLotManagement = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox();
            this.flpOptionsAndTest = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpLotManagementOptions = new System.Windows.Forms.TableLayoutPanel();
            this.flpProportional = new System.Windows.Forms.FlowLayoutPanel();
            this.flpProportionalSelector = new System.Windows.Forms.FlowLayoutPanel();
            this.rbAutoAdjustEquity = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.flpProportionalMultiplier = new System.Windows.Forms.FlowLayoutPanel();
            this.cbMultiplyProportionalLotBy = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox();
            this.nudProportionalLotMultiplier = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.flpRisk = new System.Windows.Forms.FlowLayoutPanel();
            this.flpEnableRisk = new System.Windows.Forms.FlowLayoutPanel();
            this.rbUseRiskManagement = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.flpRiskParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRisk1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.nudRiskPercentageValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDownPercentage();
            this.lblRisk2 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.pnlRiskManagementNotice = new InformationPanel();
            this.flpFixedLot = new System.Windows.Forms.FlowLayoutPanel();
            this.rbUseFixedLot = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.nudFixedLotValue = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.flpLotMultiplier = new System.Windows.Forms.FlowLayoutPanel();
            this.rbMultiplySourceLot = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.nudLotMultiplier = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown();
            this.tlpTestSettings = new System.Windows.Forms.TableLayoutPanel();
            this.panelMasterAccEquity = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSourceEquity = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbMasterAccEquity = new NorraLio.Lib.UserControls.NumericTextbox();
            this.lblInUsd1 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.panelStopLoss = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStopLossHeader = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbStopLoss = new NorraLio.Lib.UserControls.NumericTextbox();
            this.helpIcon2 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.panelOriginalLotSize = new System.Windows.Forms.FlowLayoutPanel();
            this.lblIsMasterAccountOpens = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbLotSize = new NorraLio.Lib.UserControls.NumericTextbox();
            this.panelMasterAccSize = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMasterAccSize = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbMasterAccSize = new NorraLio.Lib.UserControls.NumericTextbox();
            this.lblInUSDEquivalent2 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.panelSlaveAccSize = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSlaveAccSize = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbSlaveAccSize = new NorraLio.Lib.UserControls.NumericTextbox();
            this.lblInUSDEquivalent1 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.panelSlaveAccEquity = new System.Windows.Forms.FlowLayoutPanel();
            this.lblReceiverAccEquity = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbSlaveEquity = new NorraLio.Lib.UserControls.NumericTextbox();
            this.lblInUSD2 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.linkHideTest = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel();
            this.lblTestParametersHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblTestHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.panelSlaveAccountWillOpen = new System.Windows.Forms.FlowLayoutPanel();
            this.lblThenSlaveWillOpen = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.lblNumberOfLots = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.newStyleLabel1 = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblLots = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.lblTestResultHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.panelCurPainLotSize = new System.Windows.Forms.FlowLayoutPanel();
            this.localizableLabel1 = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.ntbPairLotSize = new NorraLio.Lib.UserControls.NumericTextbox();
            this.panelXxxUsd = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblXxxUsd = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.helpIconCurrPair = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.gbCustomLotManagement.SuspendLayout();
            this.flpOptionsAndTest.SuspendLayout();
            this.tlpLotManagementOptions.SuspendLayout();
            this.flpProportional.SuspendLayout();
            this.flpProportionalSelector.SuspendLayout();
            this.flpProportionalMultiplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProportionalLotMultiplier)).BeginInit();
            this.flpRisk.SuspendLayout();
            this.flpEnableRisk.SuspendLayout();
            this.flpRiskParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRiskPercentageValue)).BeginInit();
            this.flpFixedLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFixedLotValue)).BeginInit();
            this.flpLotMultiplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotMultiplier)).BeginInit();
            this.tlpTestSettings.SuspendLayout();
            this.panelMasterAccEquity.SuspendLayout();
            this.panelStopLoss.SuspendLayout();
            this.panelOriginalLotSize.SuspendLayout();
            this.panelMasterAccSize.SuspendLayout();
            this.panelSlaveAccSize.SuspendLayout();
            this.panelSlaveAccEquity.SuspendLayout();
            this.panelSlaveAccountWillOpen.SuspendLayout();
            this.panelCurPainLotSize.SuspendLayout();
            this.panelXxxUsd.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTestSettings
            // 
            this.btnTestSettings.BackColor = System.Drawing.Color.White;
            this.btnTestSettings.BackgroundColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.btnTestSettings.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btnTestSettings.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnTestSettings.BaseText = "Click to see examples";
            this.btnTestSettings.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btnTestSettings.DefaultValue = "Click to see examples";
            this.btnTestSettings.DrawBorders = true;
            this.btnTestSettings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnTestSettings.ForeColor = System.Drawing.Color.Black;
            this.btnTestSettings.LocalizeID = 483;
            this.btnTestSettings.Location = new System.Drawing.Point(507, 118);
            this.btnTestSettings.Margin = new System.Windows.Forms.Padding(0, 100, 0, 0);
            this.btnTestSettings.Name = "btnTestSettings";
            this.btnTestSettings.Size = new System.Drawing.Size(85, 89);
            this.btnTestSettings.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnTestSettings, "Use this button to check custom lot multipler settings.");
            this.btnTestSettings.Click += new System.EventHandler(this.btnTestSettings_Click);
            // 
            // gbCustomLotManagement
            // 
            this.gbCustomLotManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCustomLotManagement.AutoSize = true;
            this.gbCustomLotManagement.BackColor = System.Drawing.Color.White;
            this.gbCustomLotManagement.BaseText = "Custom lot/risk management options";
            this.gbCustomLotManagement.Controls.Add(this.flpOptionsAndTest);
            this.gbCustomLotManagement.DefaultValue = "Custom lot/risk management options";
            this.gbCustomLotManagement.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbCustomLotManagement.LocalizeID = 474;
            this.gbCustomLotManagement.Location = new System.Drawing.Point(0, 0);
            this.gbCustomLotManagement.Name = "gbCustomLotManagement";
            this.gbCustomLotManagement.Size = new System.Drawing.Size(769, 484);
            this.gbCustomLotManagement.TabIndex = 7;
            this.gbCustomLotManagement.TabStop = false;
            // 
            // flpOptionsAndTest
            // 
            this.flpOptionsAndTest.AutoSize = true;
            this.flpOptionsAndTest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpOptionsAndTest.Controls.Add(this.tlpLotManagementOptions);
            this.flpOptionsAndTest.Controls.Add(this.tlpTestSettings);
            this.flpOptionsAndTest.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.flpOptionsAndTest.Location = new System.Drawing.Point(13, 18);
            this.flpOptionsAndTest.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flpOptionsAndTest.Name = "flpOptionsAndTest";
            this.flpOptionsAndTest.Size = new System.Drawing.Size(750, 445);
            this.flpOptionsAndTest.TabIndex = 13;
            // 
            // tlpLotManagementOptions
            // 
            this.tlpLotManagementOptions.AutoScroll = true;
            this.tlpLotManagementOptions.AutoSize = true;
            this.tlpLotManagementOptions.ColumnCount = 1;
            this.tlpLotManagementOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLotManagementOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLotManagementOptions.Controls.Add(this.flpProportional, 0, 1);
            this.tlpLotManagementOptions.Controls.Add(this.flpRisk, 0, 3);
            this.tlpLotManagementOptions.Controls.Add(this.flpFixedLot, 0, 2);
            this.tlpLotManagementOptions.Controls.Add(this.flpLotMultiplier, 0, 0);
            this.tlpLotManagementOptions.Location = new System.Drawing.Point(3, 3);
            this.tlpLotManagementOptions.Name = "tlpLotManagementOptions";
            this.tlpLotManagementOptions.RowCount = 4;
            this.tlpLotManagementOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLotManagementOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLotManagementOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLotManagementOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLotManagementOptions.Size = new System.Drawing.Size(485, 304);
            this.tlpLotManagementOptions.TabIndex = 11;
            // 
            // flpProportional
            // 
            this.flpProportional.AutoSize = true;
            this.flpProportional.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpProportional.Controls.Add(this.flpProportionalSelector);
            this.flpProportional.Controls.Add(this.flpProportionalMultiplier);
            this.flpProportional.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpProportional.Location = new System.Drawing.Point(0, 37);
            this.flpProportional.Margin = new System.Windows.Forms.Padding(0);
            this.flpProportional.Name = "flpProportional";
            this.flpProportional.Size = new System.Drawing.Size(431, 79);
            this.flpProportional.TabIndex = 11;
            // 
            // flpProportionalSelector
            // 
            this.flpProportionalSelector.AutoSize = true;
            this.flpProportionalSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpProportionalSelector.Controls.Add(this.rbAutoAdjustEquity);
            this.flpProportionalSelector.Location = new System.Drawing.Point(6, 3);
            this.flpProportionalSelector.Margin = new System.Windows.Forms.Padding(6, 3, 6, 0);
            this.flpProportionalSelector.Name = "flpProportionalSelector";
            this.flpProportionalSelector.Size = new System.Drawing.Size(419, 36);
            this.flpProportionalSelector.TabIndex = 2;
            // 
            // rbAutoAdjustEquity
            // 
            this.rbAutoAdjustEquity.AutoCheck = false;
            this.rbAutoAdjustEquity.AutoSize = true;
            this.rbAutoAdjustEquity.BaseText = "Proportional lot based on Source/Receiver Equity ratio.";
            this.rbAutoAdjustEquity.DefaultValue = "Proportional lot based on Source/Receiver Equity ratio.";
            this.rbAutoAdjustEquity.GroupName = "CustomLotManagement";
            this.rbAutoAdjustEquity.LocalizeID = 476;
            this.rbAutoAdjustEquity.Location = new System.Drawing.Point(6, 8);
            this.rbAutoAdjustEquity.Margin = new System.Windows.Forms.Padding(6, 8, 6, 3);
            this.rbAutoAdjustEquity.Name = "rbAutoAdjustEquity";
            this.rbAutoAdjustEquity.Size = new System.Drawing.Size(407, 25);
            this.rbAutoAdjustEquity.TabIndex = 5;
            this.rbAutoAdjustEquity.TabStop = true;
            this.rbAutoAdjustEquity.UseVisualStyleBackColor = true;
            this.rbAutoAdjustEquity.CheckedChanged += new System.EventHandler(this.ProportionalLotCheckedChanged);
            // 
            // flpProportionalMultiplier
            // 
            this.flpProportionalMultiplier.AutoSize = true;
            this.flpProportionalMultiplier.Controls.Add(this.cbMultiplyProportionalLotBy);
            this.flpProportionalMultiplier.Controls.Add(this.nudProportionalLotMultiplier);
            this.flpProportionalMultiplier.Enabled = false;
            this.flpProportionalMultiplier.Location = new System.Drawing.Point(6, 39);
            this.flpProportionalMultiplier.Margin = new System.Windows.Forms.Padding(6, 0, 6, 3);
            this.flpProportionalMultiplier.Name = "flpProportionalMultiplier";
            this.flpProportionalMultiplier.Size = new System.Drawing.Size(326, 37);
            this.flpProportionalMultiplier.TabIndex = 1;
            // 
            // cbMultiplyProportionalLotBy
            // 
            this.cbMultiplyProportionalLotBy.AutoSize = true;
            this.cbMultiplyProportionalLotBy.BaseText = "And multiply the result by";
            this.cbMultiplyProportionalLotBy.DefaultValue = "And multiply the result by";
            this.cbMultiplyProportionalLotBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbMultiplyProportionalLotBy.LocalizeID = 477;
            this.cbMultiplyProportionalLotBy.Location = new System.Drawing.Point(6, 0);
            this.cbMultiplyProportionalLotBy.Margin = new System.Windows.Forms.Padding(6, 0, 0, 8);
            this.cbMultiplyProportionalLotBy.Name = "cbMultiplyProportionalLotBy";
            this.cbMultiplyProportionalLotBy.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.cbMultiplyProportionalLotBy.Size = new System.Drawing.Size(243, 29);
            this.cbMultiplyProportionalLotBy.TabIndex = 8;
            this.cbMultiplyProportionalLotBy.UseVisualStyleBackColor = true;
            // 
            // nudProportionalLotMultiplier
            // 
            this.nudProportionalLotMultiplier.DecimalPlaces = 2;
            this.nudProportionalLotMultiplier.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudProportionalLotMultiplier.Location = new System.Drawing.Point(249, 0);
            this.nudProportionalLotMultiplier.Margin = new System.Windows.Forms.Padding(0, 0, 6, 8);
            this.nudProportionalLotMultiplier.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudProportionalLotMultiplier.Name = "nudProportionalLotMultiplier";
            this.nudProportionalLotMultiplier.Size = new System.Drawing.Size(71, 29);
            this.nudProportionalLotMultiplier.TabIndex = 10;
            this.nudProportionalLotMultiplier.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flpRisk
            // 
            this.flpRisk.AutoSize = true;
            this.flpRisk.Controls.Add(this.flpEnableRisk);
            this.flpRisk.Controls.Add(this.flpRiskParameters);
            this.flpRisk.Controls.Add(this.pnlRiskManagementNotice);
            this.flpRisk.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRisk.Location = new System.Drawing.Point(0, 167);
            this.flpRisk.Margin = new System.Windows.Forms.Padding(0);
            this.flpRisk.Name = "flpRisk";
            this.flpRisk.Size = new System.Drawing.Size(485, 137);
            this.flpRisk.TabIndex = 13;
            // 
            // flpEnableRisk
            // 
            this.flpEnableRisk.AutoSize = true;
            this.flpEnableRisk.Controls.Add(this.rbUseRiskManagement);
            this.flpEnableRisk.Location = new System.Drawing.Point(6, 3);
            this.flpEnableRisk.Margin = new System.Windows.Forms.Padding(6, 3, 6, 0);
            this.flpEnableRisk.Name = "flpEnableRisk";
            this.flpEnableRisk.Size = new System.Drawing.Size(322, 36);
            this.flpEnableRisk.TabIndex = 0;
            // 
            // rbUseRiskManagement
            // 
            this.rbUseRiskManagement.AutoCheck = false;
            this.rbUseRiskManagement.AutoSize = true;
            this.rbUseRiskManagement.BaseText = "Use risk management based on Stop Loss";
            this.rbUseRiskManagement.DefaultValue = "Use risk management based on Stop Loss";
            this.rbUseRiskManagement.GroupName = "CustomLotManagement";
            this.rbUseRiskManagement.LocalizeID = 479;
            this.rbUseRiskManagement.Location = new System.Drawing.Point(6, 8);
            this.rbUseRiskManagement.Margin = new System.Windows.Forms.Padding(6, 8, 0, 3);
            this.rbUseRiskManagement.Name = "rbUseRiskManagement";
            this.rbUseRiskManagement.Size = new System.Drawing.Size(316, 25);
            this.rbUseRiskManagement.TabIndex = 7;
            this.rbUseRiskManagement.TabStop = true;
            this.rbUseRiskManagement.UseVisualStyleBackColor = true;
            this.rbUseRiskManagement.CheckedChanged += new System.EventHandler(this.UseRiskManagementCheckedChanged);
            // 
            // flpRiskParameters
            // 
            this.flpRiskParameters.AutoSize = true;
            this.flpRiskParameters.Controls.Add(this.lblRisk1);
            this.flpRiskParameters.Controls.Add(this.nudRiskPercentageValue);
            this.flpRiskParameters.Controls.Add(this.lblRisk2);
            this.flpRiskParameters.Location = new System.Drawing.Point(6, 39);
            this.flpRiskParameters.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.flpRiskParameters.Name = "flpRiskParameters";
            this.flpRiskParameters.Size = new System.Drawing.Size(444, 29);
            this.flpRiskParameters.TabIndex = 1;
            // 
            // lblRisk1
            // 
            this.lblRisk1.AutoSize = true;
            this.lblRisk1.BaseText = "Risk no more than ";
            this.lblRisk1.DefaultValue = "Risk no more than ";
            this.lblRisk1.LocalizeID = 480;
            this.lblRisk1.Location = new System.Drawing.Point(6, 2);
            this.lblRisk1.Margin = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.lblRisk1.Name = "lblRisk1";
            this.lblRisk1.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.lblRisk1.Size = new System.Drawing.Size(176, 21);
            this.lblRisk1.TabIndex = 0;
            this.lblRisk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRisk1.Click += new System.EventHandler(this.nupRiskPercentage_Enter);
            // 
            // nudRiskPercentageValue
            // 
            this.nudRiskPercentageValue.DecimalPlaces = 2;
            this.nudRiskPercentageValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRiskPercentageValue.Location = new System.Drawing.Point(182, 0);
            this.nudRiskPercentageValue.Margin = new System.Windows.Forms.Padding(0);
            this.nudRiskPercentageValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRiskPercentageValue.Name = "nudRiskPercentageValue";
            this.nudRiskPercentageValue.Size = new System.Drawing.Size(86, 29);
            this.nudRiskPercentageValue.TabIndex = 11;
            this.nudRiskPercentageValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRiskPercentageValue.ValueChanged += new System.EventHandler(this.nupRiskPercentage_ValueChanged);
            this.nudRiskPercentageValue.Enter += new System.EventHandler(this.nupRiskPercentage_Enter);
            // 
            // lblRisk2
            // 
            this.lblRisk2.AutoSize = true;
            this.lblRisk2.BaseText = "of Equity per one order";
            this.lblRisk2.DefaultValue = "of Equity per one order";
            this.lblRisk2.LocalizeID = 481;
            this.lblRisk2.Location = new System.Drawing.Point(268, 2);
            this.lblRisk2.Margin = new System.Windows.Forms.Padding(0, 2, 6, 0);
            this.lblRisk2.Name = "lblRisk2";
            this.lblRisk2.Size = new System.Drawing.Size(170, 21);
            this.lblRisk2.TabIndex = 12;
            this.lblRisk2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRisk2.Click += new System.EventHandler(this.nupRiskPercentage_Enter);
            // 
            // pnlRiskManagementNotice
            // 
            this.pnlRiskManagementNotice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlRiskManagementNotice.DefaultValue = "Risk management will work only if Stop Loss level is set. If Stop Loss is not set " +
                "then order will be opened with minimal lot allowed by your broker.";
            this.pnlRiskManagementNotice.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlRiskManagementNotice.LocalizeID = 482;
            this.pnlRiskManagementNotice.Location = new System.Drawing.Point(4, 73);
            this.pnlRiskManagementNotice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlRiskManagementNotice.Name = "pnlRiskManagementNotice";
            this.pnlRiskManagementNotice.Size = new System.Drawing.Size(477, 59);
            this.pnlRiskManagementNotice.TabIndex = 2;
            this.pnlRiskManagementNotice.Visible = false;
            // 
            // flpFixedLot
            // 
            this.flpFixedLot.AutoSize = true;
            this.flpFixedLot.Controls.Add(this.rbUseFixedLot);
            this.flpFixedLot.Controls.Add(this.nudFixedLotValue);
            this.flpFixedLot.Location = new System.Drawing.Point(6, 119);
            this.flpFixedLot.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.flpFixedLot.Name = "flpFixedLot";
            this.flpFixedLot.Size = new System.Drawing.Size(392, 45);
            this.flpFixedLot.TabIndex = 12;
            // 
            // rbUseFixedLot
            // 
            this.rbUseFixedLot.AutoCheck = false;
            this.rbUseFixedLot.AutoSize = true;
            this.rbUseFixedLot.BaseText = "Always use fixed lot for copied orders:";
            this.rbUseFixedLot.DefaultValue = "Always use fixed lot for copied orders:";
            this.rbUseFixedLot.GroupName = "CustomLotManagement";
            this.rbUseFixedLot.LocalizeID = 478;
            this.rbUseFixedLot.Location = new System.Drawing.Point(6, 8);
            this.rbUseFixedLot.Margin = new System.Windows.Forms.Padding(6, 8, 0, 8);
            this.rbUseFixedLot.Name = "rbUseFixedLot";
            this.rbUseFixedLot.Size = new System.Drawing.Size(290, 25);
            this.rbUseFixedLot.TabIndex = 6;
            this.rbUseFixedLot.TabStop = true;
            this.rbUseFixedLot.UseVisualStyleBackColor = true;
            this.rbUseFixedLot.CheckedChanged += new System.EventHandler(this.UseFixedLotCheckedChanged);
            // 
            // nudFixedLotValue
            // 
            this.nudFixedLotValue.DecimalPlaces = 2;
            this.nudFixedLotValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudFixedLotValue.Location = new System.Drawing.Point(296, 8);
            this.nudFixedLotValue.Margin = new System.Windows.Forms.Padding(0, 8, 6, 8);
            this.nudFixedLotValue.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudFixedLotValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFixedLotValue.Name = "nudFixedLotValue";
            this.nudFixedLotValue.Size = new System.Drawing.Size(90, 29);
            this.nudFixedLotValue.TabIndex = 10;
            this.nudFixedLotValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudFixedLotValue.ValueChanged += new System.EventHandler(this.nudFixedLotValue_ValueChanged);
            this.nudFixedLotValue.Enter += new System.EventHandler(this.nudFixedLotValue_Enter);
            // 
            // flpLotMultiplier
            // 
            this.flpLotMultiplier.AutoSize = true;
            this.flpLotMultiplier.Controls.Add(this.rbMultiplySourceLot);
            this.flpLotMultiplier.Controls.Add(this.nudLotMultiplier);
            this.flpLotMultiplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpLotMultiplier.Location = new System.Drawing.Point(6, 0);
            this.flpLotMultiplier.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.flpLotMultiplier.Name = "flpLotMultiplier";
            this.flpLotMultiplier.Size = new System.Drawing.Size(479, 37);
            this.flpLotMultiplier.TabIndex = 10;
            // 
            // rbMultiplySourceLot
            // 
            this.rbMultiplySourceLot.AutoSize = true;
            this.rbMultiplySourceLot.BaseText = "Multiply lot size from Source account by:";
            this.rbMultiplySourceLot.DefaultValue = "Multiply lot size from Source account by:";
            this.rbMultiplySourceLot.GroupName = "CustomLotManagement";
            this.rbMultiplySourceLot.LocalizeID = 475;
            this.rbMultiplySourceLot.Location = new System.Drawing.Point(6, 0);
            this.rbMultiplySourceLot.Margin = new System.Windows.Forms.Padding(6, 0, 0, 8);
            this.rbMultiplySourceLot.Name = "rbMultiplySourceLot";
            this.rbMultiplySourceLot.Size = new System.Drawing.Size(309, 25);
            this.rbMultiplySourceLot.TabIndex = 4;
            this.rbMultiplySourceLot.TabStop = true;
            this.rbMultiplySourceLot.UseVisualStyleBackColor = true;
            this.rbMultiplySourceLot.CheckedChanged += new System.EventHandler(this.UseLotMultiplierCheckedChanged);
            // 
            // nudLotMultiplier
            // 
            this.nudLotMultiplier.DecimalPlaces = 2;
            this.nudLotMultiplier.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLotMultiplier.Location = new System.Drawing.Point(321, 0);
            this.nudLotMultiplier.Margin = new System.Windows.Forms.Padding(6, 0, 6, 8);
            this.nudLotMultiplier.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudLotMultiplier.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudLotMultiplier.Name = "nudLotMultiplier";
            this.nudLotMultiplier.Size = new System.Drawing.Size(90, 29);
            this.nudLotMultiplier.TabIndex = 9;
            this.nudLotMultiplier.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLotMultiplier.ValueChanged += new System.EventHandler(this.nudLotMultiplier_ValueChanged);
            this.nudLotMultiplier.Enter += new System.EventHandler(this.nudLotMultiplier_Enter);
            // 
            // tlpTestSettings
            // 
            this.tlpTestSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tlpTestSettings.ColumnCount = 1;
            this.tlpTestSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTestSettings.Controls.Add(this.panelMasterAccEquity, 0, 6);
            this.tlpTestSettings.Controls.Add(this.panelStopLoss, 0, 9);
            this.tlpTestSettings.Controls.Add(this.panelOriginalLotSize, 0, 8);
            this.tlpTestSettings.Controls.Add(this.panelMasterAccSize, 0, 4);
            this.tlpTestSettings.Controls.Add(this.panelSlaveAccSize, 0, 5);
            this.tlpTestSettings.Controls.Add(this.panelSlaveAccEquity, 0, 7);
            this.tlpTestSettings.Controls.Add(this.linkHideTest, 0, 1);
            this.tlpTestSettings.Controls.Add(this.lblTestParametersHeader, 0, 3);
            this.tlpTestSettings.Controls.Add(this.lblTestHeader, 0, 0);
            this.tlpTestSettings.Controls.Add(this.panelSlaveAccountWillOpen, 0, 12);
            this.tlpTestSettings.Controls.Add(this.lblTestResultHeader, 0, 11);
            this.tlpTestSettings.Controls.Add(this.panelCurPainLotSize, 0, 10);
            this.tlpTestSettings.Controls.Add(this.panelXxxUsd, 0, 2);
            this.tlpTestSettings.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tlpTestSettings.Location = new System.Drawing.Point(491, 0);
            this.tlpTestSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTestSettings.Name = "tlpTestSettings";
            this.tlpTestSettings.RowCount = 13;
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpTestSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTestSettings.Size = new System.Drawing.Size(259, 445);
            this.tlpTestSettings.TabIndex = 37;
            this.tlpTestSettings.Visible = false;
            // 
            // panelMasterAccEquity
            // 
            this.panelMasterAccEquity.AutoSize = true;
            this.panelMasterAccEquity.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMasterAccEquity.Controls.Add(this.lblSourceEquity);
            this.panelMasterAccEquity.Controls.Add(this.ntbMasterAccEquity);
            this.panelMasterAccEquity.Controls.Add(this.lblInUsd1);
            this.panelMasterAccEquity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMasterAccEquity.Location = new System.Drawing.Point(3, 213);
            this.panelMasterAccEquity.Name = "panelMasterAccEquity";
            this.panelMasterAccEquity.Size = new System.Drawing.Size(253, 40);
            this.panelMasterAccEquity.TabIndex = 18;
            this.panelMasterAccEquity.Visible = false;
            // 
            // lblSourceEquity
            // 
            this.lblSourceEquity.AutoSize = true;
            this.lblSourceEquity.BaseText = "Source account Equity:";
            this.lblSourceEquity.DefaultValue = "Source account Equity:";
            this.lblSourceEquity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSourceEquity.LocalizeID = 491;
            this.lblSourceEquity.Location = new System.Drawing.Point(3, 0);
            this.lblSourceEquity.Name = "lblSourceEquity";
            this.lblSourceEquity.Size = new System.Drawing.Size(147, 25);
            this.lblSourceEquity.TabIndex = 0;
            this.lblSourceEquity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSourceEquity.Click += new System.EventHandler(this.localizableLabel3_Click);
            // 
            // ntbMasterAccEquity
            // 
            this.ntbMasterAccEquity.DigitCount = 2;
            this.ntbMasterAccEquity.Location = new System.Drawing.Point(153, 0);
            this.ntbMasterAccEquity.Margin = new System.Windows.Forms.Padding(0);
            this.ntbMasterAccEquity.MaximumValue = 999999999999999D;
            this.ntbMasterAccEquity.MinimumValue = 1D;
            this.ntbMasterAccEquity.Name = "ntbMasterAccEquity";
            this.ntbMasterAccEquity.Size = new System.Drawing.Size(46, 25);
            this.ntbMasterAccEquity.TabIndex = 2;
            this.ntbMasterAccEquity.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // lblInUsd1
            // 
            this.lblInUsd1.AutoSize = true;
            this.lblInUsd1.BaseText = "(in USD equivalent)";
            this.lblInUsd1.DefaultValue = "(in USD equivalent)";
            this.lblInUsd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInUsd1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInUsd1.LocalizeID = 489;
            this.lblInUsd1.Location = new System.Drawing.Point(3, 25);
            this.lblInUsd1.Name = "lblInUsd1";
            this.lblInUsd1.Size = new System.Drawing.Size(108, 15);
            this.lblInUsd1.TabIndex = 33;
            this.lblInUsd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInUsd1.Click += new System.EventHandler(this.localizableLabel3_Click);
            // 
            // panelStopLoss
            // 
            this.panelStopLoss.AutoSize = true;
            this.panelStopLoss.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelStopLoss.Controls.Add(this.lblStopLossHeader);
            this.panelStopLoss.Controls.Add(this.ntbStopLoss);
            this.panelStopLoss.Controls.Add(this.helpIcon2);
            this.panelStopLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStopLoss.Location = new System.Drawing.Point(3, 336);
            this.panelStopLoss.Name = "panelStopLoss";
            this.panelStopLoss.Size = new System.Drawing.Size(253, 25);
            this.panelStopLoss.TabIndex = 17;
            this.panelStopLoss.Visible = false;
            // 
            // lblStopLossHeader
            // 
            this.lblStopLossHeader.AutoSize = true;
            this.lblStopLossHeader.BaseText = "Stop Loss in pips";
            this.lblStopLossHeader.DefaultValue = "Stop Loss in pips";
            this.lblStopLossHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStopLossHeader.LocalizeID = 120;
            this.lblStopLossHeader.Location = new System.Drawing.Point(3, 0);
            this.lblStopLossHeader.Name = "lblStopLossHeader";
            this.lblStopLossHeader.Size = new System.Drawing.Size(112, 25);
            this.lblStopLossHeader.TabIndex = 0;
            this.lblStopLossHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStopLossHeader.Click += new System.EventHandler(this.localizableLabel2_Click);
            // 
            // ntbStopLoss
            // 
            this.ntbStopLoss.DigitCount = 0;
            this.ntbStopLoss.Location = new System.Drawing.Point(118, 0);
            this.ntbStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.ntbStopLoss.MaximumValue = 999999999999999D;
            this.ntbStopLoss.MinimumValue = 0D;
            this.ntbStopLoss.Name = "ntbStopLoss";
            this.ntbStopLoss.Size = new System.Drawing.Size(46, 25);
            this.ntbStopLoss.TabIndex = 3;
            this.ntbStopLoss.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // helpIcon2
            // 
            this.helpIcon2.AutoSize = true;
            this.helpIcon2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.helpIcon2.BaseText = "1 pip size is 0.0001 for non-JPY pairs and 0.01 for JPY pairs";
            this.helpIcon2.DefaultValue = "1 pip size is 0.0001 for non-JPY pairs and 0.01 for JPY pairs";
            this.helpIcon2.LocalizeID = 497;
            this.helpIcon2.Location = new System.Drawing.Point(164, 0);
            this.helpIcon2.Margin = new System.Windows.Forms.Padding(0);
            this.helpIcon2.MaximumSize = new System.Drawing.Size(23, 23);
            this.helpIcon2.MinimumSize = new System.Drawing.Size(23, 23);
            this.helpIcon2.Name = "helpIcon2";
            this.helpIcon2.ShowDefaultMessage = true;
            this.helpIcon2.Size = new System.Drawing.Size(23, 23);
            this.helpIcon2.TabIndex = 2;
            this.helpIcon2.TooltipMessage = "1 pip size is 0.0001 for non-JPY pairs and 0.01 for JPY pairs";
            // 
            // panelOriginalLotSize
            // 
            this.panelOriginalLotSize.AutoSize = true;
            this.panelOriginalLotSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOriginalLotSize.Controls.Add(this.lblIsMasterAccountOpens);
            this.panelOriginalLotSize.Controls.Add(this.ntbLotSize);
            this.panelOriginalLotSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOriginalLotSize.Location = new System.Drawing.Point(3, 305);
            this.panelOriginalLotSize.Name = "panelOriginalLotSize";
            this.panelOriginalLotSize.Size = new System.Drawing.Size(253, 25);
            this.panelOriginalLotSize.TabIndex = 37;
            this.panelOriginalLotSize.Visible = false;
            // 
            // lblIsMasterAccountOpens
            // 
            this.lblIsMasterAccountOpens.AutoSize = true;
            this.lblIsMasterAccountOpens.BaseText = "Original lot on Source acc.:";
            this.lblIsMasterAccountOpens.DefaultValue = "Original lot on Source acc.:";
            this.lblIsMasterAccountOpens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIsMasterAccountOpens.LocalizeID = 493;
            this.lblIsMasterAccountOpens.Location = new System.Drawing.Point(3, 0);
            this.lblIsMasterAccountOpens.Name = "lblIsMasterAccountOpens";
            this.lblIsMasterAccountOpens.Size = new System.Drawing.Size(171, 25);
            this.lblIsMasterAccountOpens.TabIndex = 25;
            this.lblIsMasterAccountOpens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIsMasterAccountOpens.Click += new System.EventHandler(this.lblIsMasterAccountOpens_Click);
            // 
            // ntbLotSize
            // 
            this.ntbLotSize.DigitCount = 2;
            this.ntbLotSize.Location = new System.Drawing.Point(177, 0);
            this.ntbLotSize.Margin = new System.Windows.Forms.Padding(0);
            this.ntbLotSize.MaximumValue = 999D;
            this.ntbLotSize.MinimumValue = 0.01D;
            this.ntbLotSize.Name = "ntbLotSize";
            this.ntbLotSize.Size = new System.Drawing.Size(46, 25);
            this.ntbLotSize.TabIndex = 27;
            this.ntbLotSize.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // panelMasterAccSize
            // 
            this.panelMasterAccSize.AutoSize = true;
            this.panelMasterAccSize.Controls.Add(this.lblMasterAccSize);
            this.panelMasterAccSize.Controls.Add(this.ntbMasterAccSize);
            this.panelMasterAccSize.Controls.Add(this.lblInUSDEquivalent2);
            this.panelMasterAccSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMasterAccSize.Location = new System.Drawing.Point(3, 121);
            this.panelMasterAccSize.Name = "panelMasterAccSize";
            this.panelMasterAccSize.Size = new System.Drawing.Size(253, 40);
            this.panelMasterAccSize.TabIndex = 0;
            this.panelMasterAccSize.Visible = false;
            // 
            // lblMasterAccSize
            // 
            this.lblMasterAccSize.AutoSize = true;
            this.lblMasterAccSize.BaseText = "Source account Balance:";
            this.lblMasterAccSize.DefaultValue = "Source account Balance:";
            this.lblMasterAccSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMasterAccSize.LocalizeID = 488;
            this.lblMasterAccSize.Location = new System.Drawing.Point(3, 0);
            this.lblMasterAccSize.Name = "lblMasterAccSize";
            this.lblMasterAccSize.Size = new System.Drawing.Size(155, 25);
            this.lblMasterAccSize.TabIndex = 30;
            this.lblMasterAccSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ntbMasterAccSize
            // 
            this.ntbMasterAccSize.DigitCount = 2;
            this.ntbMasterAccSize.Location = new System.Drawing.Point(161, 0);
            this.ntbMasterAccSize.Margin = new System.Windows.Forms.Padding(0);
            this.ntbMasterAccSize.MaximumValue = 999999999999999D;
            this.ntbMasterAccSize.MinimumValue = 1D;
            this.ntbMasterAccSize.Name = "ntbMasterAccSize";
            this.ntbMasterAccSize.Size = new System.Drawing.Size(46, 25);
            this.ntbMasterAccSize.TabIndex = 33;
            this.ntbMasterAccSize.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // lblInUSDEquivalent2
            // 
            this.lblInUSDEquivalent2.AutoSize = true;
            this.lblInUSDEquivalent2.BaseText = "(in USD equivalent)";
            this.lblInUSDEquivalent2.DefaultValue = "(in USD equivalent)";
            this.lblInUSDEquivalent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInUSDEquivalent2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInUSDEquivalent2.LocalizeID = 489;
            this.lblInUSDEquivalent2.Location = new System.Drawing.Point(3, 25);
            this.lblInUSDEquivalent2.Name = "lblInUSDEquivalent2";
            this.lblInUSDEquivalent2.Size = new System.Drawing.Size(108, 15);
            this.lblInUSDEquivalent2.TabIndex = 32;
            this.lblInUSDEquivalent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSlaveAccSize
            // 
            this.panelSlaveAccSize.AutoSize = true;
            this.panelSlaveAccSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSlaveAccSize.Controls.Add(this.lblSlaveAccSize);
            this.panelSlaveAccSize.Controls.Add(this.ntbSlaveAccSize);
            this.panelSlaveAccSize.Controls.Add(this.lblInUSDEquivalent1);
            this.panelSlaveAccSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSlaveAccSize.Location = new System.Drawing.Point(3, 167);
            this.panelSlaveAccSize.Name = "panelSlaveAccSize";
            this.panelSlaveAccSize.Size = new System.Drawing.Size(253, 40);
            this.panelSlaveAccSize.TabIndex = 1;
            this.panelSlaveAccSize.Visible = false;
            // 
            // lblSlaveAccSize
            // 
            this.lblSlaveAccSize.AutoSize = true;
            this.lblSlaveAccSize.BaseText = "Receiver account Balance:";
            this.lblSlaveAccSize.DefaultValue = "Receiver account Balance:";
            this.lblSlaveAccSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSlaveAccSize.LocalizeID = 490;
            this.lblSlaveAccSize.Location = new System.Drawing.Point(3, 0);
            this.lblSlaveAccSize.Name = "lblSlaveAccSize";
            this.lblSlaveAccSize.Size = new System.Drawing.Size(164, 25);
            this.lblSlaveAccSize.TabIndex = 33;
            this.lblSlaveAccSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ntbSlaveAccSize
            // 
            this.ntbSlaveAccSize.DigitCount = 2;
            this.ntbSlaveAccSize.Location = new System.Drawing.Point(170, 0);
            this.ntbSlaveAccSize.Margin = new System.Windows.Forms.Padding(0);
            this.ntbSlaveAccSize.MaximumValue = 999999999999999D;
            this.ntbSlaveAccSize.MinimumValue = 1D;
            this.ntbSlaveAccSize.Name = "ntbSlaveAccSize";
            this.ntbSlaveAccSize.Size = new System.Drawing.Size(46, 25);
            this.ntbSlaveAccSize.TabIndex = 36;
            this.ntbSlaveAccSize.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // lblInUSDEquivalent1
            // 
            this.lblInUSDEquivalent1.AutoSize = true;
            this.lblInUSDEquivalent1.BaseText = "(in USD equivalent)";
            this.lblInUSDEquivalent1.DefaultValue = "(in USD equivalent)";
            this.lblInUSDEquivalent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInUSDEquivalent1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInUSDEquivalent1.LocalizeID = 489;
            this.lblInUSDEquivalent1.Location = new System.Drawing.Point(3, 25);
            this.lblInUSDEquivalent1.Name = "lblInUSDEquivalent1";
            this.lblInUSDEquivalent1.Size = new System.Drawing.Size(108, 15);
            this.lblInUSDEquivalent1.TabIndex = 35;
            this.lblInUSDEquivalent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSlaveAccEquity
            // 
            this.panelSlaveAccEquity.AutoSize = true;
            this.panelSlaveAccEquity.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSlaveAccEquity.Controls.Add(this.lblReceiverAccEquity);
            this.panelSlaveAccEquity.Controls.Add(this.ntbSlaveEquity);
            this.panelSlaveAccEquity.Controls.Add(this.lblInUSD2);
            this.panelSlaveAccEquity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSlaveAccEquity.Location = new System.Drawing.Point(3, 259);
            this.panelSlaveAccEquity.Name = "panelSlaveAccEquity";
            this.panelSlaveAccEquity.Size = new System.Drawing.Size(253, 40);
            this.panelSlaveAccEquity.TabIndex = 2;
            this.panelSlaveAccEquity.Visible = false;
            // 
            // lblReceiverAccEquity
            // 
            this.lblReceiverAccEquity.AutoSize = true;
            this.lblReceiverAccEquity.BaseText = "Receiver account Equity:";
            this.lblReceiverAccEquity.DefaultValue = "Receiver account Equity:";
            this.lblReceiverAccEquity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverAccEquity.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblReceiverAccEquity.LocalizeID = 492;
            this.lblReceiverAccEquity.Location = new System.Drawing.Point(3, 0);
            this.lblReceiverAccEquity.Name = "lblReceiverAccEquity";
            this.lblReceiverAccEquity.Size = new System.Drawing.Size(156, 25);
            this.lblReceiverAccEquity.TabIndex = 0;
            this.lblReceiverAccEquity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReceiverAccEquity.Click += new System.EventHandler(this.localizableLabel1_Click);
            // 
            // ntbSlaveEquity
            // 
            this.ntbSlaveEquity.DigitCount = 2;
            this.ntbSlaveEquity.Location = new System.Drawing.Point(162, 0);
            this.ntbSlaveEquity.Margin = new System.Windows.Forms.Padding(0);
            this.ntbSlaveEquity.MaximumValue = 999999999999999D;
            this.ntbSlaveEquity.MinimumValue = 1D;
            this.ntbSlaveEquity.Name = "ntbSlaveEquity";
            this.ntbSlaveEquity.Size = new System.Drawing.Size(46, 25);
            this.ntbSlaveEquity.TabIndex = 2;
            this.ntbSlaveEquity.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // lblInUSD2
            // 
            this.lblInUSD2.AutoSize = true;
            this.lblInUSD2.BaseText = "(in USD equivalent)";
            this.lblInUSD2.DefaultValue = "(in USD equivalent)";
            this.lblInUSD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInUSD2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInUSD2.LocalizeID = 489;
            this.lblInUSD2.Location = new System.Drawing.Point(3, 25);
            this.lblInUSD2.Name = "lblInUSD2";
            this.lblInUSD2.Size = new System.Drawing.Size(108, 15);
            this.lblInUSD2.TabIndex = 33;
            this.lblInUSD2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkHideTest
            // 
            this.linkHideTest.AutoSize = true;
            this.linkHideTest.BaseText = "Hide Test";
            this.linkHideTest.DefaultValue = "Hide Test";
            this.linkHideTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkHideTest.LocalizeID = 485;
            this.linkHideTest.Location = new System.Drawing.Point(3, 40);
            this.linkHideTest.Name = "linkHideTest";
            this.linkHideTest.Size = new System.Drawing.Size(253, 19);
            this.linkHideTest.TabIndex = 39;
            this.linkHideTest.TabStop = true;
            this.linkHideTest.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkHideTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newStyleLinkLabel1_LinkClicked);
            // 
            // lblTestParametersHeader
            // 
            this.lblTestParametersHeader.AutoSize = true;
            this.lblTestParametersHeader.BaseText = "Test parameters:";
            this.lblTestParametersHeader.DefaultValue = "Test parameters:";
            this.lblTestParametersHeader.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTestParametersHeader.LocalizeID = 487;
            this.lblTestParametersHeader.Location = new System.Drawing.Point(3, 98);
            this.lblTestParametersHeader.Name = "lblTestParametersHeader";
            this.lblTestParametersHeader.Size = new System.Drawing.Size(126, 20);
            this.lblTestParametersHeader.TabIndex = 40;
            this.lblTestParametersHeader.Visible = false;
            // 
            // lblTestHeader
            // 
            this.lblTestHeader.BaseText = "Here you can test what lot size will be copied to this Receiver account.";
            this.lblTestHeader.DefaultValue = "Here you can test what lot size will be copied to this Receiver account.";
            this.lblTestHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTestHeader.LocalizeID = 484;
            this.lblTestHeader.Location = new System.Drawing.Point(3, 0);
            this.lblTestHeader.Name = "lblTestHeader";
            this.lblTestHeader.Size = new System.Drawing.Size(253, 40);
            this.lblTestHeader.TabIndex = 38;
            this.lblTestHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSlaveAccountWillOpen
            // 
            this.panelSlaveAccountWillOpen.AutoSize = true;
            this.panelSlaveAccountWillOpen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSlaveAccountWillOpen.Controls.Add(this.lblThenSlaveWillOpen);
            this.panelSlaveAccountWillOpen.Controls.Add(this.lblNumberOfLots);
            this.panelSlaveAccountWillOpen.Controls.Add(this.newStyleLabel1);
            this.panelSlaveAccountWillOpen.Controls.Add(this.lblLots);
            this.panelSlaveAccountWillOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSlaveAccountWillOpen.Location = new System.Drawing.Point(3, 418);
            this.panelSlaveAccountWillOpen.Name = "panelSlaveAccountWillOpen";
            this.panelSlaveAccountWillOpen.Size = new System.Drawing.Size(253, 40);
            this.panelSlaveAccountWillOpen.TabIndex = 17;
            this.panelSlaveAccountWillOpen.Visible = false;
            // 
            // lblThenSlaveWillOpen
            // 
            this.lblThenSlaveWillOpen.AutoSize = true;
            this.lblThenSlaveWillOpen.BaseText = "Order with";
            this.lblThenSlaveWillOpen.DefaultValue = "Order with";
            this.lblThenSlaveWillOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblThenSlaveWillOpen.LocalizeID = 121;
            this.lblThenSlaveWillOpen.Location = new System.Drawing.Point(3, 0);
            this.lblThenSlaveWillOpen.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblThenSlaveWillOpen.Name = "lblThenSlaveWillOpen";
            this.lblThenSlaveWillOpen.Size = new System.Drawing.Size(75, 21);
            this.lblThenSlaveWillOpen.TabIndex = 27;
            this.lblThenSlaveWillOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumberOfLots
            // 
            this.lblNumberOfLots.AutoSize = true;
            this.lblNumberOfLots.BaseText = "___";
            this.lblNumberOfLots.DefaultValue = "___";
            this.lblNumberOfLots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumberOfLots.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNumberOfLots.LocalizeID = -1;
            this.lblNumberOfLots.Location = new System.Drawing.Point(78, 0);
            this.lblNumberOfLots.Margin = new System.Windows.Forms.Padding(0);
            this.lblNumberOfLots.Name = "lblNumberOfLots";
            this.lblNumberOfLots.Size = new System.Drawing.Size(31, 21);
            this.lblNumberOfLots.TabIndex = 28;
            this.lblNumberOfLots.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // newStyleLabel1
            // 
            this.newStyleLabel1.AutoSize = true;
            this.newStyleLabel1.BaseText = "lots";
            this.newStyleLabel1.DefaultValue = "lots";
            this.newStyleLabel1.LocalizeID = -1;
            this.newStyleLabel1.Location = new System.Drawing.Point(109, 0);
            this.newStyleLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.newStyleLabel1.Name = "newStyleLabel1";
            this.newStyleLabel1.Size = new System.Drawing.Size(31, 19);
            this.newStyleLabel1.TabIndex = 30;
            this.newStyleLabel1.Visible = false;
            // 
            // lblLots
            // 
            this.lblLots.AutoSize = true;
            this.lblLots.BaseText = "will be opened on Receiver account";
            this.lblLots.DefaultValue = "will be opened on Receiver account";
            this.lblLots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLots.LocalizeID = 122;
            this.lblLots.Location = new System.Drawing.Point(3, 21);
            this.lblLots.Name = "lblLots";
            this.lblLots.Size = new System.Drawing.Size(223, 19);
            this.lblLots.TabIndex = 29;
            this.lblLots.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTestResultHeader
            // 
            this.lblTestResultHeader.AutoSize = true;
            this.lblTestResultHeader.BaseText = "Test result:";
            this.lblTestResultHeader.DefaultValue = "Test result:";
            this.lblTestResultHeader.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTestResultHeader.LocalizeID = 499;
            this.lblTestResultHeader.Location = new System.Drawing.Point(3, 395);
            this.lblTestResultHeader.Name = "lblTestResultHeader";
            this.lblTestResultHeader.Size = new System.Drawing.Size(86, 20);
            this.lblTestResultHeader.TabIndex = 41;
            this.lblTestResultHeader.Visible = false;
            // 
            // panelCurPainLotSize
            // 
            this.panelCurPainLotSize.AutoSize = true;
            this.panelCurPainLotSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCurPainLotSize.Controls.Add(this.localizableLabel1);
            this.panelCurPainLotSize.Controls.Add(this.ntbPairLotSize);
            this.panelCurPainLotSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCurPainLotSize.Location = new System.Drawing.Point(3, 367);
            this.panelCurPainLotSize.Name = "panelCurPainLotSize";
            this.panelCurPainLotSize.Size = new System.Drawing.Size(253, 25);
            this.panelCurPainLotSize.TabIndex = 43;
            this.panelCurPainLotSize.Visible = false;
            // 
            // localizableLabel1
            // 
            this.localizableLabel1.AutoSize = true;
            this.localizableLabel1.BaseText = "Currency pair lot size:";
            this.localizableLabel1.DefaultValue = "Currency pair lot size:";
            this.localizableLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localizableLabel1.LocalizeID = 523;
            this.localizableLabel1.Location = new System.Drawing.Point(3, 0);
            this.localizableLabel1.Name = "localizableLabel1";
            this.localizableLabel1.Size = new System.Drawing.Size(140, 25);
            this.localizableLabel1.TabIndex = 0;
            this.localizableLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ntbPairLotSize
            // 
            this.ntbPairLotSize.BackColor = System.Drawing.SystemColors.Window;
            this.ntbPairLotSize.DigitCount = 0;
            this.ntbPairLotSize.Location = new System.Drawing.Point(146, 0);
            this.ntbPairLotSize.Margin = new System.Windows.Forms.Padding(0);
            this.ntbPairLotSize.MaximumValue = 999999999999999D;
            this.ntbPairLotSize.MinimumValue = 0D;
            this.ntbPairLotSize.Name = "ntbPairLotSize";
            this.ntbPairLotSize.Size = new System.Drawing.Size(53, 25);
            this.ntbPairLotSize.TabIndex = 3;
            this.ntbPairLotSize.Text = "100000";
            this.ntbPairLotSize.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // panelXxxUsd
            // 
            this.panelXxxUsd.AutoSize = true;
            this.panelXxxUsd.Controls.Add(this.flowLayoutPanel1);
            this.panelXxxUsd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelXxxUsd.Location = new System.Drawing.Point(3, 62);
            this.panelXxxUsd.Name = "panelXxxUsd";
            this.panelXxxUsd.Size = new System.Drawing.Size(253, 33);
            this.panelXxxUsd.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblXxxUsd);
            this.flowLayoutPanel1.Controls.Add(this.helpIconCurrPair);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(249, 25);
            this.flowLayoutPanel1.TabIndex = 46;
            // 
            // lblXxxUsd
            // 
            this.lblXxxUsd.AutoSize = true;
            this.lblXxxUsd.BaseText = "Currency pair: XXXUSD";
            this.lblXxxUsd.DefaultValue = "Currency pair: XXXUSD";
            this.lblXxxUsd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXxxUsd.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblXxxUsd.ForeColor = System.Drawing.Color.Red;
            this.lblXxxUsd.LocalizeID = 486;
            this.lblXxxUsd.Location = new System.Drawing.Point(0, 0);
            this.lblXxxUsd.Margin = new System.Windows.Forms.Padding(0);
            this.lblXxxUsd.Name = "lblXxxUsd";
            this.lblXxxUsd.Size = new System.Drawing.Size(164, 23);
            this.lblXxxUsd.TabIndex = 44;
            this.lblXxxUsd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblXxxUsd.Visible = false;
            // 
            // helpIconCurrPair
            // 
            this.helpIconCurrPair.BaseText = "This example is valid for all currency pairs that end on USD. For example, you ca" +
    "n use these calculations for EURUSD, GBPUSD or NZDUSD currency pairs.\n\nFor other" +
    " pairs or non-currency instruments results will be not that accurate and theref" +
    "ore can be used for informational purposes only.  For example, you cannot use U" +
    "SDJPY or EURCHF pairs because they do not end on USD. And you should not use sto" +
    "cks, indexes, gold and silver as well for the same reason.";
            this.helpIconCurrPair.DefaultValue = "This example is valid for all currency pairs that end on USD. For example, you ca" +
    "n use these calculations for EURUSD, GBPUSD or NZDUSD currency pairs.\n\nFor other" +
    " pairs or non-currency instruments results will be not that accurate and theref" +
    "ore can be used for informational purposes only.  For example, you cannot use U" +
    "SDJPY or EURCHF pairs because they do not end on USD. And you should not use sto" +
    "cks, indexes, gold and silver as well for the same reason.";
            this.helpIconCurrPair.LocalizeID = 496;
            this.helpIconCurrPair.Location = new System.Drawing.Point(164, 0);
            this.helpIconCurrPair.Margin = new System.Windows.Forms.Padding(0);
            this.helpIconCurrPair.MaximumSize = new System.Drawing.Size(23, 23);
            this.helpIconCurrPair.MinimumSize = new System.Drawing.Size(23, 23);
            this.helpIconCurrPair.Name = "helpIconCurrPair";
            this.helpIconCurrPair.ShowDefaultMessage = true;
            this.helpIconCurrPair.Size = new System.Drawing.Size(23, 23);
            this.helpIconCurrPair.TabIndex = 46;
            this.helpIconCurrPair.TooltipMessage = "This example is valid for all currency pairs that end on USD. For example, you ca" +
    "n use these calculations for EURUSD, GBPUSD or NZDUSD currency pairs.\n\nFor other" +
    " pairs or non-currency instruments results will be not that accurate and theref" +
    "ore can be used for informational purposes only.  For example, you cannot use U" +
    "SDJPY or EURCHF pairs because they do not end on USD. And you should not use sto" +
    "cks, indexes, gold and silver as well for the same reason.";
            this.helpIconCurrPair.Visible = false;
            // 
            // CustomLotMultiplierConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.btnTestSettings);
            this.Controls.Add(this.gbCustomLotManagement);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(0, 348);
            this.Name = "CustomLotMultiplierConfigurator";
            this.Size = new System.Drawing.Size(771, 484);
            this.Load += new System.EventHandler(this.CustomLotMultiplierConfigurator_Load);
            this.gbCustomLotManagement.ResumeLayout(false);
            this.gbCustomLotManagement.PerformLayout();
            this.flpOptionsAndTest.ResumeLayout(false);
            this.flpOptionsAndTest.PerformLayout();
            this.tlpLotManagementOptions.ResumeLayout(false);
            this.tlpLotManagementOptions.PerformLayout();
            this.flpProportional.ResumeLayout(false);
            this.flpProportional.PerformLayout();
            this.flpProportionalSelector.ResumeLayout(false);
            this.flpProportionalSelector.PerformLayout();
            this.flpProportionalMultiplier.ResumeLayout(false);
            this.flpProportionalMultiplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProportionalLotMultiplier)).EndInit();
            this.flpRisk.ResumeLayout(false);
            this.flpRisk.PerformLayout();
            this.flpEnableRisk.ResumeLayout(false);
            this.flpEnableRisk.PerformLayout();
            this.flpRiskParameters.ResumeLayout(false);
            this.flpRiskParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRiskPercentageValue)).EndInit();
            this.flpFixedLot.ResumeLayout(false);
            this.flpFixedLot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFixedLotValue)).EndInit();
            this.flpLotMultiplier.ResumeLayout(false);
            this.flpLotMultiplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotMultiplier)).EndInit();
            this.tlpTestSettings.ResumeLayout(false);
            this.tlpTestSettings.PerformLayout();
            this.panelMasterAccEquity.ResumeLayout(false);
            this.panelMasterAccEquity.PerformLayout();
            this.panelStopLoss.ResumeLayout(false);
            this.panelStopLoss.PerformLayout();
            this.panelOriginalLotSize.ResumeLayout(false);
            this.panelOriginalLotSize.PerformLayout();
            this.panelMasterAccSize.ResumeLayout(false);
            this.panelMasterAccSize.PerformLayout();
            this.panelSlaveAccSize.ResumeLayout(false);
            this.panelSlaveAccSize.PerformLayout();
            this.panelSlaveAccEquity.ResumeLayout(false);
            this.panelSlaveAccEquity.PerformLayout();
            this.panelSlaveAccountWillOpen.ResumeLayout(false);
            this.panelSlaveAccountWillOpen.PerformLayout();
            this.panelCurPainLotSize.ResumeLayout(false);
            this.panelCurPainLotSize.PerformLayout();
            this.panelXxxUsd.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleGroupBox gbCustomLotManagement;
        private System.Windows.Forms.TableLayoutPanel tlpLotManagementOptions;
        private System.Windows.Forms.FlowLayoutPanel flpProportional;
        private System.Windows.Forms.FlowLayoutPanel flpProportionalSelector;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbAutoAdjustEquity;
        private System.Windows.Forms.FlowLayoutPanel flpProportionalMultiplier;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleCheckBox cbMultiplyProportionalLotBy;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nudProportionalLotMultiplier;
        private System.Windows.Forms.FlowLayoutPanel flpRisk;
        private System.Windows.Forms.FlowLayoutPanel flpEnableRisk;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseRiskManagement;
        private System.Windows.Forms.FlowLayoutPanel flpRiskParameters;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblRisk1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDownPercentage nudRiskPercentageValue;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblRisk2;
        private NorraLio.Lib.UserControls.InformationPanel pnlRiskManagementNotice;
        private System.Windows.Forms.FlowLayoutPanel flpFixedLot;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseFixedLot;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nudFixedLotValue;
        private System.Windows.Forms.FlowLayoutPanel flpLotMultiplier;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbMultiplySourceLot;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleNumericUpDown nudLotMultiplier;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton btnTestSettings;
        private System.Windows.Forms.FlowLayoutPanel flpOptionsAndTest;
        private System.Windows.Forms.TableLayoutPanel tlpTestSettings;
        private System.Windows.Forms.FlowLayoutPanel panelMasterAccEquity;
        private NorraLio.Lib.UserControls.NumericTextbox ntbMasterAccEquity;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblSourceEquity;
        private System.Windows.Forms.FlowLayoutPanel panelSlaveAccountWillOpen;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblThenSlaveWillOpen;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblNumberOfLots;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblLots;
        private System.Windows.Forms.FlowLayoutPanel panelStopLoss;
        private NorraLio.Lib.UserControls.NumericTextbox ntbStopLoss;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon helpIcon2;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblStopLossHeader;
        private System.Windows.Forms.FlowLayoutPanel panelOriginalLotSize;
        private NorraLio.Lib.UserControls.NumericTextbox ntbLotSize;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblIsMasterAccountOpens;
        private System.Windows.Forms.FlowLayoutPanel panelMasterAccSize;
        private NorraLio.Lib.UserControls.NumericTextbox ntbMasterAccSize;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblInUSDEquivalent2;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblMasterAccSize;
        private System.Windows.Forms.FlowLayoutPanel panelSlaveAccSize;
        private NorraLio.Lib.UserControls.NumericTextbox ntbSlaveAccSize;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblInUSDEquivalent1;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblSlaveAccSize;
        private System.Windows.Forms.FlowLayoutPanel panelSlaveAccEquity;
        private NorraLio.Lib.UserControls.NumericTextbox ntbSlaveEquity;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblReceiverAccEquity;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblTestHeader;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLinkLabel linkHideTest;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblTestResultHeader;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblTestParametersHeader;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblInUsd1;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblInUSD2;
        private System.Windows.Forms.ToolTip toolTip1;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel newStyleLabel1;
        private System.Windows.Forms.Panel panelXxxUsd;
        private System.Windows.Forms.FlowLayoutPanel panelCurPainLotSize;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel localizableLabel1;
        private NorraLio.Lib.UserControls.NumericTextbox ntbPairLotSize;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblXxxUsd;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon helpIconCurrPair;
    }
}
