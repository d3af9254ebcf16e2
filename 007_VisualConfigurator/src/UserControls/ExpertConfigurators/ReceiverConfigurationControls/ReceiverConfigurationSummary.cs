/*
 * Shows a read-only summary of a receiver's settings as a vertical list of SummaryControl rows,
 * and fills them from the ReceiverSummaryDescriber singleton whenever RefreshPage is given
 * receiver data. Clicking a row's edit button switches to the configuration page that owns that
 * setting, and several advanced rows share one page. A link toggles between making every row
 * visible and calling HideIfDefault on each row, and swaps the link and label texts to match. The
 * toggle flag starts in the hidden-details state, but neither the constructor nor Load hides any
 * row; rows are only hidden through the link.
 */
using VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls;
using System;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public partial class ReceiverConfigurationSummary : EAConfigurationPageBase, ISummaryPage
    {
        /// <summary>
        /// True means the next link click will show all rows. It starts true to match the
        /// designer's initial link text "Show all details".
        /// </summary>
        private bool _hiddenAllDetails = true;

        public ReceiverConfigurationSummary()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it scans flpAllSummaries for rows that
            // exist only once the designer code has created them.
            InitNavigationToTabPages();
        }

        /// <summary>
        /// Init click on Section Edit buttons to change active tab on 
        /// </summary>
        private void InitNavigationToTabPages()
        {
            // Subscribes only to the rows found here at construction time. A SummaryControl added
            // to the panel later would have no edit navigation unless it is wired up in the same
            // way.
            var allSections = VisualConfiguratorUtils.GetAllControlsOfType<SummaryControl>(flpAllSummaries);
            foreach (var c in allSections)
            {
                c.EditButtonClicked += summaryControl_EditButtonClicked;
            }
        }

        /// <summary>
        /// Picks the page by comparing the sender's reference against each row field. The checks
        /// are separate ifs, but each row appears in only one condition, so at most one page is
        /// activated. A sender that matches no row leaves the active page unchanged. For example,
        /// clicking summaryPrefix matches the advanced group and opens
        /// ReceiverConfigurationPage_AdvancedSettings.
        /// </summary>
        private void summaryControl_EditButtonClicked(object sender, EventArgs e)
        {
            // The name row and the MT folder row both edit the base terminal page, not a
            // receiver-specific page.
            if ((sender == summaryName) || (sender == summaryMTPath))
            {
                ActivateConfigurationPage<BaseMt4ConfigurationControl>();
            }
            if (sender == summaryLotManagement)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_LotRiskManagement>();
            }
            if (sender == summaryReverseMode)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_ReverseMode>();
            }
            if (sender == summarySLTP)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_SLTP>();
            }
            if (sender == summaryPriceAdjustments)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_PriceAdjustments>();
            }
            if (sender == summaryFiltering)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_Filtering>();
            }
            if (sender == summaryEmergencyStop)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_EmergencyStop>();
            }
            // These eight rows have no page of their own and all lead to the advanced settings
            // page.
            if ((sender == summarySlippage) || (sender == summaryMaxTries) || (sender == summarySymbolNameMapping) || (sender == summaryAllowSymbolNameAutoAdjust) || (sender == summaryPrefix) || (sender == summarySuffix) || (sender == summaryShowInfoLabels) || (sender == summaryWriteAdvancedLogs))
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_AdvancedSettings>();
            }
            if (sender == summarySounds)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_Sounds>();
            }
            if (sender == summaryComments)
            {
                ActivateConfigurationPage<ReceiverConfigurationPage_Comments>();
            }
        }

        /// <summary>
        /// Sets the description on each of the 18 rows from the same receiverData object. Each
        /// value comes from one describer method per row. If a row is added to the designer, it
        /// also needs a line here, in HideAdditionalSettings and in ShowAllSettings.
        /// </summary>
        public void RefreshData(ReceiverData receiverData)
        {
            summaryLotManagement.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionLotManagement(receiverData);
            summaryComments.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionComments(receiverData);
            summaryAllowSymbolNameAutoAdjust.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionAllowAdjustingSymbol(receiverData);
            summaryEmergencyStop.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionEmergencyStop(receiverData);
            summaryFiltering.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionFilteringOrders(receiverData);
            summaryMTPath.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionMtPath(receiverData);
            summaryMaxTries.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionMaxTries(receiverData);
            summaryName.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionAccountName(receiverData);
            summaryPrefix.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionSymbolNamePrefix(receiverData);
            summaryPriceAdjustments.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionPriceAdjustments(receiverData);
            summaryReverseMode.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionReversingOrders(receiverData);
            summarySLTP.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionSlTpManagement(receiverData);
            summaryShowInfoLabels.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionShowInfoLabels(receiverData);
            summarySlippage.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionSlippage(receiverData);
            summarySounds.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionEventSounds(receiverData);
            summarySuffix.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionSymbolNameSuffix(receiverData);
            summarySymbolNameMapping.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionSymbolNameMapping(receiverData);
            summaryWriteAdvancedLogs.SummaryDescription = ReceiverSummaryDescriber.Instance.GetDescriptionWriteAdvancedLogs(receiverData);
        }

        private void ReceiverConfigurationSummary_Enter(object sender, EventArgs e)
        {
        }

        #region Implementation of ISummaryPage

        /// <summary>
        /// Data that is null or is not ReceiverData fails the cast, so the call does nothing and
        /// the previous descriptions stay on screen.
        /// </summary>
        public void RefreshPage(ExpertData data)
        {
            var receiverData = data as ReceiverData;
            if (receiverData != null)
            {
                RefreshData(receiverData);
            }
        }

        #endregion

        /// <summary>
        /// The flag is flipped first and then the rows and texts are updated to the new state.
        /// Tracing from the start: the first click sets the flag to false, shows every row and
        /// changes the link to offer hiding. The second click sets it back to true and calls
        /// HideIfDefault on each row.
        /// </summary>
        private void linkShowHideAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_hiddenAllDetails)
            {
                _hiddenAllDetails = false;
                ShowAllSettings();
                // Each phrase is looked up by its numeric ID, and the English text is passed as
                // the fallback.
                linkShowHideAll.Text = Localizator.Instance.GetPhrase((int) LocalizableStrings.HideSettingsWithDefaultValues, "Hide settings with default values");
                lblShowingOnlyCustom.BaseText = Localizator.Instance.GetPhrase((int)LocalizableStrings.ShowAllDetails, "Showing all settings");
            }
            else
            {
                _hiddenAllDetails = true;
                HideAdditionalSettings();
                linkShowHideAll.Text = Localizator.Instance.GetPhrase((int) LocalizableStrings.ShowAllDetails, "Show all details");
                lblShowingOnlyCustom.BaseText = Localizator.Instance.GetPhrase((int) LocalizableStrings.ShowingOnlyCustomSettings, "Showing only custom settings");
                
                
            }
        }

        /// <summary>
        /// Leaves the decision about hiding to each row's HideIfDefault. Rows that are already
        /// visible but not at their default value are not forced to show here.
        /// </summary>
        private void HideAdditionalSettings()
        {
            summaryAllowSymbolNameAutoAdjust.HideIfDefault();
            summaryComments.HideIfDefault();
            summaryEmergencyStop.HideIfDefault();
            summaryFiltering.HideIfDefault();
            summaryLotManagement.HideIfDefault();
            summaryMTPath.HideIfDefault();
            summaryMaxTries.HideIfDefault();
            summaryName.HideIfDefault();
            summaryPrefix.HideIfDefault();
            summaryPriceAdjustments.HideIfDefault();
            summaryReverseMode.HideIfDefault();
            summarySLTP.HideIfDefault();
            summaryShowInfoLabels.HideIfDefault();
            summarySlippage.HideIfDefault();
            summarySounds.HideIfDefault();
            summarySuffix.HideIfDefault();
            summarySymbolNameMapping.HideIfDefault();
            summaryWriteAdvancedLogs.HideIfDefault();
        }

        /// <summary>
        /// Sets Visible to true on every row unconditionally, which undoes whatever HideIfDefault
        /// hid. The flpShowHideDetails panel is not touched, so the toggle link stays reachable.
        /// </summary>
        private void ShowAllSettings()
        {
            summaryAllowSymbolNameAutoAdjust.Visible = true;
            summaryComments.Visible = true;
            summaryEmergencyStop.Visible = true;
            summaryFiltering.Visible = true;
            summaryLotManagement.Visible = true;
            summaryMTPath.Visible = true;
            summaryMaxTries.Visible = true;
            summaryName.Visible = true;
            summaryPrefix.Visible = true;
            summaryPriceAdjustments.Visible = true;
            summaryReverseMode.Visible = true;
            summarySLTP.Visible = true;
            summaryShowInfoLabels.Visible = true;
            summarySlippage.Visible = true;
            summarySounds.Visible = true;
            summarySuffix.Visible = true;
            summarySymbolNameMapping.Visible = true;
            summaryWriteAdvancedLogs.Visible = true;
        }

        /// <summary>
        /// Replaces the designer's literal link text with the localized phrase when the control
        /// loads, using the same ID and fallback as the hide branch of the toggle handler.
        /// </summary>
        private void ReceiverConfigurationSummary_Load(object sender, EventArgs e)
        {
            linkShowHideAll.Text = Localizator.Instance.GetPhrase((int)LocalizableStrings.ShowAllDetails, "Show all details");
        }
    }
}
