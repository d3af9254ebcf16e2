namespace VisualConfigurator.Forms
{
    public class SourceCustomConfigurationForm : ConfigurationForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tpLotRisk;
        private UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_LotRiskManagement sourceConfigurationPage_LotRiskManagement1;
        private System.Windows.Forms.TabPage tpFiltering;
        private UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_FilteringOrders sourceConfigurationPage_FilteringOrders1;
        private System.Windows.Forms.TabPage tpEmergency;
        private UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_EmergencyStop sourceConfigurationPage_EmergencyStop1;
        private System.Windows.Forms.TabPage tpAdvanced;
        private UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_Advanced sourceConfigurationPage_Advanced1;
        private System.Windows.Forms.TabPage tpSummary;
        private UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationSummary sourceConfigurationSummary1;

        public SourceCustomConfigurationForm(bool showMtConfiguration = true)
        {
            this.InitializeComponent();
            Shown += (sender, args) => {
                NorraLio.Lib.WaitDialogManager.HideWaitDialog();
                Activate();
            };

            this.InitPagesCollection();
            this._showMtConfigurationPage = showMtConfiguration;

            this.ExpertData = new SerializeData.SourceData();
        }

        public SourceCustomConfigurationForm(SerializeData.SourceData data, bool showMtConfiguration = true)
        {
            this.InitializeComponent();
            Shown += (sender, args) => {
                NorraLio.Lib.WaitDialogManager.HideWaitDialog();
                Activate();
            };

            this.InitPagesCollection();
            this._showMtConfigurationPage = showMtConfiguration;
            
            this.FillDataTopages(data);
            localizeText();
        }

      

        private void localizeText() 
        {
            tpLotRisk.Text = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(463,"Lot/risk management");
            tpFiltering.Text = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(570,"Filtering orders");
            tpEmergency.Text = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(700,"Emergency stop");
            tpAdvanced.Text = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(650,"Advanced settings");
            tpSummary.Text = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(451,"Summary");
        }

        private void configurationPagesTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (configurationPagesTabControl.SelectedIndex == configurationPagesTabControl.TabPages.IndexOf(this.tpSummary))
            {
                this.GetData();
                this.sourceConfigurationSummary1.RefreshPage(ExpertData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceCustomConfigurationForm));
            this.tpLotRisk = new System.Windows.Forms.TabPage();
            this.sourceConfigurationPage_LotRiskManagement1 = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_LotRiskManagement();
            this.tpFiltering = new System.Windows.Forms.TabPage();
            this.sourceConfigurationPage_FilteringOrders1 = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_FilteringOrders();
            this.tpEmergency = new System.Windows.Forms.TabPage();
            this.sourceConfigurationPage_EmergencyStop1 = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_EmergencyStop();
            this.tpAdvanced = new System.Windows.Forms.TabPage();
            this.sourceConfigurationPage_Advanced1 = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationPage_Advanced();
            this.tpSummary = new System.Windows.Forms.TabPage();
            this.sourceConfigurationSummary1 = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SourceConfigurationSummary();
            this.configurationPagesTabControl.SuspendLayout();
            this.mtPathPage.SuspendLayout();
            this.tpLotRisk.SuspendLayout();
            this.tpFiltering.SuspendLayout();
            this.tpEmergency.SuspendLayout();
            this.tpAdvanced.SuspendLayout();
            this.tpSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // configurationPagesTabControl
            // 
            this.configurationPagesTabControl.Controls.Add(this.tpLotRisk);
            this.configurationPagesTabControl.Controls.Add(this.tpFiltering);
            this.configurationPagesTabControl.Controls.Add(this.tpEmergency);
            this.configurationPagesTabControl.Controls.Add(this.tpAdvanced);
            this.configurationPagesTabControl.Controls.Add(this.tpSummary);
            this.configurationPagesTabControl.SelectedIndexChanged += new System.EventHandler(this.configurationPagesTabControl_SelectedIndexChanged);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpSummary, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpAdvanced, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpEmergency, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpFiltering, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpLotRisk, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.mtPathPage, 0);
            // 
            // tpLotRisk
            // 
            this.tpLotRisk.BackColor = System.Drawing.Color.White;
            this.tpLotRisk.Controls.Add(this.sourceConfigurationPage_LotRiskManagement1);
            resources.ApplyResources(this.tpLotRisk, "tpLotRisk");
            this.tpLotRisk.Name = "tpLotRisk";
            // 
            // sourceConfigurationPage_LotRiskManagement1
            // 
            this.sourceConfigurationPage_LotRiskManagement1.BackColor = System.Drawing.Color.White;
            this.sourceConfigurationPage_LotRiskManagement1.BaseText = "Lot/risk management";
            this.sourceConfigurationPage_LotRiskManagement1.DefaultValue = "Lot/risk management";
            resources.ApplyResources(this.sourceConfigurationPage_LotRiskManagement1, "sourceConfigurationPage_LotRiskManagement1");
            this.sourceConfigurationPage_LotRiskManagement1.LocalizeID = 463;
            this.sourceConfigurationPage_LotRiskManagement1.Name = "sourceConfigurationPage_LotRiskManagement1";
            // 
            // tpFiltering
            // 
            this.tpFiltering.BackColor = System.Drawing.Color.White;
            this.tpFiltering.Controls.Add(this.sourceConfigurationPage_FilteringOrders1);
            resources.ApplyResources(this.tpFiltering, "tpFiltering");
            this.tpFiltering.Name = "tpFiltering";
            // 
            // sourceConfigurationPage_FilteringOrders1
            // 
            this.sourceConfigurationPage_FilteringOrders1.BackColor = System.Drawing.Color.White;
            this.sourceConfigurationPage_FilteringOrders1.BaseText = "Filtering orders";
            this.sourceConfigurationPage_FilteringOrders1.DefaultValue = "Filtering orders";
            resources.ApplyResources(this.sourceConfigurationPage_FilteringOrders1, "sourceConfigurationPage_FilteringOrders1");
            this.sourceConfigurationPage_FilteringOrders1.LocalizeID = 570;
            this.sourceConfigurationPage_FilteringOrders1.Name = "sourceConfigurationPage_FilteringOrders1";
            // 
            // tpEmergency
            // 
            this.tpEmergency.BackColor = System.Drawing.Color.White;
            this.tpEmergency.Controls.Add(this.sourceConfigurationPage_EmergencyStop1);
            resources.ApplyResources(this.tpEmergency, "tpEmergency");
            this.tpEmergency.Name = "tpEmergency";
            // 
            // sourceConfigurationPage_EmergencyStop1
            // 
            this.sourceConfigurationPage_EmergencyStop1.BackColor = System.Drawing.Color.White;
            this.sourceConfigurationPage_EmergencyStop1.BaseText = "Emergency stop";
            this.sourceConfigurationPage_EmergencyStop1.DefaultValue = "Emergency stop";
            resources.ApplyResources(this.sourceConfigurationPage_EmergencyStop1, "sourceConfigurationPage_EmergencyStop1");
            this.sourceConfigurationPage_EmergencyStop1.LocalizeID = 700;
            this.sourceConfigurationPage_EmergencyStop1.Name = "sourceConfigurationPage_EmergencyStop1";
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.BackColor = System.Drawing.Color.White;
            this.tpAdvanced.Controls.Add(this.sourceConfigurationPage_Advanced1);
            resources.ApplyResources(this.tpAdvanced, "tpAdvanced");
            this.tpAdvanced.Name = "tpAdvanced";
            // 
            // sourceConfigurationPage_Advanced1
            // 
            this.sourceConfigurationPage_Advanced1.BackColor = System.Drawing.Color.White;
            this.sourceConfigurationPage_Advanced1.BaseText = "Advanced settingsSS";
            this.sourceConfigurationPage_Advanced1.DefaultValue = "Advanced settingsSS";
            resources.ApplyResources(this.sourceConfigurationPage_Advanced1, "sourceConfigurationPage_Advanced1");
            this.sourceConfigurationPage_Advanced1.LocalizeID = 650;
            this.sourceConfigurationPage_Advanced1.Name = "sourceConfigurationPage_Advanced1";
            // 
            // tpSummary
            // 
            this.tpSummary.BackColor = System.Drawing.Color.White;
            this.tpSummary.Controls.Add(this.sourceConfigurationSummary1);
            resources.ApplyResources(this.tpSummary, "tpSummary");
            this.tpSummary.Name = "tpSummary";
            // 
            // sourceConfigurationSummary1
            // 
            this.sourceConfigurationSummary1.BackColor = System.Drawing.Color.White;
            this.sourceConfigurationSummary1.BaseText = "Summary";
            this.sourceConfigurationSummary1.DefaultValue = "Summary";
            resources.ApplyResources(this.sourceConfigurationSummary1, "sourceConfigurationSummary1");
            this.sourceConfigurationSummary1.LocalizeID = 451;
            this.sourceConfigurationSummary1.Name = "sourceConfigurationSummary1";
            // 
            // SourceCustomConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SourceCustomConfigurationForm";
            this.configurationPagesTabControl.ResumeLayout(false);
            this.mtPathPage.ResumeLayout(false);
            this.tpLotRisk.ResumeLayout(false);
            this.tpFiltering.ResumeLayout(false);
            this.tpEmergency.ResumeLayout(false);
            this.tpAdvanced.ResumeLayout(false);
            this.tpSummary.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
