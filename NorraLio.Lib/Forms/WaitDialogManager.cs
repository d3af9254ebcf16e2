using System.Drawing;
using System.Windows.Forms;

namespace NorraLio.Lib
{
    /// <summary>
    /// A small "Please wait..." window shown, without blocking, around long operations.
    /// </summary>
    public static class WaitDialogManager
    {
        private static Form waitDialog;

        public static void ShowWaitDialog()
        {
            if (waitDialog != null)
                return;
            waitDialog = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(220, 80),
                Text = ""
            };
            waitDialog.Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            waitDialog.Show();
            waitDialog.Refresh();
        }

        /// <summary>
        /// Closes the window if it shows; from any thread. Disposed rather than closed: Mono
        /// ignores Close on a window that a modal dialog opened after it has disabled.
        /// </summary>
        public static void HideWaitDialog()
        {
            Form dialog = waitDialog;
            waitDialog = null;
            if (dialog == null || dialog.IsDisposed)
                return;
            if (dialog.InvokeRequired)
                dialog.BeginInvoke(new MethodInvoker(dialog.Dispose));
            else
                dialog.Dispose();
        }
    }
}
