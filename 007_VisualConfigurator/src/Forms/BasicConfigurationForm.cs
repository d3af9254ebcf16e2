/*
 * Collects a MetaTrader 4 terminal path and account name for a new source or receiver, then lets
 * the user pick default, custom or copied settings. The constructor records whether the passed
 * data is SourceData or ReceiverData. That choice drives the title, which scheme list fills the
 * dropdown, and whether the load option is enabled on Load. SaveSettings writes the path and name
 * into ExpertData, rejects an empty path or one already in the matching scheme list, and closes
 * with a DialogResult naming the choice: OK for default, Retry for custom, Ignore for copied.
 * Closing before SaveSettings has run asks the user to confirm.
 */
namespace VisualConfigurator.Forms {
  using System;
  using System.Windows.Forms;
  using System.Windows.Forms.Metro;
  using NorraLio.Lib;
  using NorraLio.Lib.Forms;
  using MessageType = NorraLio.Lib.Forms.MessageType;
  using NorraLio.Lib.Localizator;
  using VisualConfigurator.Managers;
  using VisualConfigurator.SerializeData;

  public partial class BasicConfigurationForm: System.Windows.Forms.Metro.Form {

    /// <summary>
    /// Both flags stay false when data is null or is neither subtype; the title then stays as the
    /// designer set it.
    /// </summary>
    private readonly bool _isSource;
    private readonly bool _isReceiver;

    public ExpertData ExpertData { get; set; }
    /// <summary>
    /// Assigned only by CopySettings, as a separate clone of the chosen template; otherwise it
    /// holds whatever a caller set.
    /// </summary>
    public ExpertData LoadedData { get; set; }

    /// <summary>
    /// Set as soon as SaveSettings starts, before validation, and makes FormClosing skip its
    /// confirmation question.
    /// </summary>
    private bool _saveSettingsCalled;

    public BasicConfigurationForm(ExpertData data) {
      InitializeComponent();
      if (data != null) {
        if (data is SourceData) {
          _isSource = true;
          _isReceiver = false;
        }
        if (data is ReceiverData) {
          _isSource = false;
          _isReceiver = true;
        }
      }

      Shown += (sender, args) => {
        WaitDialogManager.HideWaitDialog();
      };
      SetExpertData(data);
    }

    private void btnFinish_Click(object sender, EventArgs e) {
      SaveSettings();
    }

    public void saveMy() {
        SaveSettings();

    }
    /// <summary>
    /// ExpertData must be non-null here. The path and name are written before the checks, so they
    /// stay on ExpertData even when a check below stops the save.
    /// </summary>
    private void SaveSettings() {
      Logger.Instance.Log("Save settings");
      // save path 
      ExpertData.MtPath = baseMt4ConfigurationControl1.MtPath;
      ExpertData.NameInScheme = baseMt4ConfigurationControl1.AccountName;
      Logger.Instance.Log("MtPath = " + ExpertData.MtPath);
      Logger.Instance.Log("NameInScheme = " + ExpertData.NameInScheme);
      _saveSettingsCalled = true;

      // Each failing check hides the wait dialog before its message box and returns with the form
      // still open.
      if (string.IsNullOrEmpty(baseMt4ConfigurationControl1.MtPath)) {
        Logger.Instance.Log("MtPath is empty");
        WaitDialogManager.HideWaitDialog();
        var mb = new MagicMB("Please choose MetaTrader 4 terminal path", "", MessageType.Error);
        mb.ShowDialog();
        return;
      }
      // если терминал с выбранным мт пасом уже существует, то выдает message box, что такой терминал уже существует
      if (ExpertData is SourceData && CurrentMtPathExists_InSources()) {
        Logger.Instance.Log("Exists source terminal with your mtpath");
        WaitDialogManager.HideWaitDialog();
        var mb = new MagicMB("Your terminal already exists in the source terminals", "", MessageType.Error);
        mb.ShowDialog();
        return;
      }
      // Duplicates are found by exact, case-sensitive Equals on MtPath, so a path differing from
      // an existing one only in letter case is accepted.
      if (ExpertData is ReceiverData && CurrentMtPathExists_InReceivers()) {
        Logger.Instance.Log("Exists receiver terminal with your mtpath");
        WaitDialogManager.HideWaitDialog();
        var mb = new MagicMB("Your terminal already exists in the receiver terminals", "", MessageType.Error);
        mb.ShowDialog();
        return;
      }


      // check what type selected
      if (rbDefaultSettings.Checked) {
        Logger.Instance.Log("Close form with default settings for terminal");
        // Default keeps ExpertData as filled in above.
        DialogResult = DialogResult.OK;
        Close();
        return;
      }
      if (rbCustomSettings.Checked) {
        Logger.Instance.Log("Close form with custom settings for terminal");
        DialogResult = DialogResult.Retry;
         WaitDialogManager.ShowWaitDialog();
        Close();
        return;
      }

      // Copying replaces ExpertData with a clone of the selected item, so the object passed to the
      // constructor is no longer the one exposed.
      if (rbLoadSettings.Checked && cbSource.SelectedItem != null) {
        Logger.Instance.Log("Copy setting from " + cbSource.SelectedItem);
        CopySettings((ExpertData) cbSource.SelectedItem);
        DialogResult = DialogResult.Ignore;
        Close();
        return;
      }
      // Load is chosen but nothing is picked, so the form stays open after the message.
      if (rbLoadSettings.Checked && cbSource.SelectedItem == null) {
        Logger.Instance.Log("Could not load settings before your choose the terminal with settings");
        WaitDialogManager.HideWaitDialog();
        var mb = new MagicMB("Please select an item from a dropdown menu. Forex Copier will use the copying settings from that account.", "", MessageType.Error);
        mb.ShowDialog();
      }
    }
    /// <summary>
    /// Scans the scheme's receivers in order and returns on the first MtPath match.
    /// </summary>
    private bool CurrentMtPathExists_InReceivers() {
      string mtPath = baseMt4ConfigurationControl1.MtPath;
      foreach (ReceiverData r in SchemeManager.Instance.GetReceivers()) {
        if (r.MtPath.Equals(mtPath)) {
          return true;
        }
      }
      return false;
    }
    private bool CurrentMtPathExists_InSources() {
      string mtPath = baseMt4ConfigurationControl1.MtPath;
      foreach (SourceData s in SchemeManager.Instance.GetSources()) {
        if (s.MtPath.Equals(mtPath)) {
          return true;
        }
      }
      return false;
    }

    private void CopySettings(ExpertData source) {
      // The Guid, path and name are assigned after Clone because Clone carries over the source's
      // own values, including its identity. SourceData and ReceiverData copy their own lists.
      var sourceData = source as SourceData;
      // The source must be SourceData or ReceiverData; any other subtype fails the cast to
      // ReceiverData.
      ExpertData = sourceData != null ? (ExpertData) sourceData.Clone() : ((ReceiverData) source).Clone();
      ExpertData.Guid = Guid.NewGuid();
      ExpertData.MtPath = baseMt4ConfigurationControl1.MtPath;
      ExpertData.NameInScheme = baseMt4ConfigurationControl1.AccountName;
      // The copied source's routes are drawn again from LoadedData, each through the checks of a
      // new route, which refuse a receiver the list already names.
      if (sourceData != null) {
        ((SourceData) ExpertData).Receivers.Clear();
      }
      // Unlike ExpertData, this clone keeps the template's own Guid, path and name.
      LoadedData = source.Clone();
    }
    /// <summary>
    /// The title follows the flags set in the constructor, not the type of the data passed here.
    /// </summary>
    public void SetExpertData(ExpertData data) {
      ExpertData = data;
      if (_isSource) {
        Text = Localizator.Instance.GetPhrase(-1, "New source configuration");
      } else if (_isReceiver) {
        Text = Localizator.Instance.GetPhrase(-1, "New receiver configuration");
      }
    }

    private void rbLoadSettings_CheckedChanged(object sender, EventArgs e) {
       btnFinish.BaseText = "Finish";
      btnFinish.Refresh();
      // Sources are listed unless the form is for a receiver, so a form built with null data lists
      // sources. The items are the scheme objects themselves, which SaveSettings later casts back
      // from SelectedItem.
      var items = !_isReceiver ? SchemeManager.Instance.GetSources().ConvertAll(x => (ExpertData) x) : SchemeManager.Instance.GetReceivers().ConvertAll(x=>(ExpertData) x);
      if (cbSource.Items.Count > 0) {
        cbSource.Items.Clear();
      }
      foreach (var item in items) {
        cbSource.Items.Add(item);
      }
      panelLoad.Visible = true;
    }

    /// <summary>
    /// After a user close with a valid MT folder, answering No runs SaveSettings and answering Yes
    /// sets Cancel. In every other case the form closes with its current DialogResult. The wait
    /// dialog is shown again after the question, whatever the answer.
    /// </summary>
    private void BasicConfigurationForm_FormClosing(object sender, FormClosingEventArgs e) {
      Logger.Instance.Log("basic configuration form closing start");
      if (_saveSettingsCalled) {
        return;
      }
      Logger.Instance.Log("basick configuration form closing Check close reason");
      if (e.CloseReason == CloseReason.UserClosing && baseMt4ConfigurationControl1.IsMtFolderValid) {
        Logger.Instance.Log("User closing and mt folder is valid");
        string notSetMessage = GetNotSetMessageByAccountType();
        string message = string.Format("{0} {1}",Localizator.Instance.GetPhrase(-1, "Do you want to cancel changes?"),
          notSetMessage);
        WaitDialogManager.HideWaitDialog();
        DialogResult result = new MagicMB(message, "", MessageType.Error).AskYesNo();
        WaitDialogManager.ShowWaitDialog();
        if (result == DialogResult.No) {
          SaveSettings();
        }
        if (result == DialogResult.Yes) {
          DialogResult = DialogResult.Cancel;
        }
      }
      Logger.Instance.Log("basic configuration form closing end");
    }

    private string GetNotSetMessageByAccountType() {
      // The receiver sentence is used whenever the form is not a source, including when it was
      // built with null data.
      return Localizator.Instance.GetPhrase(-1, _isSource ? "If you click Yes this Source terminal will not be added to copying scheme." : "If you click Yes this Receiver terminal will not be added to copying scheme.");
    }

    private void rbDefaultSettings_CheckedChanged(object sender, EventArgs e) {
        btnFinish.BaseText = "Finish";
        btnFinish.Refresh();
        HidePanelLoad();

    }

    private void rbCustomSettings_CheckedChanged(object sender, EventArgs e) {
        btnFinish.BaseText = "Continue";
        btnFinish.Refresh();
        HidePanelLoad();
    }

    /// <summary>
    /// Hides the load panel only when the load option is unchecked.
    /// </summary>
    private void HidePanelLoad() {
      if (!rbLoadSettings.Checked) {
        panelLoad.Visible = false;
      }
    }

    /// <summary>
    /// Enables the load option only when the matching scheme list has at least one entry; with zero
    /// receivers, a receiver form disables it. With null data neither branch runs.
    /// </summary>
    private void BasicConfigurationForm_Load(object sender, EventArgs e) {
      if (_isSource) {
        if (SchemeManager.Instance.GetSources().Count == 0) {
          rbLoadSettings.Enabled = false;
        }
        else {
          rbLoadSettings.Enabled = true;
        }
      }
      if (_isReceiver) {
        if (SchemeManager.Instance.GetReceivers().Count == 0) {
          rbLoadSettings.Enabled = false;
        }
        else {
          rbLoadSettings.Enabled = true;
        }
      }
    }
  }
}
