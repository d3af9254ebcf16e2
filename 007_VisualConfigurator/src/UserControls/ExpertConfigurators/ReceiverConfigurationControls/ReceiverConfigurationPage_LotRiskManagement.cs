/*
 * A settings page where the user chooses between copying the source account's lot size exactly or
 * using custom lot settings held by an embedded configurator. SetData picks a radio button from
 * the loaded receiver data. GetData writes back either fixed neutral values or whatever the
 * embedded configurator returns. ValidateData asks the embedded configurator only when the custom
 * option is chosen, and that configurator is visible only while its radio button is checked.
 */
namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public class ReceiverConfigurationPage_LotRiskManagement : ReceiverConfigurationPageBase, IEaConfigurationPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReceiverConfigurationPage_LotRiskManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Anti-flicker tweak
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams p = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this window and its children bottom-to-top
                // with double buffering, which cuts flicker when many child controls redraw
                // together.
                const int WS_EX_COMPOSITED = 0x02000000;
                p.ExStyle |= WS_EX_COMPOSITED;
                return p;
            }
        }

        private void rbUseCustomLot_CheckedChanged(object sender, System.EventArgs e)
        {
            // Radio buttons in one container are exclusive, so this handler also runs on uncheck;
            // choosing the exact option therefore hides the configurator.
            customLotMultiplierConfigurator1.Visible = rbUseCustomLot.Checked;
        }

        public void SetData(VisualConfigurator.SerializeData.ExpertData data)
        {
            var receiverData = data as VisualConfigurator.SerializeData.ReceiverData;
            if (receiverData == null) return;

            // Only this exact combination counts as the exact option. Any other value, for example
            // a multiplier of 1.5, selects the custom option and loads the data into the
            // configurator.
            if (receiverData.LotMultiplier == 1.0M &&
                receiverData.AutoAdjustLotSizeBasedOnAccountEquity == false &&
                receiverData.RiskPercentage == 0 &&
                receiverData.UseFixedLot == false)
            {
                rbUseExactLotFromSource.Checked = true;
            }
            else
            {
                // Checking this raises CheckedChanged, which makes the configurator visible before
                // its data is set.
                rbUseCustomLot.Checked = true;
                customLotMultiplierConfigurator1.SetData(data);
            }
        }

        public VisualConfigurator.SerializeData.ExpertData GetData(VisualConfigurator.SerializeData.ExpertData data)
        {
            var receiverData = data as VisualConfigurator.SerializeData.ReceiverData;
            // The caller must pass ReceiverData; any other type leaves receiverData null here.
            if (rbUseExactLotFromSource.Checked)
            {
                // These are the values SetData recognises as the exact option, so saving and then
                // loading restores the same radio selection.
                receiverData.AutoAdjustLotSizeBasedOnAccountEquity = false;
                receiverData.LotMultiplier = 1;
                receiverData.LotSize = 0;
                receiverData.UseFixedLot = false;
                receiverData.RiskPercentage = 0;
            }
            else receiverData = (VisualConfigurator.SerializeData.ReceiverData)customLotMultiplierConfigurator1.GetData(data);

            return receiverData;
        }

        public bool ValidateData(out string reason)
        {
            reason = string.Empty;
            // The exact option needs no checks, so reason stays empty.
            if (rbUseExactLotFromSource.Checked) return true;
            return customLotMultiplierConfigurator1.ValidateData(out reason);
        }

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbUseCustomLot = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbUseExactLotFromSource = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.lblUseExactRecommendation = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblUseCustomRecommendation = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.customLotMultiplierConfigurator1 = new AdditionalControls.CustomLotMultiplierConfigurator();
            this.SuspendLayout();
            // 
            // rbUseCustomLot
            // 
            this.rbUseCustomLot.AutoSize = true;
            this.rbUseCustomLot.BaseText = "Use custom lot size";
            this.rbUseCustomLot.DefaultValue = "Use custom lot size";
            this.rbUseCustomLot.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.rbUseCustomLot.LocalizeID = 472;
            this.rbUseCustomLot.Location = new System.Drawing.Point(50, 116);
            this.rbUseCustomLot.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbUseCustomLot.Name = "rbUseCustomLot";
            this.rbUseCustomLot.Size = new System.Drawing.Size(191, 29);
            this.rbUseCustomLot.TabIndex = 5;
            this.rbUseCustomLot.UseVisualStyleBackColor = true;
            this.rbUseCustomLot.CheckedChanged += new System.EventHandler(this.rbUseCustomLot_CheckedChanged);
            // 
            // rbUseExactLotFromSource
            // 
            this.rbUseExactLotFromSource.AutoSize = true;
            this.rbUseExactLotFromSource.BaseText = "Use exact lot size from Source account";
            this.rbUseExactLotFromSource.Checked = true;
            this.rbUseExactLotFromSource.DefaultValue = "Use exact lot size from Source account";
            this.rbUseExactLotFromSource.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.rbUseExactLotFromSource.LocalizeID = 470;
            this.rbUseExactLotFromSource.Location = new System.Drawing.Point(50, 63);
            this.rbUseExactLotFromSource.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbUseExactLotFromSource.Name = "rbUseExactLotFromSource";
            this.rbUseExactLotFromSource.Size = new System.Drawing.Size(354, 29);
            this.rbUseExactLotFromSource.TabIndex = 4;
            this.rbUseExactLotFromSource.TabStop = true;
            this.rbUseExactLotFromSource.UseVisualStyleBackColor = true;
            // 
            // lblUseExactRecommendation
            // 
            this.lblUseExactRecommendation.AutoSize = true;
            this.lblUseExactRecommendation.BaseText = "(Recommended if Source and Receiver accounts have approximately same balances)";
            this.lblUseExactRecommendation.DefaultValue = "(Recommended if Source and Receiver accounts have approximately same balances)";
            this.lblUseExactRecommendation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUseExactRecommendation.LocalizeID = 471;
            this.lblUseExactRecommendation.Location = new System.Drawing.Point(60, 88);
            this.lblUseExactRecommendation.Name = "lblUseExactRecommendation";
            this.lblUseExactRecommendation.Size = new System.Drawing.Size(518, 19);
            this.lblUseExactRecommendation.TabIndex = 0;
            // 
            // lblUseCustomRecommendation
            // 
            this.lblUseCustomRecommendation.AutoSize = true;
            this.lblUseCustomRecommendation.BaseText = "(If Source and Receiver accounts have different balances)";
            this.lblUseCustomRecommendation.DefaultValue = "(If Source and Receiver accounts have different balances)";
            this.lblUseCustomRecommendation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUseCustomRecommendation.LocalizeID = 473;
            this.lblUseCustomRecommendation.Location = new System.Drawing.Point(60, 141);
            this.lblUseCustomRecommendation.Name = "lblUseCustomRecommendation";
            this.lblUseCustomRecommendation.Size = new System.Drawing.Size(353, 19);
            this.lblUseCustomRecommendation.TabIndex = 7;
            // 
            // customLotMultiplierConfigurator1
            // 
            this.customLotMultiplierConfigurator1.AutoScroll = true;
            this.customLotMultiplierConfigurator1.AutoSize = true;
            this.customLotMultiplierConfigurator1.BackColor = System.Drawing.Color.White;
            this.customLotMultiplierConfigurator1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.customLotMultiplierConfigurator1.Location = new System.Drawing.Point(50, 181);
            this.customLotMultiplierConfigurator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.customLotMultiplierConfigurator1.MinimumSize = new System.Drawing.Size(0, 348);
            this.customLotMultiplierConfigurator1.Name = "customLotMultiplierConfigurator1";
            this.customLotMultiplierConfigurator1.Size = new System.Drawing.Size(700, 348);
            this.customLotMultiplierConfigurator1.TabIndex = 8;
            this.customLotMultiplierConfigurator1.Visible = false;
            // 
            // ReceiverConfigurationPage_LotRiskManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Lot/risk management";
            this.Controls.Add(this.customLotMultiplierConfigurator1);
            this.Controls.Add(this.lblUseCustomRecommendation);
            this.Controls.Add(this.lblUseExactRecommendation);
            this.Controls.Add(this.rbUseCustomLot);
            this.Controls.Add(this.rbUseExactLotFromSource);
            this.DefaultValue = "Lot/risk management";
            this.LocalizeID = 463;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "ReceiverConfigurationPage_LotRiskManagement";
            this.Controls.SetChildIndex(this.rbUseExactLotFromSource, 0);
            this.Controls.SetChildIndex(this.rbUseCustomLot, 0);
            this.Controls.SetChildIndex(this.lblUseExactRecommendation, 0);
            this.Controls.SetChildIndex(this.lblUseCustomRecommendation, 0);
            this.Controls.SetChildIndex(this.customLotMultiplierConfigurator1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseCustomLot;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton rbUseExactLotFromSource;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblUseExactRecommendation;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblUseCustomRecommendation;
        private AdditionalControls.CustomLotMultiplierConfigurator customLotMultiplierConfigurator1;
    }
}
