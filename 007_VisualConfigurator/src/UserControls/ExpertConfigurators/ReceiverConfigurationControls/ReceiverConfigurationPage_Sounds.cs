/*
 * Shows a receiver's event sound settings and writes them back. SetData maps a ReceiverData onto
 * three radio choices and four sound selectors, and GetData copies the choice back. ValidateData
 * checks that each chosen file exists under the terminal's Sounds folder. It relies on the path
 * SetData stores, so SetData must run first.
 */
using System;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.SerializeData;
using Path = System.IO.Path;
using File = System.IO.File;
using Directory = System.IO.Directory;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public partial class ReceiverConfigurationPage_Sounds : ReceiverConfigurationPageBase, IEaConfigurationPage
    {
        public ReceiverConfigurationPage_Sounds()
        {
            InitializeComponent();
        }

        #region Implementation of IEaConfigurationPage
        /// <summary>
        /// Terminal path captured by SetData; while it is empty, ValidateData fails.
        /// </summary>
        private string _mtPath;

        public void SetData(ExpertData data)
        {
            var d = data as ReceiverData;
            // Folder setup runs even for non-receiver data, and before the selections below are
            // assigned, so the selectors are filled from the Sounds folder first.
            SetMT4Folder(data.MtPath);
            _mtPath = data.MtPath;
            if (d == null) return;
            // Any stored custom sound wins over the do-not-play flag: a record with OpenOrderSound
            // set and DoNotPlayAnySounds true still selects custom sounds.
            if (!string.IsNullOrEmpty(d.OpenOrderSound) || !string.IsNullOrEmpty(d.ModifyOrderSound) ||
                !string.IsNullOrEmpty(d.OpenPendingOrderSound) || (!string.IsNullOrEmpty(d.CloseOrderSound)))
                rbPlayCustomSounds.Checked = true;
            else if (d.DoNotPlayAnySounds)
                rbDoNotPlaySounds.Checked = true;
            else
                rbPlayDefaultSounds.Checked = true;

            soundCopyMarket.SelectedSoundFileName = d.OpenOrderSound;
            soundCopyPending.SelectedSoundFileName = d.OpenPendingOrderSound;
            soundDelete.SelectedSoundFileName = d.CloseOrderSound;
            soundModify.SelectedSoundFileName = d.ModifyOrderSound;
        }

        public ExpertData GetData(ExpertData data)
        {
            // Non-receiver input is replaced by a new ReceiverData rather than modified.
            var d = data as ReceiverData ?? new ReceiverData(true);
            d.DoNotPlayAnySounds = rbDoNotPlaySounds.Checked;
            // Default and silent modes both clear all four sound names, so file names are kept
            // only in custom mode.
            if (rbPlayDefaultSounds.Checked || rbDoNotPlaySounds.Checked)
            {
                d.OpenOrderSound = string.Empty;
                d.ModifyOrderSound = string.Empty;
                d.CloseOrderSound = string.Empty;
                d.OpenPendingOrderSound = string.Empty;
            }
            else
            {
                // Null selections are stored as empty strings, so these four fields never end up
                // null.
                d.OpenOrderSound = string.IsNullOrEmpty(soundCopyMarket.SelectedSoundFileName)
                    ? string.Empty
                    : soundCopyMarket.SelectedSoundFileName;
                d.ModifyOrderSound = string.IsNullOrEmpty(soundModify.SelectedSoundFileName)
                    ? string.Empty
                    : soundModify.SelectedSoundFileName;
                d.CloseOrderSound = string.IsNullOrEmpty(soundDelete.SelectedSoundFileName)
                    ? string.Empty
                    : soundDelete.SelectedSoundFileName;
                d.OpenPendingOrderSound = string.IsNullOrEmpty(soundCopyPending.SelectedSoundFileName)
                    ? string.Empty
                    : soundCopyPending.SelectedSoundFileName;
            }
            return d;
        }

        public bool ValidateData(out string reason)
        {
            reason = string.Empty;
            // Without a terminal path no file can be checked, so validation stops here.
            if (string.IsNullOrEmpty(_mtPath))
            {
                reason = string.Format("Please choose MetaTrader {0} folder path", 4);
                return false;
            }
            // Checks run in order market, close, modify, pending, and the first missing file is
            // the one reported; empty selections are skipped.
            var folder = Path.Combine(_mtPath, "Sounds");
            var file = soundCopyMarket.SelectedSoundFileName;
            if (!String.IsNullOrEmpty(file) && !File.Exists(Path.Combine(folder, file)))
            {
                reason = "File \"" + file + "\" not found in MetaTrader folder";
                return false;
            }
            file = soundDelete.SelectedSoundFileName;
            if (!String.IsNullOrEmpty(file) && !File.Exists(Path.Combine(folder, file)))
            {
                reason = "File \"" + file + "\" not found in MetaTrader folder";
                return false;
            }
            file = soundModify.SelectedSoundFileName;
            if (!String.IsNullOrEmpty(file) && !File.Exists(Path.Combine(folder, file)))
            {
                reason = "File \"" + file + "\" not found in MetaTrader folder";
                return false;
            }
            file = soundCopyPending.SelectedSoundFileName;
            if (!String.IsNullOrEmpty(file) && !File.Exists(Path.Combine(folder, file)))
            {
                reason = "File \"" + file + "\" not found in MetaTrader folder";
                return false;
            }
            return true;
        }

        private void rbPlaySounds_CheckedChanged(object sender, EventArgs e)
        {
            // The handler fires whenever the custom button's state changes, including when another
            // option unchecks it, so the group box hides for either of the other choices.
            gbSounds.Visible = rbPlayCustomSounds.Checked;
        }

        private void SetMT4Folder(string mtPath)
        {
            // A null path leaves the info text and the selector panel as they were.
            if (mtPath == null) return;
            var note = Localizator.Instance.GetPhrase(925,
                "Note: Sound files should be placed into \"Sounds\" folder of MT4 terminal.");
            var path = GetSoundsFolderPath(mtPath);
            // If the folder exists, the note gets the folder path appended on a new line and every
            // sound selector in the panel is refilled from it. Otherwise the selectors are hidden
            // and the note asks for a valid folder.
            if (Directory.Exists(path))
            {
                infoSoundsFilesShouldBeIn.BaseText = string.Format("{0}{1}\"{2}\"", note, Environment.NewLine, path);
                pnlSoundSelectors.Visible = true;
                foreach (var control in pnlSoundSelectors.Controls)
                    if (control is AdditionalControls.MTSoundSelector)
                        ((AdditionalControls.MTSoundSelector)control).SetMTFolderAndFillCombo(mtPath);
            }
            else
            {
                infoSoundsFilesShouldBeIn.BaseText = string.Format("{0}{1}\"{2}\"", note, Environment.NewLine, "Please select valid MT4 folder for this Receiver account.");
                pnlSoundSelectors.Visible = false;
            }
        }

        private static string GetSoundsFolderPath(string mtPath)
        {
            // For example, a terminal path X yields X\Sounds on Windows.
            return Path.Combine(mtPath, "Sounds");
        }

        #endregion
    }
}
