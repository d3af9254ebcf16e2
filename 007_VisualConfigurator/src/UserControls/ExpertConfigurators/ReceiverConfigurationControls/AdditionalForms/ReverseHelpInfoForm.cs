/*
 * Fixed-size help dialog whose layout and text come from its designer part; its only code closes
 * it.
 */
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using System;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms
{
    public partial class ReverseHelpInfoForm : NewStyleForm
    {
        #region Ctors
        public ReverseHelpInfoForm()
        { InitializeComponent(); }

        #endregion

        #region GUI event handlers
        /// <summary>
        /// The OK button just closes the form.
        /// </summary>
        private void newStyleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
