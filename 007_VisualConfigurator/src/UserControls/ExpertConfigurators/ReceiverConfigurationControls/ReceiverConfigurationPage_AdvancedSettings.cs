/*
 * Moves receiver settings between a ReceiverData object and the controls on this page. SetData
 * fills the controls and GetData writes them back, while ValidateData rejects negative numeric
 * values. The symbol name mapping is kept in a field rather than in a control: it is edited
 * through a separate dialog and shown as text in a label. Clicking, entering or typing in a prefix
 * or suffix control ticks that control's "Add this" checkbox, because GetData only saves text
 * whose box is ticked.
 */
using System;
using System.Text;
using System.Windows.Forms;
using NorraLio.Lib.Experts.FieldTypes;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public partial class ReceiverConfigurationPage_AdvancedSettings : ReceiverConfigurationPageBase, IEaConfigurationPage
    {
        /// <summary>
        /// Current symbol mapping; it is replaced by SetData and by a confirmed edit dialog, and
        /// read by GetData.
        /// </summary>
        SymbolNameMappingList _symbolNameMappingList = new SymbolNameMappingList();

        public ReceiverConfigurationPage_AdvancedSettings()
        {
            InitializeComponent();

            int verticalScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            // The table scrolls automatically, so this reserves space on the right as wide as a
            // vertical scroll bar.
            tlpAdvancedSettings.Padding = new Padding(0, 0, verticalScrollBarWidth, 0);
        }

        //-------------------------------------------------------------

        private void PrefixLabelsClick(object sender, EventArgs e)
        {
            cbAddPrefix.Checked = true;
        }

        private void SuffixLabelsClick(object sender, EventArgs e)
        {
            cbAddSuffix.Checked = true;
        }

        private void tbPrefix_Enter(object sender, EventArgs e)
        {
            cbAddPrefix.Checked = true;
        }

        private void tbPrefix_TextChanged(object sender, EventArgs e)
        {
            cbAddPrefix.Checked = true;
        }

        private void tbSuffix_TextChanged(object sender, EventArgs e)
        {
            cbAddSuffix.Checked = true;
        }

        private void tbSuffix_Enter(object sender, EventArgs e)
        {
            cbAddSuffix.Checked = true;
        }

        //-------------------------------------------------------------

        private void btnEditSymbolNameMapping_Click(object sender, EventArgs e)
        {
        	var form = new AdditionalForms.SymbolMappingsForm();
            // The dialog gets a Clone, and the field is only replaced when the user confirms, so a
            // cancelled dialog leaves the current mapping as it was.
            form.SymbolNameMappingList = _symbolNameMappingList.Clone();

            if (form.ShowDialog() == DialogResult.OK)
            {
                _symbolNameMappingList = form.SymbolNameMappingList;
                lblSymbolNameMappingShortView.BaseText = _symbolNameMappingList.ToString();
                // Overwrites the label text set just above with one mapping per line.
                ShowSymbolsMappingOnLabel(_symbolNameMappingList);
            }
        }

        public void SetData(SerializeData.ExpertData data)
        {
            var receiverData = data as SerializeData.ReceiverData;
            if (receiverData != null)
            {
                //Заполняем таблицу соотв-й
                _symbolNameMappingList = receiverData.SymbolsMapping.Clone();
                ShowSymbolsMappingOnLabel(_symbolNameMappingList);

                cbAllowAutoAdjustSymbolNames.Checked = receiverData.AllowAutoAdjustingSymbolName;
                nupSlippage.Value = receiverData.Slippage;
                cbShowInfoLabelsOnChart.Checked = receiverData.ShowInfoLabels;
                cbWriteAdvancedLogs.Checked = receiverData.ShowAdvancedLogs;
                nupMaxNumberOfTries.Value = receiverData.NumberOfTries;

                //Если задан префикс или суффикс, то так же отображаем раздел их задания
                if (!string.IsNullOrEmpty(receiverData.AddSymbolPreffix))
                {
                    cbAddPrefix.Checked = true;
                    tbPrefix.Text = receiverData.AddSymbolPreffix;
                }
                if (!string.IsNullOrEmpty(receiverData.AddSymbolSuffix))
                {
                    cbAddSuffix.Checked = true;
                    tbSuffix.Text = receiverData.AddSymbolSuffix;
                }
            }
        }

		/// <summary>
		/// Отображаем таблицу соотв-сти на экране
		/// </summary>
        private void ShowSymbolsMappingOnLabel(SymbolNameMappingList symbolNameMappingList)
        {
            var sb = new StringBuilder();
            // An empty list gives an empty label.
            foreach (var symbolNameMapping in symbolNameMappingList)
            {
                sb.AppendLine(symbolNameMapping.ToString());
            }
            lblSymbolNameMappingShortView.BaseText = sb.ToString();
        }

        public SerializeData.ExpertData GetData(SerializeData.ExpertData data)
        {
            // A null argument, or one that is not ReceiverData, produces a new ReceiverData(true)
            // that is filled and returned.
            var receiverData = data as SerializeData.ReceiverData ?? new SerializeData.ReceiverData(true);

            // An unticked box saves an empty string, even when its text box still holds text.
            receiverData.AddSymbolSuffix = cbAddSuffix.Checked ? tbSuffix.Text : "";
            receiverData.AddSymbolPreffix = cbAddPrefix.Checked ? tbPrefix.Text : "";
            receiverData.AllowAutoAdjustingSymbolName = cbAllowAutoAdjustSymbolNames.Checked;
            receiverData.ShowInfoLabels = cbShowInfoLabelsOnChart.Checked;
            receiverData.ShowAdvancedLogs = cbWriteAdvancedLogs.Checked;
            receiverData.Slippage = (int)nupSlippage.Value;
            receiverData.NumberOfTries = (int)nupMaxNumberOfTries.Value;
            receiverData.SymbolsMapping = _symbolNameMappingList.Clone();
            return receiverData;
        }

        public bool ValidateData(out string reason)
        {
            reason = string.Empty;

            // Only negative values fail; zero passes for both fields.
            if (nupSlippage.Value < 0)
            {
                reason = "Slippage value must be bigger than 0";
                return false;
            }
            if(nupMaxNumberOfTries.Value < 0)
            {
                reason = "Max number of tries to execute order value must be bigger than 0";
                return false;
            }

            return true;
        }

        private void cbWriteAdvancedLogs_CheckedChanged(object sender, EventArgs e)
        {
            // The notice starts hidden and is shown only while the box is ticked. SetData also
            // triggers this when it changes the checkbox.
            infoAdvancedLog.Visible = cbWriteAdvancedLogs.Checked;
        }
    }
}
