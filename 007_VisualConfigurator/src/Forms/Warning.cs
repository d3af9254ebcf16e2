/*
 * Builds a fixed dialog with the demo-limit message, a link that opens the Demo dialog modally on
 * top of it, and an OK button that just closes it.
 */
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls.NewStyleControls;

namespace VisualConfigurator.Forms
{
    /// <summary>
    /// Shown when an unregistered copy reaches the demo limit of terminals on one side of the
    /// scheme.
    /// </summary>
    public class Warning : NewStyleForm
    {
        public Warning()
        {
            BaseText = "Demo version";
            ClientSize = new Size(460, 150);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new NewStyleLabel
            {
                BaseText = "The Demo version allows 2 Source and 2 Receiver terminals. Please register to add more terminals to the copying scheme.",
                Location = new Point(15, 15),
                Size = new Size(430, 60)
            });
            var lnkDemo = new NewStyleLinkLabel { BaseText = "See demo limitations", Location = new Point(15, 80), AutoSize = true };
            // A new Demo is created on each click; it is modal, so this warning waits until it
            // closes.
            lnkDemo.LinkClicked += (sender, args) => new Demo().ShowDialog();
            Controls.Add(lnkDemo);
            var btnOk = new NewStyleButton { BaseText = "OK", Location = new Point(345, 110), Size = new Size(100, 28) };
            // No DialogResult is set, so a ShowDialog caller sees Cancel whether OK or the close
            // box was used.
            btnOk.Click += (sender, args) => Close();
            Controls.Add(btnOk);
        }
    }
}
