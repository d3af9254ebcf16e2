/*
 * Shows a fixed explanation of Reverse Mode through the MagicMB message box, with no state or
 * logic of its own.
 */
using NorraLio.Lib.Forms;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms
{
    /// <summary>
    /// The "What is Reverse Mode?" window of the receiver's Reverse Mode page.
    /// </summary>
    public class ReverseModeInfoForm : MagicMB
    {
        /// <summary>
        /// The wording is one constant joined from literals and handed to MagicMB, with the
        /// question passed as the second argument.
        /// </summary>
        public ReverseModeInfoForm()
            : base("In Reverse Mode the receiver account opens the opposite of each order of the source account: " +
                   "a BUY is copied as a SELL and a SELL as a BUY, pending orders likewise. " +
                   "The Reverse Mode details set whether stop loss and take profit swap places " +
                   "and whether spreads are considered for pending orders.", "What is Reverse Mode?")
        {
        }
    }
}
