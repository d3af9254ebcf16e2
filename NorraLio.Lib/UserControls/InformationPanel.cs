using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls;

namespace NorraLio.Lib.UserControls
{
    /// <summary>
    /// A notice inside a settings page: an information icon and a wrapped, localized text.
    /// </summary>
    public class InformationPanel : UserControl, ILocalizableControl
    {
        private readonly Label lblText = new Label();
        private int localizeID = -1;

        public InformationPanel()
        {
            var icon = new PictureBox
            {
                Image = SystemIcons.Information.ToBitmap(),
                SizeMode = PictureBoxSizeMode.CenterImage,
                Dock = DockStyle.Left,
                Width = 40
            };
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(lblText);
            Controls.Add(icon);
        }

        public string BaseText { get { return lblText.Text; } set { lblText.Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }
}
