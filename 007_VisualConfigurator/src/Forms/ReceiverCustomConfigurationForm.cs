/*
 * Builds the receiver's expert configuration window. It has one tab page per settings group and a
 * final Summary page. The data comes either from a fresh ReceiverData or from data passed to the
 * constructor. Each constructor creates the controls, registers the page collection and then
 * localizes the tab captions. Page values are pulled back into ExpertData only when the Summary
 * tab is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Properties;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls;
using Localizator = NorraLio.Lib.Localizator.Localizator;

namespace VisualConfigurator.Forms
{
    public class ReceiverCustomConfigurationForm : ConfigurationForm
    {
        private IContainer components;
        private TabPage tpLotRiskManage;
        private TabPage tpReverseMode;
        private TabPage tpSlTp;
        private TabPage tpPriceAdjustments;
        private TabPage tpFilter;
        private TabPage tpEmergency;
        private TabPage tpEventSounds;
        private TabPage tpAdvanced;
        private TabPage tpSummary;
        private ReceiverConfigurationPage_LotRiskManagement receiverConfigurationPage_LotRiskManagement1;
        private ReceiverConfigurationPage_ReverseMode receiverConfigurationPage_ReverseMode1;
        private ReceiverConfigurationPage_SLTP receiverConfigurationPage_SLTP1;
        private ReceiverConfigurationPage_PriceAdjustments receiverConfigurationPage_PriceAdjustments1;
        private ReceiverConfigurationPage_Filtering receiverConfigurationPage_Filtering1;
        private ReceiverConfigurationPage_EmergencyStop receiverConfigurationPage_EmergencyStop1;
        private ReceiverConfigurationPage_Sounds receiverConfigurationPage_Sounds1;
        private ReceiverConfigurationPage_AdvancedSettings receiverConfigurationPage_AdvancedSettings1;

        private TabPage tpComments;
        private ReceiverConfigurationPage_Comments receiverConfigurationPage_Comments1;
        /// <summary>
        /// Sits on the last tab and is rebuilt from ExpertData each time that tab is opened.
        /// </summary>
        private ReceiverConfigurationSummary receiverConfigurationSummary;

        /// <summary>
        /// Starts from a new ReceiverData as ExpertData instead of loading the pages from existing
        /// data.
        /// </summary>
        public ReceiverCustomConfigurationForm(bool showMtConfiguration = true)
        {
            InitializeComponent();
            // When the form is first displayed, the wait dialog is closed and focus is brought to
            // this window.
            Shown += delegate
                         {

                             WaitDialogManager.HideWaitDialog();
                             Activate();
                             
                         };
            // Runs after InitializeComponent, so the page controls it registers already exist.
            InitPagesCollection();
            this.ExpertData = new ReceiverData(true);
            _showMtConfigurationPage = showMtConfiguration;

            localizeText();
        }

        public ReceiverCustomConfigurationForm(ReceiverData data, bool showMtConfiguration = true)
        {
            InitializeComponent();
            Shown += delegate
                         {

                             WaitDialogManager.HideWaitDialog();
                             Activate();
                             
                         };
            InitPagesCollection();
            _showMtConfigurationPage = showMtConfiguration;
            // Loads the given data into the pages after they are registered and the flag is
            // stored.
            this.FillDataTopages(data);
            localizeText();
        }

        private void localizeText()
        {
            // Replaces the designer captions with phrases looked up by number, passing the English
            // text as the second argument.
            this.tpLotRiskManage.Text = Localizator.Instance.GetPhrase(463, "Lot/risk management");
            this.tpReverseMode.Text = Localizator.Instance.GetPhrase(500, "Reverse Mode");
            this.tpSlTp.Text = Localizator.Instance.GetPhrase(539, "SL/TP settings");
            this.tpPriceAdjustments.Text = Localizator.Instance.GetPhrase(540, "Price adjustments");
            this.tpFilter.Text = Localizator.Instance.GetPhrase(570, "Filtering orders");
            this.tpEmergency.Text = Localizator.Instance.GetPhrase(700, "Emergency stop");
            this.tpEventSounds.Text = Localizator.Instance.GetPhrase(630, "Event sounds");

            this.tpComments.Text = Localizator.Instance.GetPhrase(640, "Comments management");
            this.tpAdvanced.Text = Localizator.Instance.GetPhrase(650, "Advanced settings");

            this.tpSummary.Text = Localizator.Instance.GetPhrase(451, "Summary");
        }

        private void configurationPagesTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (configurationPagesTabControl.SelectedTab == tpLotRiskManage)
            {
                // Any visible hint is closed when the lot/risk page becomes current.
                Hint.Instance.Hide();
            }

            if (configurationPagesTabControl.SelectedIndex == configurationPagesTabControl.TabPages.IndexOf(this.tpSummary))
            {
                // GetData must run first so that RefreshPage shows the values now in the pages
                // rather than earlier ExpertData.
                GetData();
                this.receiverConfigurationSummary.RefreshPage(this.ExpertData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the tabs, then moves each one to child index 0 in reverse order. The resulting
        /// order is mtPathPage, lot/risk, reverse, SL/TP, price, filter, emergency, sounds,
        /// comments, advanced, summary. As a result, comments comes before advanced even though its
        /// TabIndex is 10. Layout stays suspended until every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpLotRiskManage = new TabPage();
            this.receiverConfigurationPage_LotRiskManagement1 = new ReceiverConfigurationPage_LotRiskManagement();
            this.tpReverseMode = new TabPage();
            this.receiverConfigurationPage_ReverseMode1 = new ReceiverConfigurationPage_ReverseMode();
            this.tpSlTp = new TabPage();
            this.receiverConfigurationPage_SLTP1 = new ReceiverConfigurationPage_SLTP();
            this.tpPriceAdjustments = new TabPage();
            this.receiverConfigurationPage_PriceAdjustments1 = new ReceiverConfigurationPage_PriceAdjustments();
            this.tpFilter = new TabPage();
            this.receiverConfigurationPage_Filtering1 = new ReceiverConfigurationPage_Filtering();
            this.tpEmergency = new TabPage();
            this.receiverConfigurationPage_EmergencyStop1 = new ReceiverConfigurationPage_EmergencyStop();
            this.tpEventSounds = new TabPage();
            this.receiverConfigurationPage_Sounds1 = new ReceiverConfigurationPage_Sounds();
            this.tpAdvanced = new TabPage();
            this.receiverConfigurationPage_AdvancedSettings1 = new ReceiverConfigurationPage_AdvancedSettings();
            this.tpSummary = new TabPage();
            this.receiverConfigurationSummary = new ReceiverConfigurationSummary();
            this.tpComments = new TabPage();
            this.receiverConfigurationPage_Comments1 = new ReceiverConfigurationPage_Comments();

            this.configurationPagesTabControl.SuspendLayout();
            this.mtPathPage.SuspendLayout();

            this.tpLotRiskManage.SuspendLayout();
            this.tpReverseMode.SuspendLayout();
            this.tpSlTp.SuspendLayout();
            this.tpPriceAdjustments.SuspendLayout();
            this.tpFilter.SuspendLayout();
            this.tpEmergency.SuspendLayout();
            this.tpEventSounds.SuspendLayout();
            this.tpAdvanced.SuspendLayout();
            this.tpSummary.SuspendLayout();
            this.tpComments.SuspendLayout();

            this.SuspendLayout();



            this.configurationPagesTabControl.Controls.Add(this.tpLotRiskManage);
            this.configurationPagesTabControl.Controls.Add(this.tpReverseMode);
            this.configurationPagesTabControl.Controls.Add(this.tpSlTp);
            this.configurationPagesTabControl.Controls.Add(this.tpPriceAdjustments);
            this.configurationPagesTabControl.Controls.Add(this.tpFilter);
            this.configurationPagesTabControl.Controls.Add(this.tpEmergency);
            this.configurationPagesTabControl.Controls.Add(this.tpEventSounds);
            this.configurationPagesTabControl.Controls.Add(this.tpComments);
            this.configurationPagesTabControl.Controls.Add(this.tpAdvanced);
            this.configurationPagesTabControl.Controls.Add(this.tpSummary);
            this.configurationPagesTabControl.SelectedIndexChanged += new EventHandler(this.configurationPagesTabControl_SelectedIndexChanged);


            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpSummary, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpAdvanced, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpComments, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpEventSounds, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpEmergency, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpFilter, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpPriceAdjustments, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpSlTp, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpReverseMode, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.tpLotRiskManage, 0);
            this.configurationPagesTabControl.Controls.SetChildIndex(this.mtPathPage, 0);


            this.tpLotRiskManage.BackColor = System.Drawing.Color.White;
            this.tpLotRiskManage.Controls.Add(receiverConfigurationPage_LotRiskManagement1);
            this.tpLotRiskManage.Location = new System.Drawing.Point(124, 4);
            this.tpLotRiskManage.Name = "tpLotRiskManage";
            this.tpLotRiskManage.Padding = new System.Windows.Forms.Padding(3);
            this.tpLotRiskManage.Size = new System.Drawing.Size(793, 601);
            this.tpLotRiskManage.TabIndex = 1;
            this.tpLotRiskManage.Text = "Lot/risk management";

            //
            // receiverConfigurationPage_LotRiskManagement1
            //
            this.receiverConfigurationPage_LotRiskManagement1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_LotRiskManagement1.BaseText = "Lot/risk management";
            this.receiverConfigurationPage_LotRiskManagement1.DefaultValue = "Lot/risk management";
            this.receiverConfigurationPage_LotRiskManagement1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_LotRiskManagement1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_LotRiskManagement1.LocalizeID = -1;
            this.receiverConfigurationPage_LotRiskManagement1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_LotRiskManagement1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.receiverConfigurationPage_LotRiskManagement1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_LotRiskManagement1.Name = "receiverConfigurationPage_LotRiskManagement1";
            this.receiverConfigurationPage_LotRiskManagement1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_LotRiskManagement1.TabIndex = 0;
            //
            // tpReverseMode
            //
            this.tpReverseMode.BackColor = System.Drawing.Color.White;
            this.tpReverseMode.Controls.Add(receiverConfigurationPage_ReverseMode1);
            this.tpReverseMode.Location = new System.Drawing.Point(124, 4);
            this.tpReverseMode.Name = "tpReverseMode";
            this.tpReverseMode.Padding = new System.Windows.Forms.Padding(3);
            this.tpReverseMode.Size = new System.Drawing.Size(793, 601);
            this.tpReverseMode.TabIndex = 2;
            this.tpReverseMode.Text = "Reverse mode";
            //
            // receiverConfigurationPage_ReverseMode1
            //
            this.receiverConfigurationPage_ReverseMode1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_ReverseMode1.BaseText = "Reverse Mode";
            this.receiverConfigurationPage_ReverseMode1.DefaultValue = "Reverse Mode";
            this.receiverConfigurationPage_ReverseMode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_ReverseMode1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_ReverseMode1.LocalizeID = -1;
            this.receiverConfigurationPage_ReverseMode1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_ReverseMode1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_ReverseMode1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_ReverseMode1.Name = "receiverConfigurationPage_ReverseMode1";
            this.receiverConfigurationPage_ReverseMode1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_ReverseMode1.TabIndex = 0;
            //
            // tpSlTp
            //
            this.tpSlTp.BackColor = System.Drawing.Color.White;
            this.tpSlTp.Controls.Add(receiverConfigurationPage_SLTP1);
            this.tpSlTp.Location = new System.Drawing.Point(124, 4);
            this.tpSlTp.Name = "tpSlTp";
            this.tpSlTp.Padding = new System.Windows.Forms.Padding(3);
            this.tpSlTp.Size = new System.Drawing.Size(793, 601);
            this.tpSlTp.TabIndex = 3;
            this.tpSlTp.Text = "SL / TP settings";
            //
            // receiverConfigurationPage_SLTP1
            //
            this.receiverConfigurationPage_SLTP1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_SLTP1.BaseText = "Stop Loss / Take Profit";
            this.receiverConfigurationPage_SLTP1.DefaultValue = "Stop Loss / Take Profit";
            this.receiverConfigurationPage_SLTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_SLTP1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_SLTP1.LocalizeID = -1;
            this.receiverConfigurationPage_SLTP1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_SLTP1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_SLTP1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_SLTP1.Name = "receiverConfigurationPage_SLTP1";
            this.receiverConfigurationPage_SLTP1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_SLTP1.TabIndex = 0;
            //
            // tpPriceAdjustments
            //
            this.tpPriceAdjustments.BackColor = System.Drawing.Color.White;
            this.tpPriceAdjustments.Controls.Add(receiverConfigurationPage_PriceAdjustments1);
            this.tpPriceAdjustments.Location = new System.Drawing.Point(124, 4);
            this.tpPriceAdjustments.Name = "tpPriceAdjustments";
            this.tpPriceAdjustments.Padding = new System.Windows.Forms.Padding(3);
            this.tpPriceAdjustments.Size = new System.Drawing.Size(793, 601);
            this.tpPriceAdjustments.TabIndex = 4;
            this.tpPriceAdjustments.Text = "Price adjustments";
            //
            // receiverConfigurationPage_PriceAdjustments1
            //
            this.receiverConfigurationPage_PriceAdjustments1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_PriceAdjustments1.BaseText = "Price adjustments";
            this.receiverConfigurationPage_PriceAdjustments1.DefaultValue = "Price adjustments";
            this.receiverConfigurationPage_PriceAdjustments1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_PriceAdjustments1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_PriceAdjustments1.LocalizeID = -1;
            this.receiverConfigurationPage_PriceAdjustments1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_PriceAdjustments1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_PriceAdjustments1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_PriceAdjustments1.Name = "receiverConfigurationPage_PriceAdjustments1";
            this.receiverConfigurationPage_PriceAdjustments1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_PriceAdjustments1.TabIndex = 0;
            //
            // tpFilter
            //
            this.tpFilter.BackColor = System.Drawing.Color.White;
            this.tpFilter.Controls.Add(receiverConfigurationPage_Filtering1);
            this.tpFilter.Location = new System.Drawing.Point(124, 4);
            this.tpFilter.Name = "tpFilter";
            this.tpFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tpFilter.Size = new System.Drawing.Size(793, 601);
            this.tpFilter.TabIndex = 5;
            this.tpFilter.Text = "Filtering orders";
            //
            // receiverConfigurationPage_Filtering1
            //
            this.receiverConfigurationPage_Filtering1.AutoScroll = true;
            this.receiverConfigurationPage_Filtering1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_Filtering1.BaseText = "Filtering orders";
            this.receiverConfigurationPage_Filtering1.DefaultValue = "Filtering orders";
            this.receiverConfigurationPage_Filtering1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_Filtering1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_Filtering1.LocalizeID = -1;
            this.receiverConfigurationPage_Filtering1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_Filtering1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_Filtering1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_Filtering1.Name = "receiverConfigurationPage_Filtering1";
            this.receiverConfigurationPage_Filtering1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_Filtering1.TabIndex = 0;
            //
            // tpEmergency
            //
            this.tpEmergency.BackColor = System.Drawing.Color.White;
            this.tpEmergency.Controls.Add(receiverConfigurationPage_EmergencyStop1);
            this.tpEmergency.Location = new System.Drawing.Point(124, 4);
            this.tpEmergency.Name = "tpEmergency";
            this.tpEmergency.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmergency.Size = new System.Drawing.Size(793, 601);
            this.tpEmergency.TabIndex = 6;
            this.tpEmergency.Text = "Emergency stop";
            //
            // receiverConfigurationPage_EmergencyStop1
            //
            this.receiverConfigurationPage_EmergencyStop1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_EmergencyStop1.BaseText = "Emergency stop";
            this.receiverConfigurationPage_EmergencyStop1.DefaultValue = "Emergency stop";
            this.receiverConfigurationPage_EmergencyStop1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_EmergencyStop1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_EmergencyStop1.LocalizeID = -1;
            this.receiverConfigurationPage_EmergencyStop1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_EmergencyStop1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_EmergencyStop1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_EmergencyStop1.Name = "receiverConfigurationPage_EmergencyStop1";
            this.receiverConfigurationPage_EmergencyStop1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_EmergencyStop1.TabIndex = 0;
            //
            // tpEventSounds
            //
            this.tpEventSounds.BackColor = System.Drawing.Color.White;
            this.tpEventSounds.Controls.Add(receiverConfigurationPage_Sounds1);
            this.tpEventSounds.Location = new System.Drawing.Point(124, 4);
            this.tpEventSounds.Name = "tpEventSounds";
            this.tpEventSounds.Padding = new System.Windows.Forms.Padding(3);
            this.tpEventSounds.Size = new System.Drawing.Size(793, 601);
            this.tpEventSounds.TabIndex = 7;
            this.tpEventSounds.Text = "Event sounds";
            //
            // receiverConfigurationPage_Sounds1
            //
            this.receiverConfigurationPage_Sounds1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_Sounds1.BaseText = "Event sounds";
            this.receiverConfigurationPage_Sounds1.DefaultValue = "Event sounds";
            this.receiverConfigurationPage_Sounds1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_Sounds1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_Sounds1.LocalizeID = -1;
            this.receiverConfigurationPage_Sounds1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_Sounds1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_Sounds1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_Sounds1.Name = "receiverConfigurationPage_Sounds1";
            this.receiverConfigurationPage_Sounds1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_Sounds1.TabIndex = 0;
            //
            // tpAdvanced
            //
            this.tpAdvanced.BackColor = System.Drawing.Color.White;
            this.tpAdvanced.Controls.Add(receiverConfigurationPage_AdvancedSettings1);
            this.tpAdvanced.Location = new System.Drawing.Point(124, 4);
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdvanced.Size = new System.Drawing.Size(793, 601);
            this.tpAdvanced.TabIndex = 8;
            this.tpAdvanced.Text = "Advanced settings";
            //
            // receiverConfigurationPage_AdvancedSettings1
            //
            this.receiverConfigurationPage_AdvancedSettings1.AutoScroll = true;
            this.receiverConfigurationPage_AdvancedSettings1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_AdvancedSettings1.BaseText = "Advanced settings";
            this.receiverConfigurationPage_AdvancedSettings1.DefaultValue = "Advanced settings";
            this.receiverConfigurationPage_AdvancedSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_AdvancedSettings1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_AdvancedSettings1.LocalizeID = -1;
            this.receiverConfigurationPage_AdvancedSettings1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_AdvancedSettings1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_AdvancedSettings1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_AdvancedSettings1.Name = "receiverConfigurationPage_AdvancedSettings1";
            this.receiverConfigurationPage_AdvancedSettings1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_AdvancedSettings1.TabIndex = 0;
            //
            // tpSummary
            //
            this.tpSummary.BackColor = System.Drawing.Color.White;
            this.tpSummary.Controls.Add(this.receiverConfigurationSummary);
            this.tpSummary.Location = new System.Drawing.Point(124, 4);
            this.tpSummary.Name = "tpSummary";
            this.tpSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tpSummary.Size = new System.Drawing.Size(793, 601);
            this.tpSummary.TabIndex = 9;
            this.tpSummary.Text = "Summary";
            //
            // receiverConfigurationSummary
            // 
            this.receiverConfigurationSummary.AutoScroll = true;
            this.receiverConfigurationSummary.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationSummary.BaseText = "Summary";
            this.receiverConfigurationSummary.DefaultValue = "Summary";
            this.receiverConfigurationSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationSummary.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationSummary.LocalizeID = -1;
            this.receiverConfigurationSummary.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationSummary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationSummary.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationSummary.Name = "receiverConfigurationSummary1";
            this.receiverConfigurationSummary.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationSummary.TabIndex = 0;

            //
            // tpComments
            //
            this.tpComments.BackColor = System.Drawing.Color.White;
            this.tpComments.Controls.Add(receiverConfigurationPage_Comments1);
            this.tpComments.Location = new System.Drawing.Point(124, 4);
            this.tpComments.Name = "tpComments";
            this.tpComments.Padding = new System.Windows.Forms.Padding(3);
            this.tpComments.Size = new System.Drawing.Size(793, 601);
            this.tpComments.TabIndex = 10;
            this.tpComments.Text = "Comments management";
            //
            // receiverConfigurationPage_Comments1
            //
            this.receiverConfigurationPage_Comments1.BackColor = System.Drawing.Color.White;
            this.receiverConfigurationPage_Comments1.BaseText = "Comments management";
            this.receiverConfigurationPage_Comments1.DefaultValue = "Comments management";
            this.receiverConfigurationPage_Comments1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverConfigurationPage_Comments1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.receiverConfigurationPage_Comments1.LocalizeID = -1;
            this.receiverConfigurationPage_Comments1.Location = new System.Drawing.Point(3, 3);
            this.receiverConfigurationPage_Comments1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.receiverConfigurationPage_Comments1.MaximumSize = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_Comments1.Name = "receiverConfigurationPage_Comments1";
            this.receiverConfigurationPage_Comments1.Size = new System.Drawing.Size(780, 580);
            this.receiverConfigurationPage_Comments1.TabIndex = 0;

            //
            // ReceiverCustomConfigurationForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 700);
            this.Name = "ReceiverCustomConfigurationForm";

            this.configurationPagesTabControl.ResumeLayout(false);
            this.mtPathPage.ResumeLayout(false);

            this.tpLotRiskManage.ResumeLayout(false);
            this.tpReverseMode.ResumeLayout(false);
            this.tpSlTp.ResumeLayout(false);
            this.tpPriceAdjustments.ResumeLayout(false);
            this.tpFilter.ResumeLayout(false);
            this.tpEmergency.ResumeLayout(false);
            this.tpEventSounds.ResumeLayout(false);
            this.tpAdvanced.ResumeLayout(false);
            this.tpSummary.ResumeLayout(false);
            this.tpComments.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
