/*
 * Builds a settings page with two captioned text boxes, for the terminal folder and the account
 * name, and a Browse button that fills the folder box. SetData fills the boxes from ExpertData and
 * GetData writes them back into the same object. ValidateData accepts the page only when
 * terminal.exe lies directly in the chosen folder, and the settings dialog's Save calls
 * ValidateData on every shown page before collecting them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls.ExpertConfigurators;

namespace VisualConfigurator.UserControls
{
    /// <summary>
    /// The page that picks a terminal: its install folder (the one holding terminal.exe) and the
    /// account's name in the scheme.
    /// </summary>
    public class BaseMt4ConfigurationControl : EAConfigurationPageBase, IEaConfigurationPage
    {
        private readonly TextBox tbMtPath = new TextBox();
        private readonly TextBox tbAccountName = new TextBox();
        private readonly NewStyleButton btnBrowse = new NewStyleButton();

        public BaseMt4ConfigurationControl()
        {
            BaseText = "MetaTrader 4 terminal";
            AddRow(0, "Terminal folder:", tbMtPath);
            AddRow(1, "Account name:", tbAccountName);
            btnBrowse.BaseText = "Browse...";
            btnBrowse.Name = "btnBrowse";
            // Placed right of the first row's text box, which spans x 150 to 550 at y 55.
            btnBrowse.Location = new Point(560, 54);
            btnBrowse.Size = new Size(100, 30);
            btnBrowse.Click += BtnBrowseClick;
            Controls.Add(btnBrowse);
        }

        private void AddRow(int row, string caption, TextBox textBox)
        {
            // Rows are 45 pixels apart, so row 0 sits at y 55 and row 1 at y 100; the caption sits
            // 3 pixels lower to line up with the box's text.
            int y = 55 + row * 45;
            Controls.Add(new NewStyleLabel { BaseText = caption, Location = new Point(0, y + 3), Size = new Size(150, 25) });
            textBox.Location = new Point(150, y);
            textBox.Width = 400;
            Controls.Add(textBox);
        }

        public string MtPath
        {
            get { return tbMtPath.Text; }
            set { tbMtPath.Text = value; }
        }

        public string AccountName
        {
            get { return tbAccountName.Text; }
            set { tbAccountName.Text = value; }
        }

        public bool IsMtFolderValid
        {
            // Only the folder itself is checked, not its subfolders; an empty path fails before
            // any disk access.
            get { return !string.IsNullOrEmpty(MtPath) && File.Exists(Path.Combine(MtPath, "terminal.exe")); }
        }

        private void BtnBrowseClick(object sender, EventArgs e)
        {
            // The dialog starts at the current path, and Cancel leaves the box unchanged.
            using (var dialog = new FolderBrowserDialog { Description = "Choose the folder of a MetaTrader 4 terminal (the one holding terminal.exe)", SelectedPath = MtPath })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    MtPath = dialog.SelectedPath;
            }
        }

        public void SetData(ExpertData data)
        {
            MtPath = data.MtPath;
            AccountName = data.NameInScheme;
        }

        public ExpertData GetData(ExpertData data)
        {
            // Changes and returns the same object it was given.
            data.MtPath = MtPath;
            data.NameInScheme = AccountName;
            return data;
        }

        public bool ValidateData(out string reason)
        {
            reason = IsMtFolderValid ? string.Empty : "Please choose the folder of a MetaTrader 4 terminal (the one holding terminal.exe).";
            return IsMtFolderValid;
        }
    }
}
