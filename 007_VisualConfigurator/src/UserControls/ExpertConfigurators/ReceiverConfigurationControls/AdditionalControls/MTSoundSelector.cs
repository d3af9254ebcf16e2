/*
 * Lets the user pick a sound file from a folder's "Sounds" subfolder and preview it, with a header
 * label whose text comes from the localization properties. SetMTFolderAndFillCombo must run before
 * SelectedSoundFileName is set, because the setter can only match entries already in the combo.
 * The selection is read back as a bare file name, not a full path.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NorraLio.Lib;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls {
	public partial class MTSoundSelector : UserControl, NorraLio.Lib.LocalizableControls.ILocalizableControl {

		public MTSoundSelector() {
			InitializeComponent();
		}

		/// <summary>
		/// Rebuilds the list from scratch, so calling it again with another folder drops the
		/// earlier entries.
		/// </summary>
		public void SetMTFolderAndFillCombo(string mt4Path) {
			this.cbSoundFile.Items.Clear();
			string[] soundFiles = Directory.GetFiles(Path.Combine(mt4Path, "Sounds"));
			foreach (string soundFile in soundFiles) {
				this.cbSoundFile.Items.Add(new SoundFile(soundFile));
			}
			// The trailing entry has no path, so its FileName is null and it displays as "<Do not
			// play any sound>".
			this.cbSoundFile.Items.Add(new SoundFile("") { IsEmpty = true });
		}

		/// <summary>
		/// Matches by file name only. A null name matches the empty entry, because
		/// String.Compare(null, null) is 0. Names that match nothing, for example when the combo
		/// has not been filled yet, clear the selection.
		/// </summary>
		private void SelectAppropriateItem(string selectedFileName) {
			foreach (object item in this.cbSoundFile.Items) {
				if (String.Compare(((SoundFile)item).FileName, selectedFileName) == 0) {
					this.cbSoundFile.SelectedItem = item;
					return;
				}
			}
			this.cbSoundFile.SelectedIndex = -1;
		}

		# region ILocalizable

		private int _localizeID = -1;
		public int LocalizeID {
			get { return this._localizeID; }
			set {
				this._localizeID = value;
				if (String.IsNullOrEmpty(this.DefaultValue)) {
					NorraLio.Lib.LocalizableControls.ControlLocalizer.SetLocalizableText(this, "");
				} else {
					NorraLio.Lib.LocalizableControls.ControlLocalizer.SetLocalizableText(this, this.DefaultValue);
				}
			}
		}

		private string defaultValue;
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string DefaultValue {
			get { return this.defaultValue; }
			set {
				this.defaultValue = value;
				// The label text follows DefaultValue only when the control is being edited in the
				// designer.
				if (Utils.IsRealDesignMode) {
					this.BaseText = value;
				}
			}
		}
		# endregion

		# region INTERSECTED
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public string BaseText {
			get { return this.lblHeader.BaseText; }
			set { this.lblHeader.BaseText = value; }
		}
		# endregion

		private SoundFile SelectedSoundFile {
			// Returns null when nothing is selected.
			get { return this.cbSoundFile.SelectedItem is SoundFile ? (SoundFile)this.cbSoundFile.SelectedItem : null; }
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectedSoundFileName {
			get { return this.SelectedSoundFile != null ? this.SelectedSoundFile.FileName : null; }
			// Takes a bare file name such as "alert.wav", the same form the getter returns.
			set { this.SelectAppropriateItem(value); }
		}

		private class SoundFile {
			public bool IsEmpty { get; set; }

			public SoundFile(string filePath) {
				this.FilePath = filePath;
			}
			public string FilePath { get; set; }
			public string FileName {
				// Recomputed on each read, so a file deleted after filling reads as null and then
				// shows the "no sound" text.
				get { return !String.IsNullOrEmpty(this.FilePath) && File.Exists(this.FilePath) ? Path.GetFileName(this.FilePath) : null; }
			}

			public override string ToString() {
				return this.FileName ?? "<Do not play any sound>";
			}
		}

		private void pbPlay_Click(object sender, EventArgs e) {
			// The empty entry has an empty path, so File.Exists fails and the error dialog is
			// shown instead. SoundPlayer.Play does not wait for playback to finish.
			if (this.SelectedSoundFile != null && File.Exists(SelectedSoundFile.FilePath)) {
				System.Media.SoundPlayer sp = new System.Media.SoundPlayer(this.SelectedSoundFile.FilePath);
				sp.Play();
			} else {
				Form f = new NorraLio.Lib.Forms.MagicMB(
					"Please select valid sound file",
					"Cannot play sound file",
					NorraLio.Lib.Forms.MessageType.Error
				);
				f.ShowDialog();
			}
		}
	}
}
