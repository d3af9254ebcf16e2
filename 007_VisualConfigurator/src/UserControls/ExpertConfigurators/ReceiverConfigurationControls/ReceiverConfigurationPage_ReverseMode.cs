/*
 * Lets the user choose whether orders from the source account are copied as they are or reversed,
 * and maps that choice to and from ReceiverData. The two radio buttons sit in separate flow
 * panels, so their CheckedChanged handlers keep them opposite by hand, and the enable handler also
 * shows or hides the details group. SetData loads the page from the data and GetData writes it
 * back.
 */
namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls {
    using System;
    using System.Windows.Forms;
    using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms;
    using VisualConfigurator.SerializeData;

    public partial class ReceiverConfigurationPage_ReverseMode : ReceiverConfigurationPageBase, IEaConfigurationPage {
        public ReceiverConfigurationPage_ReverseMode() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting the other button's Checked raises its handler, which writes back the value this
        /// button already holds; CheckedChanged fires only on a change, so the loop stops there.
        /// </summary>
        private void rbEnableReverseMode_CheckedChanged(object sender, EventArgs e) {
            this.gbReverseModeDetails.Visible = this.rbEnableReverseMode.Checked;
            this.rbDisableReveseMode.Checked = !this.rbEnableReverseMode.Checked;
        }

        private void linkWhatIsReverseMode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            new ReverseModeInfoForm().ShowDialog();
        }

        #region IEaConfigurationPage Members

        public void SetData(ExpertData data) {
            ReceiverData receiverData = data as ReceiverData;
            if (receiverData == null) {
                return;
            }

            // In the disabled case the two checkboxes keep their current state, which starts as
            // SL/TP on and spreads off.
            if (!receiverData.ReverseMode) { // disabled
                this.rbDisableReveseMode.Checked = true;
            } else { // enabled
                this.rbEnableReverseMode.Checked = true;
                this.cbReverseSLTP.Checked = receiverData.Reverse_SL_TP_InReverseMode;
                this.cbConsiderSpreadsForPending.Checked = receiverData.UseSpreadsInReverseMode;
            }
        }

        public ExpertData GetData(ExpertData data) {
            // Null or non-receiver input gets a fresh ReceiverData(true). When disabled, the SL/TP
            // and spread fields on it are left unchanged.
            ReceiverData receiverData = (data as ReceiverData) ?? new ReceiverData(true);

            if (this.rbEnableReverseMode.Checked) { // enabled
                receiverData.ReverseMode = true;
                receiverData.Reverse_SL_TP_InReverseMode = this.cbReverseSLTP.Checked;
                receiverData.UseSpreadsInReverseMode = this.cbConsiderSpreadsForPending.Checked;
            } else {
                receiverData.ReverseMode = false;
            }

            return receiverData;
        }

        public bool ValidateData(out string reason) {
            reason = String.Empty;
            return true;
        }

        #endregion

        private void HelpIconNew_ShowHelpMessageNew() {
            new ReverseHelpInfoForm().ShowDialog();
        }

        private void rbDisableReveseMode_CheckedChanged(object sender, System.EventArgs e) {
            this.rbEnableReverseMode.Checked = !this.rbDisableReveseMode.Checked;
        }
    }
}
