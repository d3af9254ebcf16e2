/*
 * Connects the source-account "Filtering orders" page to a SourceData object in both directions.
 * SetData reads the flags into checkboxes, radio buttons and the pips box, and GetData writes the
 * controls back into the same instance: either the full copy-everything default or the filtered
 * values. Event handlers keep the visible parts of the page in step, and each change to a filter
 * control rebuilds an eight-row "Allowed operations" grid. The YES, NO and EXECUTION strings are
 * shared between building that grid and colouring its cells.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    public partial class SourceConfigurationPage_FilteringOrders : SourceConfigurationPageBase, IEaConfigurationPage
    {
        /// <summary>
        /// Set while RefreshAllowedOperationsTable rebuilds the grid, so a nested call returns at
        /// once instead of clearing rows that are still being added.
        /// </summary>
        private bool refreshingTable;
        /// <summary>
        /// The three localized phrases are fetched once per page. ChangeColorByText compares cell
        /// values with these exact string instances, so the grid's state column must be filled from
        /// these fields.
        /// </summary>
        private readonly string YES = Localizator.Instance.GetPhrase(1002,"Yes");
        private readonly string NO = Localizator.Instance.GetPhrase(1003,"No");
        private readonly string EXECUTION = Localizator.Instance.GetPhrase(429,"Execution only");
        public SourceConfigurationPage_FilteringOrders()
        {
            // RefreshAllowedOperationsTable runs here, after the controls exist, so the grid
            // already holds eight rows before Load. LoadFilteringByOrdersToTable then finds eight
            // rows and leaves them as they are.
            InitializeComponent();
            HideFiltersByOrderType();
            RefreshAllowedOperationsTable();
        }

        //Initialize control with SourceData from parameter data
        public void SetData(ExpertData data)
        {
            // Any ExpertData that is not a SourceData leaves the page untouched.
            SourceData sourceData = data as SourceData;
            if (sourceData == null)
            {
                return;
            }
            if (IsExpertDataWithDefaultFilterSettings(sourceData))
            {
                rbCopyAllOrders.Checked = true;
            }
            else
            {
                // Checking this radio fires rbFilterOrders_CheckedChanged, which shows the panel
                // that holds all the filter controls.
                rbFilterOrders.Checked = true;

                //filter by order type  
                cbDoNotCopyModify.Checked = !sourceData.CopyModifyOrders;
                cbDoNotCopyCloseDelete.Checked = !sourceData.CopyDeleteOrders;

                cbDoNotCopyBuy.Checked = !sourceData.CopyBuy;
                cbDoNotCopySell.Checked = !sourceData.CopySell;

                cbDoNotCopyBuyLimit.Checked = !sourceData.CopyBuyLimit;
                cbDoNotCopyBuyStop.Checked = !sourceData.CopyBuyStop;
                cbDoNotCopySellLimit.Checked = !sourceData.CopySellLimit;
                cbDoNotCopySellStop.Checked = !sourceData.CopySellStop;

                cbDoNotCopyBuyExecution.Checked = !sourceData.ProcessPendingBuyExecution;
                cbDoNotCopySellExecution.Checked = !sourceData.ProcessPendingSellExecution;
                // The order-type section is folded away when every order-type flag has its default
                // value, and unfolded otherwise, so non-default choices are visible at once.
                if (IsExpertDataWithDefaultFilterByOrderTypeSettings(sourceData))
                {
                    HideFiltersByOrderType();
                }
                else
                {
                    ShowFiltersByOrderType();
                }

                //filling in filter by lot values
                if (sourceData.CopyOnlyProfitableTrades)
                {
                    cbFilterByProfitLoss.Checked = true;
                    // Assigning the value can fire nupAtLeast_ValueChanged, which also ticks the
                    // checkbox and rebuilds the example. Selecting the combo item next rebuilds
                    // the example again for the correct direction.
                    nupAtLeast.Value = sourceData.MinimumProfitPips;
                    comboBoxProfitLoss.SelectedItem = "profit";
                }
                // When both profit and loss flags are set, this block runs second, so the loss
                // pips and the "loss" item win.
                if (sourceData.CopyOnlyLosingTrades)
                {
                    cbFilterByProfitLoss.Checked = true;
                    nupAtLeast.Value = sourceData.MinimumLosingPips;
                    comboBoxProfitLoss.SelectedItem = "loss";
                }
                // A group box limit of 111 px leaves room for the example label, and 65 px
                // collapses it. This matches cbFilterByLotSize_CheckedChanged_1.
                int height = cbFilterByProfitLoss.Checked ? 111 : 65;
                gbFilterByCurrentProfit.MaximumSize = new Size(gbFilterByCurrentProfit.MaximumSize.Width, height);
                lbExample.Visible = cbFilterByProfitLoss.Checked;

                //filter by pending and execution orders                
                if (sourceData.CopyPendingOrders)
                {
                    // Checking this radio can fire
                    // rbCopyPendingAndExecutionParameter_CheckedChanged, which resets the four
                    // pending checkboxes through SetCheckBoxState. That is why their values are
                    // applied again right after it.
                    rbCopyPendingAndExecution.Checked = true;
                    cbDoNotCopyBuyLimit.Checked = !sourceData.CopyBuyLimit;
                    cbDoNotCopyBuyStop.Checked = !sourceData.CopyBuyStop;
                    cbDoNotCopySellLimit.Checked = !sourceData.CopySellLimit;
                    cbDoNotCopySellStop.Checked = !sourceData.CopySellStop;
                }
                else if (sourceData.CopyPendingExecutionOrders)
                {
                    rbCopyOnlyExecution.Checked = true;
                }
                else
                {
                    rbDoNotCopyPendingAndExecution.Checked = true;
                }
            }


        }

        /// <summary>
        /// A null argument counts as default. Otherwise the data is default only when the
        /// order-type check passes and neither profit-only nor loss-only copying is on.
        /// </summary>
        private bool IsExpertDataWithDefaultFilterSettings(SourceData data)
        {
            if (data == null)
            {
                return true;
            }
            if (!IsExpertDataWithDefaultFilterByOrderTypeSettings(data)
                || data.CopyOnlyLosingTrades
                || data.CopyOnlyProfitableTrades)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the eleven flags listed are checked. CopyPendingExecutionOrders and both
        /// ProcessPending flags are not part of this test.
        /// </summary>
        private bool IsExpertDataWithDefaultFilterByOrderTypeSettings(SourceData data)
        {
            if (data == null)
            {
                return true;
            }
            return
                data.CopyBuy &&
                data.CopySell &&
                data.CopyBuyLimit &&
                data.CopyBuyStop &&
                data.CopySellLimit &&
                data.CopySellStop &&
                data.CopyModifyOrders &&
                data.CopyDeleteOrders &&
                data.CopyLong &&
                data.CopyShort &&
                data.CopyPendingOrders;
        }

        //GetData should return sourceData instance with updated fields(according the page's controls state)
        public ExpertData GetData(ExpertData data)
        {
            //validate the parameter 
            var sourceData = data as SourceData;
            // A null result is returned when the argument is not a SourceData, so callers can
            // detect that case.
            if (sourceData == null)
            {
                return sourceData;
            }

            //the fields of sourceData instance should be setted according the state of page controls
            return rbCopyAllOrders.Checked ? GetDefaultSettings(sourceData) : GetSettings(sourceData);

        }

        /// <summary>
        /// Writes the copy-everything state: every Copy flag is on, profit and loss filtering is
        /// off, both pip limits are 0 and both pending-execution flags are off.
        /// </summary>
        private SourceData GetDefaultSettings(SourceData sData)
        {
            sData.CopyBuy = true;
            sData.CopyBuyLimit = true;
            sData.CopyBuyStop = true;
            sData.CopyDeleteOrders = true;
            sData.CopyLong = true;
            sData.CopyModifyOrders = true;
            sData.CopyOnlyLosingTrades = false;
            sData.CopyOnlyProfitableTrades = false;
            sData.CopyPendingExecutionOrders = true;
            sData.CopyPendingOrders = true;
            sData.CopySell = true;
            sData.CopySellLimit = true;
            sData.CopySellStop = true;
            sData.CopyShort = true;
            sData.MinimumLosingPips = 0;
            sData.MinimumProfitPips = 0;
            sData.ProcessPendingBuyExecution = false;
            sData.ProcessPendingSellExecution = false;
            return sData;
        }

        /// <summary>
        /// Reads every filter control into the instance. CopyLong and CopyShort are always set to
        /// true here because the page has no control for them.
        /// </summary>
        private ExpertData GetSettings(SourceData sdata)
        {
            sdata.CopyLong = true;
            sdata.CopyShort = true;
            //filter by operation
            sdata.CopyModifyOrders = !cbDoNotCopyModify.Checked;
            sdata.CopyDeleteOrders = !cbDoNotCopyCloseDelete.Checked;
            sdata.CopyBuy = !cbDoNotCopyBuy.Checked;
            sdata.CopySell = !cbDoNotCopySell.Checked;

            sdata.CopyBuyLimit = !cbDoNotCopyBuyLimit.Checked;
            sdata.CopyBuyStop = !cbDoNotCopyBuyStop.Checked;
            sdata.CopySellLimit = !cbDoNotCopySellLimit.Checked;
            sdata.CopySellStop = !cbDoNotCopySellStop.Checked;
            //filter by profit/loss
            sdata.CopyOnlyProfitableTrades = cbFilterByProfitLoss.Checked && comboBoxProfitLoss.Text.ToLower().Trim() == "profit";
            sdata.CopyOnlyLosingTrades = cbFilterByProfitLoss.Checked && comboBoxProfitLoss.Text.ToLower().Trim() == "loss";
            sdata.MinimumLosingPips = sdata.CopyOnlyLosingTrades ? (int)nupAtLeast.Value : 0;
            sdata.MinimumProfitPips = sdata.CopyOnlyProfitableTrades ? (int)nupAtLeast.Value : 0;
            //filter by pending/execution            
            sdata.CopyPendingExecutionOrders = rbCopyPendingAndExecution.Checked || rbCopyOnlyExecution.Checked;
            sdata.CopyPendingOrders = rbCopyPendingAndExecution.Checked;
            //filter by pending/execution type            
            sdata.ProcessPendingBuyExecution = !cbDoNotCopyBuyExecution.Checked;
            sdata.ProcessPendingSellExecution = !cbDoNotCopySellExecution.Checked;
            return sdata;
        }

        /// <summary>
        /// The current page state is run through GetData on a fresh SourceData and then checked
        /// against the default test. Both paths return true; only the text in reason differs.
        /// </summary>
        public bool ValidateData(out string reason)
        {
            
            if (!IsExpertDataWithDefaultFilterSettings(GetData(new SourceData())as SourceData)
                && rbCopyAllOrders.Checked)
            {                
                reason = "Filtering orders checked copy all orders but has some not default value";
                return true;
            }
            reason = "";
            return true;
        }

        private void SourceConfigurationPage_FilteringOrders_Load(object sender, EventArgs e)
        {
            LoadFilteringByOrdersToTable();
        }

        private void LoadFilteringByOrdersToTable()
        {
            // The grid is filled only when it has fewer than eight rows. Once the constructor has
            // built the table, this never replaces it.
            if (dgvAllowedOperations.RowCount < 8)
            {
                dgvAllowedOperations.Rows.Clear();                
                dgvAllowedOperations.Rows.Add("BUY", YES);
                dgvAllowedOperations.Rows.Add("SELL", YES);
                dgvAllowedOperations.Rows.Add("Buy Stop", "Execution only");
                dgvAllowedOperations.Rows.Add("Buy Limit", "Execution only");
                dgvAllowedOperations.Rows.Add("Sell Stop", "Execution only");
                dgvAllowedOperations.Rows.Add("Sell Limit", "Execution only");
                dgvAllowedOperations.Rows.Add("Modify", YES);
                dgvAllowedOperations.Rows.Add("Close/Delete", YES);
            }
        }



        /// <summary>
        /// Changing the pip count turns the profit/loss filter on, so editing the number alone is
        /// enough to enable it.
        /// </summary>
        private void nupAtLeast_ValueChanged(object sender, EventArgs e)
        {
            cbFilterByProfitLoss.Checked = true;
            UpdateExample();
        }

        /// <summary>
        /// With a value of 3 and "profit", the price is 1.0000 + 3 × 0.0001 = 1.0003 and the sign
        /// is "+". With "loss" it gives 0.9997 and "-".
        /// </summary>
        private void UpdateExample()
        {
            double profit;
            if (comboBoxProfitLoss.Text.ToLower().Trim() == "profit")
            {
                profit = 1.0000 + ((int)nupAtLeast.Value * (0.0001));
            }
            else
            {
                profit = 1.0000 - ((int)nupAtLeast.Value * (0.0001));
            }
            
            // The format slots are {0} for the price with four decimals, {1} for the pip count and
            // {2} for the sign. The en-US culture keeps the decimal point as "." whatever the
            // user's locale is.
            string example = string.Format
                             (System.Globalization.CultureInfo.GetCultureInfo("EN-Us"),
                              Localizator.Instance.GetPhrase(600,"Example: Source account opens Buy order at 1.0000. This order will be copied to Receiver account(s) only when price reaches ")
                              + "{0:0.0000} (1.0000 {2} {1}"
                              + Localizator.Instance.GetPhrase(601,"pips)"), 
                              profit, (int) nupAtLeast.Value, comboBoxProfitLoss.Text.ToLower().Trim() == "loss" ? "-" : "+");
            lbExample.BaseText = example;
        }

        private void cbDoNotCopyOperation_CheckedChanged(object sender, EventArgs e)
        {
            RefreshAllowedOperationsTable();
        }

        /// <summary>
        /// Rows are always added in the same eight-row order: BUY, SELL, the four pending types,
        /// Modify, then Close/Delete. The colouring calls below assume these indexes.
        /// </summary>
        private void RefreshAllowedOperationsTable()
        {
            if (refreshingTable) return;
            refreshingTable = true;
            dgvAllowedOperations.Rows.Clear();
            dgvAllowedOperations.Rows.Add("BUY", cbDoNotCopyBuy.Checked ? NO : YES);
            dgvAllowedOperations.Rows.Add("SELL", cbDoNotCopySell.Checked ? NO : YES);
            // In execution-only mode, the pending rows follow the BUY or SELL execution checkbox
            // and show EXECUTION or NO. Otherwise each row follows its own pending checkbox. For
            // example, with execution-only off and "Do not copy BUY STOP" ticked, the Buy Stop row
            // shows NO.
            dgvAllowedOperations.Rows.Add("Buy Stop", rbCopyOnlyExecution.Checked
                                                          ? cbDoNotCopyBuyExecution.Checked ? NO : EXECUTION
                                                          : cbDoNotCopyBuyStop.Checked ? NO : YES);
            dgvAllowedOperations.Rows.Add("Buy Limit", rbCopyOnlyExecution.Checked
                                                           ? cbDoNotCopyBuyExecution.Checked ? NO : EXECUTION
                                                           : cbDoNotCopyBuyLimit.Checked ? NO : YES);
            dgvAllowedOperations.Rows.Add("Sell Stop", rbCopyOnlyExecution.Checked
                                                           ? cbDoNotCopySellExecution.Checked ? NO : EXECUTION
                                                           : cbDoNotCopySellStop.Checked ? NO : YES);
            dgvAllowedOperations.Rows.Add("Sell Limit", rbCopyOnlyExecution.Checked
                                                            ? cbDoNotCopySellExecution.Checked ? NO : EXECUTION
                                                            : cbDoNotCopySellLimit.Checked ? NO : YES);
            dgvAllowedOperations.Rows.Add("Modify", cbDoNotCopyModify.Checked ? NO : YES);
            dgvAllowedOperations.Rows.Add("Close/Delete", cbDoNotCopyCloseDelete.Checked ? NO : YES);

            ChangeColorByText(0);
            ChangeColorByText(1);
            ChangeColorByText(2);
            ChangeColorByText(3);
            ChangeColorByText(4);
            ChangeColorByText(5);
            ChangeColorByText(6);
            ChangeColorByText(7);
            refreshingTable = false;            
        }

        /// <summary>
        /// The state cell is matched by reference against YES, NO and EXECUTION. Any other value
        /// gets the grid's default back colour.
        /// </summary>
        private void ChangeColorByText(int rowIndex)
        {
            object cellValue = dgvAllowedOperations.Rows[rowIndex].Cells[1].Value;
            Color CellColor = Color.DarkSeaGreen;
            if (cellValue == (object)YES)
            {
                CellColor = Color.DarkSeaGreen;
            }
            else if (cellValue == (object)NO)
            {
                CellColor = Color.DarkSalmon;
            }
            else if (cellValue == (object)EXECUTION)
            {
                CellColor = Color.LightGoldenrodYellow;
            }
            else
            {
                CellColor = dgvAllowedOperations.DefaultCellStyle.BackColor;
            }
            dgvAllowedOperations.Rows[rowIndex].Cells[1].Style.BackColor = CellColor;
        }

        /// <summary>
        /// Sets the checked, enabled and visible state in one call. Visible defaults to true when
        /// the caller omits it.
        /// </summary>
        private void SetCheckBoxState(CheckBox checkBox, bool value, bool enabling, bool visible = true)
        {
            checkBox.Checked = value;
            checkBox.Enabled = enabling;
            checkBox.Visible = visible;
        }

        /// <summary>
        /// This runs for the radio being unchecked as well as the one being checked. When "do not
        /// copy pending" is selected, all four pending boxes are ticked, disabled and hidden. In
        /// any other mode they are unticked, enabled and visible, so earlier pending choices are
        /// cleared.
        /// </summary>
        private void rbCopyPendingAndExecutionParameter_CheckedChanged(object sender, EventArgs e)
        {
            bool canChangePendings = !rbDoNotCopyPendingAndExecution.Checked;
            bool cantChangePendings = rbDoNotCopyPendingAndExecution.Checked;
            pnDoNotCopyPendings.Visible = rbCopyPendingAndExecution.Checked;
            // The execution checkbox panel stays hidden in every mode.
            pnDoNotCopyExecutions.Visible = false;
            flowLayoutPanel2.Visible = rbCopyPendingAndExecution.Checked;
            SetCheckBoxState(cbDoNotCopyBuyLimit, cantChangePendings, canChangePendings, canChangePendings);
            SetCheckBoxState(cbDoNotCopyBuyStop, cantChangePendings, canChangePendings, canChangePendings);
            SetCheckBoxState(cbDoNotCopySellLimit, cantChangePendings, canChangePendings, canChangePendings);
            SetCheckBoxState(cbDoNotCopySellStop, cantChangePendings, canChangePendings, canChangePendings);
            

            RefreshAllowedOperationsTable();
        }

        private void rbFilterOrders_CheckedChanged(object sender, EventArgs e)
        {
            // Both top radios share this handler, so the filter panel follows whichever one is
            // currently checked.
            pDoNotSendSomeOrders.Visible = rbFilterOrders.Checked;
        }

        /// <summary>
        /// Wired to both labels and to a click on the combo box, so clicking any part of the
        /// sentence enables the profit/loss filter.
        /// </summary>
        private void lblAtLeast_Click(object sender, EventArgs e)
        {
            cbFilterByProfitLoss.Checked = true;
        }


        private void llbShowHideFilterByOrderTypeSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The link toggles the section based on whether the order-type panel is currently
            // visible. The link text is updated by the Hide and Show helpers.
            if (flpFiltersByOrderType.Visible)
            {
                HideFiltersByOrderType();
                return;
            }
            ShowFiltersByOrderType();
        }

        private void HideFiltersByOrderType()
        {
            flpFiltersByOrderType.Visible = false;
            lbAllowedOperations.Visible = false;
            dgvAllowedOperations.Visible = false;
            // Both DefaultValue and BaseText are set, so the link shows the matching localized
            // label.
            llbShowHideFilterByOrderTypeSettings.DefaultValue = Localizator.Instance.GetPhrase(414,"Show settings");
            llbShowHideFilterByOrderTypeSettings.BaseText = Localizator.Instance.GetPhrase(414,"Show settings");
        }

        private void ShowFiltersByOrderType()
        {
            flpFiltersByOrderType.Visible = true;
            lbAllowedOperations.Visible = true;
            dgvAllowedOperations.Visible = true;
            llbShowHideFilterByOrderTypeSettings.DefaultValue = Localizator.Instance.GetPhrase(810,"Hide settings");
            llbShowHideFilterByOrderTypeSettings.BaseText = Localizator.Instance.GetPhrase(810,"Hide settings");
        }

        private void cbFilterByLotSize_CheckedChanged_1(object sender, EventArgs e)
        {
            // Matches the resize done in SetData: 111 px with the example label shown, 65 px
            // without it.
            int height = cbFilterByProfitLoss.Checked ? 111 : 65;
            gbFilterByCurrentProfit.MaximumSize = new Size(gbFilterByCurrentProfit.MaximumSize.Width, height);
            lbExample.Visible = cbFilterByProfitLoss.Checked;
        }

        private void comboBoxProfitLoss_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps the sign and price in the example in step with the selected direction.
            UpdateExample();
        }




    }
}
