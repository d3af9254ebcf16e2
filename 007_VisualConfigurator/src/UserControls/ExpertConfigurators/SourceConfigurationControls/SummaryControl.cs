using System;
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls;
using NorraLio.Lib.LocalizableControls.NewStyleControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    /// <summary>
    /// One row of a settings summary: the setting's caption, its value in words and an Edit button
    /// that asks for the setting's page.
    /// </summary>
    public class SummaryControl : UserControl, ILocalizableControl
    {
        private readonly NewStyleLabel lblCaption = new NewStyleLabel { Location = new Point(0, 4), Size = new Size(250, 22) };
        private readonly Label lblDescription = new Label { Location = new Point(255, 4), Size = new Size(300, 22) };
        private readonly NewStyleButton btnEdit = new NewStyleButton { BaseText = "Edit", Location = new Point(570, 0), Size = new Size(60, 28) };
        private SummaryDescription _summaryDescription;

        public event EventHandler EditButtonClicked;

        public SummaryControl()
        {
            Controls.Add(lblCaption);
            Controls.Add(lblDescription);
            Controls.Add(btnEdit);
            btnEdit.Click += (sender, args) => { if (EditButtonClicked != null) EditButtonClicked(this, args); };
        }

        public string BaseText { get { return lblCaption.BaseText; } set { lblCaption.BaseText = value; } }
        public string DefaultValue { get { return lblCaption.DefaultValue; } set { lblCaption.DefaultValue = value; } }
        public int LocalizeID { get { return lblCaption.LocalizeID; } set { lblCaption.LocalizeID = value; } }

        public SummaryDescription SummaryDescription
        {
            get { return _summaryDescription; }
            set
            {
                _summaryDescription = value;
                lblDescription.Text = value == null ? string.Empty : value.Text;
                // The text wraps within the label's width; the row grows with it.
                lblDescription.Height = TextRenderer.MeasureText(lblDescription.Text, lblDescription.Font, new Size(lblDescription.Width, 0), TextFormatFlags.WordBreak).Height + 4;
            }
        }

        /// <summary>
        /// Hides the row while its setting keeps the default value.
        /// </summary>
        public void HideIfDefault()
        {
            if (_summaryDescription != null && _summaryDescription.IsDefault)
                Visible = false;
        }
    }
}
