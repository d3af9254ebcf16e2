/*
 * Shows a read-only summary of one source's settings as nine SummaryControl rows stacked top-down
 * in a scrolling flow panel, with a show/hide link at the bottom. RefreshPage, or RefreshData
 * directly, fills each row's description from SourceSummaryDescriber using the given SourceData.
 * The constructor wires every row's edit button to one shared handler, which maps the clicked row
 * to a configuration page type and activates that page. The link toggles between making every row
 * visible and calling HideIfDefault on every row. The _hiddenAllDetails flag records which of the
 * two modes is active and starts as true.
 */
namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    using System;
    using System.Windows.Forms;
    using NorraLio.Lib.Localizator;
    using SerializeData;
    using System.Drawing;
    using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls;

    /// <summary>
    /// Control with summary info
    /// </summary>
    public class SourceConfigurationSummary : EAConfigurationPageBase, ISummaryPage
    {
        #region Fields (10)

        /// <summary>
        /// Control to arrange all detail setting summaries
        /// </summary>
        private FlowLayoutPanel flpAllSummaries;

        /// <summary>
        /// Control with collapse / expand all
        /// </summary>
        private FlowLayoutPanel flpShowHideDetails;

        /// <summary>
        /// Helper boolean to switch between hide / show all detail settings
        /// </summary>
        private bool _hiddenAllDetails = true;

        /// <summary>
        /// Label telling which settings are shown
        /// </summary>
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblShowingOnlyCustom;

        /// <summary>
        /// Link Labels to hide / show all settings
        /// </summary>
        private LinkLabel linkShowHideAll;
        /// <summary>
        /// One row per setting group; InitializeComponent creates each row and adds it to
        /// flpAllSummaries, and the handler and refresh methods below refer to the rows through
        /// these fields.
        /// </summary>
        private SummaryControl summaryFiltering;
        private SummaryControl summaryLotManagement;
        private SummaryControl summaryMTPath;
        private SummaryControl summaryName;
        private SummaryControl summaryEmergencyStop;
        private SummaryControl summaryPrefix;
        private SummaryControl summarySuffix;
        private SummaryControl summaryShowInfoLabels;
        private SummaryControl summaryWriteAdvancedLogs;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceConfigurationSummary"/> class.
        /// </summary>
        public SourceConfigurationSummary()
        {
            // InitializeComponent has to run first, because InitNavigationToTabPages searches
            // flpAllSummaries for rows, and before this call that field is still null.
            InitializeComponent();
            InitNavigationToTabPages();

            // Replaces the designer's link text with the localized phrase, falling back to "Show
            // all settings". This matches the starting flag value of true, so the first click
            // means show all.
            localizeText();
        }

        #endregion Constructors

        #region Methods (13)

        // Private Methods (12) 

        /// <summary>
        /// Setup localized text.
        /// </summary>
        private void localizeText()
        {
            linkShowHideAll.Text = Localizator.Instance.GetPhrase((int)PhraseIDs.All_CheckPage_Summary_HideCollapseDetails_HideDetails_Text, "Show all settings");
        }

        /// <summary>
        /// Initializes all navigation from summary pages.
        /// </summary>
        private void InitNavigationToTabPages()
        {
            // Only rows this search returns get the edit-click wiring. A row added to the panel in
            // the designer is picked up here, but it still needs its own branch in
            // summaryControl_EditButtonClicked to open a page.
            foreach (var control in VisualConfiguratorUtils.GetAllControlsOfType<SummaryControl>(flpAllSummaries))
            {
                control.EditButtonClicked += summaryControl_EditButtonClicked;
            }
        }

        /// <summary>
        /// Unified handler of clicking the <see cref="NorraLio.Controls.ImageButton"/> in the <see cref="SummaryControl"/> summary control
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void summaryControl_EditButtonClicked(object sender, EventArgs e)
        {
            // The sender is compared by reference with each row field. Each check is a separate
            // if, so a sender that matches no branch does nothing. Both the name row and the MT
            // path row open the same BaseMt4ConfigurationControl page.
            if (sender == summaryName || sender == summaryMTPath)
            {
                this.ActivateConfigurationPage<BaseMt4ConfigurationControl>();
            }
            if (sender == summaryLotManagement)
            {
                this.ActivateConfigurationPage<SourceConfigurationPage_LotRiskManagement>();
            }
            if (sender == summaryFiltering)
            {
                this.ActivateConfigurationPage<SourceConfigurationPage_FilteringOrders>();
            }
            if (sender == summaryEmergencyStop)
            {
                this.ActivateConfigurationPage<SourceConfigurationPage_EmergencyStop>();
            }
            if (sender == summaryPrefix)
            {
                // The prefix, suffix, info-labels and advanced-logs rows all open the Advanced
                // page, so that page is reached from four different rows.
                this.ActivateConfigurationPage<SourceConfigurationPage_Advanced>();
            }
            if (sender == summarySuffix)
            {
                this.ActivateConfigurationPage<SourceConfigurationPage_Advanced>();
            }
            if (sender == summaryWriteAdvancedLogs)
            {
                this.ActivateConfigurationPage<SourceConfigurationPage_Advanced>();
            }
            if (sender == summaryShowInfoLabels)
            {
                this.ActivateConfigurationPage<SourceConfigurationPage_Advanced>();
            }
        }

        /// <summary>
        /// Update all data
        /// </summary>
        /// <param name="sourceData"></param>
        public void RefreshData(SourceData sourceData)
        {
            // Each description is computed independently from the same sourceData through the
            // shared describer instance, so the order of these assignments does not matter.
            summaryLotManagement.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionLotRiskManagement(sourceData);
            summaryEmergencyStop.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionEmergency(sourceData);
            summaryFiltering.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionFiltering(sourceData);
            summaryMTPath.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionMtPath(sourceData);
            summaryName.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionAccountName(sourceData);
            summaryPrefix.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionPrefix(sourceData);
            summaryShowInfoLabels.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionShowInfoLabels(sourceData);
            summarySuffix.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionSuffix(sourceData);
            summaryWriteAdvancedLogs.SummaryDescription = SourceSummaryDescriber.Instance.GetDescriptionWriteAdvancedLogs(sourceData);
        }

        private void SourceConfigurationSummary_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Page refresh
        /// </summary>
        /// <param name="data"></param>
        public void RefreshPage(ExpertData data)
        {
            // Accepts the general ExpertData type. Anything that is not a SourceData, including
            // null, is ignored, and the rows keep their previous descriptions.
            var srcData = data as SourceData;
            if (srcData != null)
            {
                RefreshData(srcData);
            }
        }

        /// <summary>
        /// Eventhandler of hide/show all detail summaries
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkShowHideAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Example: the flag starts as true, so the first click calls ShowAllSettings, sets the
            // flag to false and sets the link to the hide phrase. The second click calls
            // HideAdditionalSettings, sets the flag back to true and restores the show phrase.
            if (_hiddenAllDetails)
            {
                _hiddenAllDetails = false;
                ShowAllSettings();
                linkShowHideAll.Text = Localizator.Instance.GetPhrase((int)PhraseIDs.DefaultText_HideDetails, "Hide default settings");
                lblShowingOnlyCustom.BaseText = Localizator.Instance.GetPhrase((int)PhraseIDs.All_CheckPage_Summary_HideCollapseDetails_HideDetails_Text, "Show all settings");
            }
            else
            {
                // Both the link text and the label text are rewritten on every toggle, so each new
                // phrase replaces whatever the previous mode had set.
                _hiddenAllDetails = true;
                HideAdditionalSettings();
                linkShowHideAll.Text = Localizator.Instance.GetPhrase((int)PhraseIDs.All_CheckPage_Summary_HideCollapseDetails_HideDetails_Text, "Show all settings");
                lblShowingOnlyCustom.BaseText = Localizator.Instance.GetPhrase((int)PhraseIDs.All_CheckPage_Summary_HideCollapseDetails_Text, "Showing only custom settings");
            }
        }

        /// <summary>
        /// Hides non-custom settings
        /// </summary>
        private void HideAdditionalSettings()
        {
            // Each row decides for itself, through HideIfDefault, whether to hide. This list must
            // name the same rows as ShowAllSettings; otherwise a row hidden here cannot be made
            // visible again by the link.
            summaryEmergencyStop.HideIfDefault();
            summaryFiltering.HideIfDefault();
            summaryLotManagement.HideIfDefault();
            summaryMTPath.HideIfDefault();
            summaryName.HideIfDefault();
            summaryPrefix.HideIfDefault();
            summarySuffix.HideIfDefault();
            summaryWriteAdvancedLogs.HideIfDefault();
            summaryShowInfoLabels.HideIfDefault();
        }

        /// <summary>
        /// Shows all settings
        /// </summary>
        private void ShowAllSettings()
        {
            // Sets each of the nine rows visible without regard to its value, undoing whatever
            // HideAdditionalSettings hid.
            summaryEmergencyStop.Visible = true;
            summaryFiltering.Visible = true;
            summaryLotManagement.Visible = true;
            summaryMTPath.Visible = true;
            summaryName.Visible = true;
            summaryPrefix.Visible = true;
            summarySuffix.Visible = true;
            summaryWriteAdvancedLogs.Visible = true;
            summaryShowInfoLabels.Visible = true;
        }
        #region Windows Form Designer generated code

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
            // The components container is disposed only when disposing is true, meaning the call
            // came from Dispose() rather than a finalizer. base.Dispose runs in both cases.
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
            this.flpAllSummaries = new System.Windows.Forms.FlowLayoutPanel();
            this.summaryMTPath = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryName = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryLotManagement = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryFiltering = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryEmergencyStop = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryPrefix = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summarySuffix = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryShowInfoLabels = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.summaryWriteAdvancedLogs = new VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.SummaryControl();
            this.flpShowHideDetails = new System.Windows.Forms.FlowLayoutPanel();
            this.lblShowingOnlyCustom = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.linkShowHideAll = new System.Windows.Forms.LinkLabel();
            this.flpAllSummaries.SuspendLayout();
            this.flpShowHideDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpAllSummaries
            // 
            this.flpAllSummaries.AutoScroll = true;
            this.flpAllSummaries.Controls.Add(this.summaryMTPath);
            this.flpAllSummaries.Controls.Add(this.summaryName);
            this.flpAllSummaries.Controls.Add(this.summaryLotManagement);
            this.flpAllSummaries.Controls.Add(this.summaryFiltering);
            this.flpAllSummaries.Controls.Add(this.summaryEmergencyStop);
            this.flpAllSummaries.Controls.Add(this.summaryPrefix);
            this.flpAllSummaries.Controls.Add(this.summarySuffix);
            this.flpAllSummaries.Controls.Add(this.summaryShowInfoLabels);
            this.flpAllSummaries.Controls.Add(this.summaryWriteAdvancedLogs);
            this.flpAllSummaries.Controls.Add(this.flpShowHideDetails);
            this.flpAllSummaries.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAllSummaries.Location = new System.Drawing.Point(19, 54);
            this.flpAllSummaries.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpAllSummaries.Name = "flpAllSummaries";
            this.flpAllSummaries.Size = new System.Drawing.Size(746, 507);
            this.flpAllSummaries.TabIndex = 1;
            this.flpAllSummaries.WrapContents = false;
            // 
            // summaryMTPath
            // 
            this.summaryMTPath.AutoSize = true;
            this.summaryMTPath.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryMTPath.BackColor = System.Drawing.Color.White;
            this.summaryMTPath.BaseText = "MT4 folder:";
            this.summaryMTPath.DefaultValue = "MT4 folder:";
            this.summaryMTPath.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryMTPath.LocalizeID = 450;
            this.summaryMTPath.Location = new System.Drawing.Point(2, 3);
            this.summaryMTPath.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryMTPath.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryMTPath.Name = "summaryMTPath";
            this.summaryMTPath.Size = new System.Drawing.Size(638, 30);
            this.summaryMTPath.TabIndex = 0;
            // 
            // summaryName
            // 
            this.summaryName.AutoSize = true;
            this.summaryName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryName.BackColor = System.Drawing.Color.White;
            this.summaryName.BaseText = "Name of this Receiver:";
            this.summaryName.DefaultValue = "Name of this Receiver:";
            this.summaryName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryName.LocalizeID = 799;
            this.summaryName.Location = new System.Drawing.Point(2, 39);
            this.summaryName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryName.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryName.Name = "summaryName";
            this.summaryName.Size = new System.Drawing.Size(638, 30);
            this.summaryName.TabIndex = 1;
            // 
            // summaryLotManagement
            // 
            this.summaryLotManagement.AutoSize = true;
            this.summaryLotManagement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryLotManagement.BackColor = System.Drawing.Color.White;
            this.summaryLotManagement.BaseText = "Lot Management:";
            this.summaryLotManagement.DefaultValue = "Lot Management:";
            this.summaryLotManagement.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryLotManagement.LocalizeID = 232;
            this.summaryLotManagement.Location = new System.Drawing.Point(2, 75);
            this.summaryLotManagement.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryLotManagement.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryLotManagement.Name = "summaryLotManagement";
            this.summaryLotManagement.Size = new System.Drawing.Size(638, 30);
            this.summaryLotManagement.TabIndex = 4;
            // 
            // summaryFiltering
            // 
            this.summaryFiltering.AutoSize = true;
            this.summaryFiltering.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryFiltering.BackColor = System.Drawing.Color.White;
            this.summaryFiltering.BaseText = "Filtering orders:";
            this.summaryFiltering.DefaultValue = "Filtering orders:";
            this.summaryFiltering.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryFiltering.LocalizeID = 570;
            this.summaryFiltering.Location = new System.Drawing.Point(2, 111);
            this.summaryFiltering.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryFiltering.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryFiltering.Name = "summaryFiltering";
            this.summaryFiltering.Size = new System.Drawing.Size(638, 30);
            this.summaryFiltering.TabIndex = 8;
            // 
            // summaryEmergencyStop
            // 
            this.summaryEmergencyStop.AutoSize = true;
            this.summaryEmergencyStop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryEmergencyStop.BackColor = System.Drawing.Color.White;
            this.summaryEmergencyStop.BaseText = "Emergency stop:";
            this.summaryEmergencyStop.DefaultValue = "Emergency stop:";
            this.summaryEmergencyStop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryEmergencyStop.LocalizeID = 700;
            this.summaryEmergencyStop.Location = new System.Drawing.Point(2, 147);
            this.summaryEmergencyStop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryEmergencyStop.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryEmergencyStop.Name = "summaryEmergencyStop";
            this.summaryEmergencyStop.Size = new System.Drawing.Size(638, 30);
            this.summaryEmergencyStop.TabIndex = 9;
            // 
            // summaryPrefix
            // 
            this.summaryPrefix.AutoSize = true;
            this.summaryPrefix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryPrefix.BackColor = System.Drawing.Color.White;
            this.summaryPrefix.BaseText = "Symbol name prefix:";
            this.summaryPrefix.DefaultValue = "Symbol name prefix:";
            this.summaryPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryPrefix.LocalizeID = 803;
            this.summaryPrefix.Location = new System.Drawing.Point(2, 183);
            this.summaryPrefix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryPrefix.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryPrefix.Name = "summaryPrefix";
            this.summaryPrefix.Size = new System.Drawing.Size(638, 30);
            this.summaryPrefix.TabIndex = 14;
            // 
            // summarySuffix
            // 
            this.summarySuffix.AutoSize = true;
            this.summarySuffix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summarySuffix.BackColor = System.Drawing.Color.White;
            this.summarySuffix.BaseText = "Symbol name suffix:";
            this.summarySuffix.DefaultValue = "Symbol name suffix:";
            this.summarySuffix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summarySuffix.LocalizeID = 804;
            this.summarySuffix.Location = new System.Drawing.Point(2, 219);
            this.summarySuffix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summarySuffix.MinimumSize = new System.Drawing.Size(638, 30);
            this.summarySuffix.Name = "summarySuffix";
            this.summarySuffix.Size = new System.Drawing.Size(638, 30);
            this.summarySuffix.TabIndex = 15;
            // 
            // summaryShowInfoLabels
            // 
            this.summaryShowInfoLabels.AutoSize = true;
            this.summaryShowInfoLabels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryShowInfoLabels.BackColor = System.Drawing.Color.White;
            this.summaryShowInfoLabels.BaseText = "Show info labels on chart:";
            this.summaryShowInfoLabels.DefaultValue = "Show info labels on chart:";
            this.summaryShowInfoLabels.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryShowInfoLabels.LocalizeID = 665;
            this.summaryShowInfoLabels.Location = new System.Drawing.Point(2, 255);
            this.summaryShowInfoLabels.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryShowInfoLabels.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryShowInfoLabels.Name = "summaryShowInfoLabels";
            this.summaryShowInfoLabels.Size = new System.Drawing.Size(638, 30);
            this.summaryShowInfoLabels.TabIndex = 16;
            // 
            // summaryWriteAdvancedLogs
            // 
            this.summaryWriteAdvancedLogs.AutoSize = true;
            this.summaryWriteAdvancedLogs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryWriteAdvancedLogs.BackColor = System.Drawing.Color.White;
            this.summaryWriteAdvancedLogs.BaseText = "Write advanced logs:";
            this.summaryWriteAdvancedLogs.DefaultValue = "Write advanced logs:";
            this.summaryWriteAdvancedLogs.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryWriteAdvancedLogs.LocalizeID = 666;
            this.summaryWriteAdvancedLogs.Location = new System.Drawing.Point(2, 291);
            this.summaryWriteAdvancedLogs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.summaryWriteAdvancedLogs.MinimumSize = new System.Drawing.Size(638, 30);
            this.summaryWriteAdvancedLogs.Name = "summaryWriteAdvancedLogs";
            this.summaryWriteAdvancedLogs.Size = new System.Drawing.Size(638, 30);
            this.summaryWriteAdvancedLogs.TabIndex = 17;
            // 
            // flpShowHideDetails
            // 
            this.flpShowHideDetails.Controls.Add(this.lblShowingOnlyCustom);
            this.flpShowHideDetails.Controls.Add(this.linkShowHideAll);
            this.flpShowHideDetails.Location = new System.Drawing.Point(2, 327);
            this.flpShowHideDetails.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpShowHideDetails.Name = "flpShowHideDetails";
            this.flpShowHideDetails.Size = new System.Drawing.Size(713, 29);
            this.flpShowHideDetails.TabIndex = 3;
            // 
            // lblShowingOnlyCustom
            // 
            this.lblShowingOnlyCustom.AutoSize = true;
            this.lblShowingOnlyCustom.BaseText = "Showing only custom settings.";
            this.lblShowingOnlyCustom.DefaultValue = "Showing only custom settings.";
            this.lblShowingOnlyCustom.LocalizeID = 806;
            this.lblShowingOnlyCustom.Location = new System.Drawing.Point(2, 0);
            this.lblShowingOnlyCustom.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblShowingOnlyCustom.Name = "lblShowingOnlyCustom";
            this.lblShowingOnlyCustom.Size = new System.Drawing.Size(221, 21);
            this.lblShowingOnlyCustom.TabIndex = 3;
            // 
            // linkShowHideAll
            // 
            this.linkShowHideAll.AutoSize = true;
            this.linkShowHideAll.Location = new System.Drawing.Point(223, 0);
            this.linkShowHideAll.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.linkShowHideAll.Name = "linkShowHideAll";
            this.linkShowHideAll.Size = new System.Drawing.Size(118, 21);
            this.linkShowHideAll.TabIndex = 2;
            this.linkShowHideAll.TabStop = true;
            this.linkShowHideAll.Text = "Show all details";
            this.linkShowHideAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkShowHideAll_LinkClicked);
            // 
            // SourceConfigurationSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Summary";
            this.Controls.Add(this.flpAllSummaries);
            this.DefaultValue = "Summary";
            this.LocalizeID = 451;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SourceConfigurationSummary";
            this.Enter += new System.EventHandler(this.SourceConfigurationSummary_Enter);
            this.Controls.SetChildIndex(this.flpAllSummaries, 0);
            this.flpAllSummaries.ResumeLayout(false);
            this.flpAllSummaries.PerformLayout();
            this.flpShowHideDetails.ResumeLayout(false);
            this.flpShowHideDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

    #endregion Methods
}
