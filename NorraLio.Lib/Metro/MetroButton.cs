using System.Drawing;
using System.Windows.Forms;

namespace MetroControls
{
    /// <summary>
    /// A flat button with its own background colours when normal, under the mouse and pressed, and
    /// an optional one-pixel border.
    /// </summary>
    public class MetroButton : Button
    {
        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public Color BackgroundColorNormal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color BackgroundColorHover
        {
            get { return FlatAppearance.MouseOverBackColor; }
            set { FlatAppearance.MouseOverBackColor = value; }
        }

        public Color BackgroundColorPressed
        {
            get { return FlatAppearance.MouseDownBackColor; }
            set { FlatAppearance.MouseDownBackColor = value; }
        }

        public Color BorderColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }

        public bool DrawBorders
        {
            get { return FlatAppearance.BorderSize > 0; }
            set { FlatAppearance.BorderSize = value ? 1 : 0; }
        }
    }
}
