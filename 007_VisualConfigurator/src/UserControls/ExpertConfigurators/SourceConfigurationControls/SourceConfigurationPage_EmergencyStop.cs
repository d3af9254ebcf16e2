/*
 * Moves a source's three emergency-stop thresholds between SourceData and this page's radio
 * buttons, checkboxes and numeric boxes. In SourceData, zero means a rule is off. SetData
 * therefore turns all-zero data into the "do not use" choice, and GetData writes zero for each
 * unchecked rule, or for all rules when the feature is off. ValidateData checks ranges only while
 * the feature is on. Event handlers show the rules group only while "use" is selected, and tick a
 * rule's checkbox whenever its value or labels are touched.
 */
using System;
using System.Windows.Forms;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls.ExpertConfigurators;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls {
  public partial class SourceConfigurationPage_EmergencyStop : SourceConfigurationPageBase, IEaConfigurationPage {
    public SourceConfigurationPage_EmergencyStop() {
      InitializeComponent();
    }


    public void SetData(ExpertData data) {
      if (data == null)
        return;

      SourceData sourceData = data as SourceData;

      if (sourceData == null)
        return;

      // Example: percent 10, value 0, equity 0 selects "use" and ticks only the percent rule with
      // 10.
      if (sourceData.StopTradingOnDrawdownPercent == 0 && sourceData.StopTradingOnDrawdownValue == 0 && sourceData.StopTradingWhenEquityIsLessThan == 0) {
        rbDoNotUseEmergencyStop.Checked = true;
        return;
      }

      rbUseEmergencyStop.Checked = true;

      if (sourceData.StopTradingOnDrawdownPercent != 0) {
        // NumericUpDown throws if the assigned value is outside its Minimum and Maximum; the
        // designer caps nupDDValue and nupEquityValue at 10,000,000.
        nupDDPercentage.Value = sourceData.StopTradingOnDrawdownPercent;
        cbStopCopyingIfDrawdownPercent.Checked = true;
      }
      if (sourceData.StopTradingOnDrawdownValue != 0) {
        nupDDValue.Value = sourceData.StopTradingOnDrawdownValue;
        cbStopCopyingIfDrawdownValue.Checked = true;
      }

      if (sourceData.StopTradingWhenEquityIsLessThan != 0) {
        nupEquityValue.Value = sourceData.StopTradingWhenEquityIsLessThan;
        cbStopCopyingIfEquityLevelIsLess.Checked = true;
      }
    }

    public ExpertData GetData(ExpertData data) {
      SourceData sourceData;

      // A null argument gets a fresh SourceData; otherwise the passed object's properties are
      // overwritten and the same object is returned.
      if (data == null)
        sourceData = new SourceData();
      else
        sourceData = data as SourceData;

      sourceData = rbDoNotUseEmergencyStop.Checked ? GetDisabledSettings(sourceData) : GetEnabledSettings(sourceData);

      return sourceData;
    }

    public Boolean ValidateData(out String reason) {
      reason = String.Empty;

      if (rbDoNotUseEmergencyStop.Checked)
        return true;

      if (cbStopCopyingIfEquityLevelIsLess.Checked && (nupEquityValue.Value < 0M)) {
        reason = "Minimum equity level must be bigger than 0";
        return false;
      }
      // The allowed range is 0 to 100 inclusive, so 100 passes and 100.5 fails.
      if (cbStopCopyingIfDrawdownPercent.Checked && ((nupDDPercentage.Value < 0M) || nupDDPercentage.Value > 100)) {
        reason = "Drawdown percent value must be less than 100 and bigger than 0";
        return false;
      }
      if (cbStopCopyingIfDrawdownValue.Checked && (nupDDValue.Value < 0M)) {
        reason = "Drawdown value must be bigger than 0";
        return false;
      }

      return true;
    }

    #region Private functions

    /// <summary>
    /// Each unchecked rule is stored as 0M, which SetData later reads as "off".
    /// </summary>
    private SourceData GetEnabledSettings(SourceData sourceData) {
      sourceData.StopTradingOnDrawdownPercent = cbStopCopyingIfDrawdownPercent.Checked ? nupDDPercentage.Value : 0M;
      sourceData.StopTradingOnDrawdownValue = cbStopCopyingIfDrawdownValue.Checked ? nupDDValue.Value : 0M;
      sourceData.StopTradingWhenEquityIsLessThan = cbStopCopyingIfEquityLevelIsLess.Checked ? nupEquityValue.Value : 0M;

      return sourceData;
    }

    private SourceData GetDisabledSettings(SourceData sourceData) {
      sourceData.StopTradingOnDrawdownPercent = 0M;
      sourceData.StopTradingOnDrawdownValue = 0M;
      sourceData.StopTradingWhenEquityIsLessThan = 0M;

      return sourceData;
    }

    #endregion

    /// <summary>
    /// Both radio buttons share this handler, so either change updates the group, which the
    /// designer creates hidden.
    /// </summary>
    private void rbUseEmergencyStop_CheckedChanged(Object sender, EventArgs e) {
      gbEmergencyStopRules.Visible = rbUseEmergencyStop.Checked;
    }
    /// <summary>
    /// Editing a threshold ticks its checkbox, so GetEnabledSettings saves the edited value instead
    /// of zero.
    /// </summary>
    private void nupEquityValue_ValueChanged(Object sender, EventArgs e) {
      cbStopCopyingIfEquityLevelIsLess.Checked = true;
    }
    private void nupDDPercentage_ValueChanged(Object sender, EventArgs e) {
      cbStopCopyingIfDrawdownPercent.Checked = true;
    }
    private void nupDDValue_ValueChanged(Object sender, EventArgs e) {
      cbStopCopyingIfDrawdownValue.Checked = true;
    }
    /// <summary>
    /// Every label in a rule's row uses that rule's handler, so clicking any of them ticks the
    /// checkbox.
    /// </summary>
    private void lblEquityLevel_Click(Object sender, EventArgs e) {
      cbStopCopyingIfEquityLevelIsLess.Checked = true;
    }
    private void lblDrawdownPercent_Click(Object sender, EventArgs e) {
      cbStopCopyingIfDrawdownPercent.Checked = true;
    }
    private void lblDrawdownValue_Click(Object sender, EventArgs e) {
      cbStopCopyingIfDrawdownValue.Checked = true;
    }
  }
}
