using System.Drawing;
using System.Windows.Forms;

namespace NorraLio.Lib.Forms
{
    /// <summary>
    /// The kind of a message box, shown by its icon.
    /// </summary>
    public enum MessageType
    {
        Error,
        Information,
        Question,
        Success,
        Warning,
        Info,
        OK,
        ERROR_OK,
        INFO_YES_NO
    }

    /// <summary>
    /// The program's message box: an icon by its MessageType, the text and OK, or Yes and No when
    /// asked with AskYesNo. With a phrase id the text is localized, the given text as fallback.
    /// </summary>
    public class MagicMB : Form
    {
        private readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnYes = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Visible = false };
        private readonly Button btnNo = new Button { Text = "No", DialogResult = DialogResult.No, Visible = false };

        public MagicMB(string text) : this(text, "")
        {
        }

        public MagicMB(string text, string caption) : this(text, caption, MessageType.Information)
        {
        }

        public MagicMB(string text, string caption, MessageType type) : this(text, caption, type, -1)
        {
        }

        public MagicMB(string text, string caption, MessageType type, int localizeId) : this(text, caption, type, localizeId, false)
        {
        }

        public MagicMB(string text, string caption, MessageType type, int localizeId, bool topMost)
        {
            Text = caption;
            TopMost = topMost;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var icon = new PictureBox { Image = IconOf(type).ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 0) };
            var message = new Label
            {
                Text = localizeId >= 0 ? Localizator.Localizator.Instance.GetPhrase(localizeId, text) : text,
                AutoSize = true,
                MaximumSize = new Size(420, 0)
            };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { btnOk, btnNo, btnYes });
            var body = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Dock = DockStyle.Fill, MinimumSize = new Size(260, 50) };
            body.Controls.AddRange(new Control[] { icon, message });
            Controls.Add(body);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            // A box opened with Show is not modal, where a button's DialogResult does not close it.
            btnOk.Click += (sender, e) => Close();
        }

        /// <summary>
        /// Shows the box modally with Yes and No; closing it otherwise counts as No.
        /// </summary>
        public DialogResult AskYesNo()
        {
            btnOk.Visible = false;
            btnYes.Visible = true;
            btnNo.Visible = true;
            AcceptButton = btnYes;
            CancelButton = btnNo;
            return ShowDialog() == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
        }

        private static Icon IconOf(MessageType type)
        {
            switch (type)
            {
                case MessageType.Error:
                case MessageType.ERROR_OK:
                    return SystemIcons.Error;
                case MessageType.Warning:
                    return SystemIcons.Warning;
                case MessageType.Question:
                case MessageType.INFO_YES_NO:
                    return SystemIcons.Question;
                default:
                    return SystemIcons.Information;
            }
        }
    }
}
