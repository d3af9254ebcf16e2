/*
 * Maps the receiver's comment settings between ReceiverData and three choices on this page: copy
 * the original order number, copy the original comment, or set a fixed comment from the text box.
 * SetData fills the choices from the data, GetData writes the checked choice back, and
 * ValidateData rejects a fixed comment with no text. Typing in or entering the text box, or
 * clicking a choice's label, checks the matching radio button.
 */
using System;
using System.Windows.Forms;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public partial class ReceiverConfigurationPage_Comments : ReceiverConfigurationPageBase, IEaConfigurationPage
    {
        public ReceiverConfigurationPage_Comments()
        {
            InitializeComponent();
        }

        #region IEaConfigurationPage implementation

        public void SetData(VisualConfigurator.SerializeData.ExpertData data)
        {
            ReceiverData receiverData = data as ReceiverData;
            if (receiverData == null)
            {
                return;
            }
            // A non-empty replacement text wins over CopyExactCommentsFromMaster, and setting the
            // text raises TextChanged, which checks rbReplaceComment again.
            if (!string.IsNullOrEmpty(receiverData.ReplaceCommentWith))
            {
                rbReplaceComment.Checked = true;
                tbReplaceComment.Text = receiverData.ReplaceCommentWith;
                return;
            }

            // With no replacement text, the flag chooses between the original comment (true) and
            // the original order number (false).
            if (receiverData.CopyExactCommentsFromMaster)
            {
                rbOriginalComment.Checked = true;
            }
            else
            {
                rbOriginalOrderNumber.Checked = true;
            }
        }

        public VisualConfigurator.SerializeData.ExpertData GetData(VisualConfigurator.SerializeData.ExpertData data)
        {
            ReceiverData receiverData = data as ReceiverData;
            // Any input that is not ReceiverData, null included, is swapped for a new ReceiverData
            // instead of being filled.
            if (receiverData == null)
            {
                receiverData = new ReceiverData(true);
            }

            // Both copy choices clear ReplaceCommentWith, because SetData would otherwise read
            // leftover text as the fixed-comment choice.
            if (rbOriginalComment.Checked)
            {
                receiverData.CopyExactCommentsFromMaster = true;
                receiverData.ReplaceCommentWith = string.Empty;
                return receiverData;
            }
            if (rbOriginalOrderNumber.Checked)
            {
                receiverData.CopyExactCommentsFromMaster = false;
                receiverData.ReplaceCommentWith = string.Empty;
                return receiverData;
            }
            if (rbReplaceComment.Checked)
            {
                receiverData.CopyExactCommentsFromMaster = false;
                receiverData.ReplaceCommentWith = tbReplaceComment.Text;
            }

            // If no button is checked, the data comes back unchanged.
            return receiverData;
        }

        public bool ValidateData(out string reason)
        {
            reason = string.Empty;
            // Only null or empty text fails, so a text of spaces passes.
            if(rbReplaceComment.Checked && string.IsNullOrEmpty(tbReplaceComment.Text))
            {
                reason = "Comment for replace must be no empty";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fires on every text change, including the one SetData makes.
        /// </summary>
        private void tbReplaceComment_TextChanged(object sender, EventArgs e)
        {
            rbReplaceComment.Checked = true;
        }

        private void tbReplaceComment_Enter(object sender, EventArgs e)
        {
            rbReplaceComment.Checked = true;
        }

        private void lblPutOriginalComment_Click(object sender, EventArgs e)
        {
            rbOriginalComment.Checked = true;
        }

        private void lblPutOriginalOrderNumber_Click(object sender, EventArgs e)
        {
            rbOriginalOrderNumber.Checked = true;
        }

        #endregion IEaConfigurationPage implementation
    }
}
