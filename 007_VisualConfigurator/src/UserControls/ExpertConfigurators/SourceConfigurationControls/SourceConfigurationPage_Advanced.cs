/*
 * Binds the advanced source settings page to a SourceData object: SetData copies the symbol prefix
 * and suffix removal, info label and advanced log settings into the controls, and GetData writes
 * them back. Clicking a prefix or suffix label, or entering its text box, ticks the matching
 * removal checkbox.
 */
using System;
using System.Windows.Forms;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
  public partial class SourceConfigurationPage_Advanced : SourceConfigurationPageBase, IEaConfigurationPage
  {
    public SourceConfigurationPage_Advanced()
    {
      InitializeComponent();
    }

    public void SetData(ExpertData data)
    {
      SourceData sourceData = data as SourceData;

      if (sourceData == null)
      {
        return;
      }

      // An empty or null value leaves the checkbox and text box as they were, so nothing gets
      // unchecked here.
      if (!string.IsNullOrEmpty(sourceData.RemoveSymbolPreffix))
      {
        tbPrefix.Text = sourceData.RemoveSymbolPreffix;
        cbRemovePrefix.Checked = true;
      }

      if (!string.IsNullOrEmpty(sourceData.RemoveSymbolSuffix))
      {
        tbSuffix.Text = sourceData.RemoveSymbolSuffix;
        cbRemoveSuffix.Checked = true;
      }

      cbShowInfoLabelsOnChart.Checked = sourceData.ShowInfoLabels;
      cbWriteAdvancedLogs.Checked = sourceData.ShowAdvancedLogs;
    }

    public ExpertData GetData(ExpertData data)
    {
      // Any argument that is not SourceData, including null, yields a fresh SourceData.
      SourceData sourceData = data as SourceData ?? new SourceData();

      // An unchecked box stores an empty string whatever the text box holds, which SetData then
      // reads back as unchecked.
      sourceData.RemoveSymbolPreffix = cbRemovePrefix.Checked ? tbPrefix.Text : string.Empty;
      sourceData.RemoveSymbolSuffix = cbRemoveSuffix.Checked ? tbSuffix.Text : string.Empty;
      sourceData.ShowAdvancedLogs = cbWriteAdvancedLogs.Checked;
      sourceData.ShowInfoLabels = cbShowInfoLabelsOnChart.Checked;

      return sourceData;
    }

    public bool ValidateData(out string reason)
    {
      reason = string.Empty;

      return true;
    }

    private void lblPrefix_Click(object sender, EventArgs e)
    {
      cbRemovePrefix.Checked = true;
    }

    private void lblSuffix_Click(object sender, EventArgs e)
    {
      cbRemoveSuffix.Checked = true;
    }

    private void cbWriteAdvancedLogs_CheckedChanged(object sender, EventArgs e)
    {
      // The panel starts hidden, so it shows only while the box is checked.
      infoAdvancedLog.Visible = cbWriteAdvancedLogs.Checked;
    }
  }
}
