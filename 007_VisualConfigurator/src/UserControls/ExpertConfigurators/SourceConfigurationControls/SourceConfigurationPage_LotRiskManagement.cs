/*
 * Lets the user choose how lot sizes from a source account are scaled for each of its receivers.
 * SetData builds one LotMultiplierForReceiver row per receiver returned by SchemeManager inside
 * flowLayoutPanel1, then checks radio buttons: exact copy when every receiver multiplier equals 1,
 * one shared multiplier when they are equal but not 1, and per-receiver values otherwise. GetData
 * reads the checked radio buttons and writes multipliers into the receivers of the same SourceData
 * it was given. CheckedChanged handlers show or hide the settings group, the per-receiver box and
 * the note panel, and several click handlers move focus to flowLayoutPanel1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.AdditionalControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    public partial class SourceConfigurationPage_LotRiskManagement : SourceConfigurationPageBase, IEaConfigurationPage
    {
        public SourceConfigurationPage_LotRiskManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are built from sData.Receivers as it stands before RefreshReceivers runs, while the
        /// radio choice below uses the refreshed list. For example, multipliers 1 and 1 select the
        /// exact copy, 2 and 2 select a shared multiplier of 2, and 1.5 and 2 select per-receiver
        /// values.
        /// </summary>
        public void SetData(ExpertData data)
        {
            if (data == null) return;
            var sData = (SourceData)data;

            AddLotMultiplierForReceiverControls(sData);

            sData.RefreshReceivers();

            if (AreAllReceiverLotMultipliyersEqual(sData))
            {
                // The value must lie within the spinner's range of 0.01 to 999, or NumericUpDown
                // throws.
                nudLotMultiplierForEachReceiver.Value = (decimal) GetLotMultiplierForAllReceiverOrDefault(sData);
                if (IsEqualDouble((double) nudLotMultiplierForEachReceiver.Value, 1.0))
                {
                    rbSendExactLotFromThisSource.Checked = true;
                    rbMultiplyEveryLot.Checked = false;
                }
                else
                {
                    rbUseCustomLot.Checked = true;
                    rbMultiplyEveryLot.Checked = true;
                }
                CheckNotificationVisibility();
            }
            else
            {
                // Checking these raises CheckedChanged, and those handlers show the settings
                // group, show the per-receiver box and update the note panel.
                rbMultiplyEveryLobByDifferentValues.Checked = true;
                rbUseCustomLot.Checked = true;
            }
        }

        private void CheckNotificationVisibility()
        {
            ipnlNote.Visible = rbMultiplyEveryLot.Checked || rbMultiplyEveryLobByDifferentValues.Checked;
        }

        /// <summary>
        /// The loop returns on its first pass, so only the first receiver's multiplier is used. A
        /// stored 0, no receivers or null data yield 1.
        /// </summary>
        private double GetLotMultiplierForAllReceiverOrDefault(SourceData sourceData)
        {
            if(sourceData != null && sourceData.Receivers!=null && sourceData.Receivers.Count > 0)
            {
                foreach(var receiver in sourceData.Receivers)
                {
                    var val = receiver.ReceiverLotMultiplier;
                    if (val == 0) return 1;
                    return val;
                }
            }
            return 1;
        }

        /// <summary>
        /// A row whose DefocusNumeric event is raised moves focus to the panel. Exactly one of the
        /// two information panels is shown: the no-receivers notice when the list is empty, and the
        /// add-more hint otherwise.
        /// </summary>
        private void AddLotMultiplierForReceiverControls(SourceData sdata)
        {
            var receivers = SchemeManager.Instance.GetReceiversDataBySourceData(sdata);
            foreach (var receiver in receivers)
            {
                var lotMultiplierForReceiver = new LotMultiplierForReceiver()
                {
                    ReceiverName = receiver.NameInScheme, ReceiverGuid =  receiver.Guid, LotMultiplier = GetReceiverLotMultiplier(sdata,receiver.Guid)
                };
                lotMultiplierForReceiver.DefocusNumeric += flowLayoutPanel1.Select;

                flowLayoutPanel1.Controls.Add(lotMultiplierForReceiver);
            }

            ipDoesNotHaveReceivers.Visible = receivers.Count == 0;
            ipnlHintAddMoreReceiverAccounts.Visible = receivers.Count > 0;
        }

        /// <summary>
        /// Linear search by guid that falls back to 1.0 when sourceData is null or no receiver
        /// matches.
        /// </summary>
        private double GetReceiverLotMultiplier(SourceData sourceData, Guid receiverGuid)
        {
            if (sourceData == null) return 1.0;
            foreach (var receiverInfo in sourceData.Receivers)
            {
                if (receiverInfo.Guid == receiverGuid)
                    return receiverInfo.ReceiverLotMultiplier;
            }
            return 1.0;
        }

        private bool IsEqualDouble(double param1, double param2)
        {
            var delta = Math.Abs(param1 - param2);
            // The tolerance is absolute, so 1.000001 and 1.0 count as equal.
            return delta < 0.00001;
        }

        /// <summary>
        /// -1 marks that no value has been taken yet. The first receiver's value is stored, and
        /// every later one is compared with it. Null data, or zero or one receiver, count as all
        /// equal.
        /// </summary>
        private bool AreAllReceiverLotMultipliyersEqual(SourceData sourceData)
        {
            if (sourceData == null || sourceData.Receivers.Count <= 1) return true;

            double val = -1;
            foreach (var receiver in sourceData.Receivers)
            {
                if (IsEqualDouble( val ,-1))
                {
                    val = receiver.ReceiverLotMultiplier;
                    continue;
                }

                if (!IsEqualDouble(val, receiver.ReceiverLotMultiplier))
                {
                    return false;
                }
                   
            }
            return true;
        }

        /// <summary>
        /// Changes the passed SourceData in place and returns it. Exact copy sets every multiplier
        /// to 1.0, custom with a shared value uses the spinner, and custom with different values
        /// copies the row values. With neither main option checked, the data comes back unchanged.
        /// </summary>
        public ExpertData GetData(ExpertData data)
        {
            if (data == null) return null;
            var sd = (SourceData) data;

            if (rbSendExactLotFromThisSource.Checked)
            {
                return SetTheSameLotMultiplierForEachReceiver(sd, 1.0);
            }

            if (!rbUseCustomLot.Checked)
                return sd;

            if (rbMultiplyEveryLot.Checked)
            {
                return SetTheSameLotMultiplierForEachReceiver(sd, (double)nudLotMultiplierForEachReceiver.Value);
            }
            if (rbMultiplyEveryLobByDifferentValues.Checked)
            {
                return SetDifferentLotMultipliers(sd);
            }
            return sd;
        }

        /// <summary>
        /// Only LotMultiplierForReceiver children are read, so the no-receivers panel in the same
        /// container is skipped. A row whose guid matches no receiver is logged as an error and
        /// left out.
        /// </summary>
        private ExpertData SetDifferentLotMultipliers(SourceData sdata)
        {
            if (sdata == null) return null;
            foreach(var control in flowLayoutPanel1.Controls)
            {
                if (!(control is LotMultiplierForReceiver)) continue;
                var ctr = (LotMultiplierForReceiver) control;
                var receiver = GetReceiverByGuid(sdata, ctr.ReceiverGuid);
                if (receiver != null)
                {
                    receiver.ReceiverLotMultiplier = ctr.LotMultiplier;
                }
                else
                {
                    Logger.Instance.Log("Can't save lotMultiplier for receiver with guid "+ctr.ReceiverGuid,LogMessageType.Error);
                }
            }
            return sdata;
        }

        private ReceiverInfoForSource GetReceiverByGuid(SourceData sdata, Guid guid)
        {
            if (sdata == null || sdata.Receivers == null) return null;

            foreach (var receiver in sdata.Receivers)
            {
                if (receiver.Guid == guid)
                    return receiver;
            }
            return null;
        }

        private ExpertData SetTheSameLotMultiplierForEachReceiver(SourceData sourceData, double lotMultiplier)
        {
            if (sourceData == null) return null;

            foreach (var receiver in sourceData.Receivers)
            {
                receiver.ReceiverLotMultiplier = lotMultiplier;
            }
            return sourceData;
        }

        /// <summary>
        /// This page always passes validation and returns an empty reason.
        /// </summary>
        public bool ValidateData(out string reason)
        {
            reason = string.Empty;
            return true;
        }

        /// <summary>
        /// Both main radio buttons share this handler, so it runs once for the button being
        /// unchecked and once for the button being checked.
        /// </summary>
        private void mainRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            gbLotManagementSettings.Visible = rbUseCustomLot.Checked;
            CheckNotificationVisibility();
        }

        private void MultiplyEveryLot_CheckedChanged(object sender, EventArgs e)
        {
            gbMultiplyEveryLotByDifferentValues.Visible = rbMultiplyEveryLobByDifferentValues.Checked;
            CheckNotificationVisibility();
        }

        private void nudLotMultiplierForEachReceiver_ValueChanged(object sender, EventArgs e)
        {
            rbMultiplyEveryLot.Checked = true;
        }

        /// <summary>
        /// Clicking background areas selects flowLayoutPanel1, which takes focus away from the
        /// spinner and the row editors.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            flowLayoutPanel1.Select();
        }

        private void lotMultiplierForReceiver1_DefocusNumeric()
        {
            flowLayoutPanel1.Select();
        }

        private void flowLayoutPanel1_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1.Select();
        }

        private void ipDoesNotHaveReceivers_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1.Select();
        }
    }
}
