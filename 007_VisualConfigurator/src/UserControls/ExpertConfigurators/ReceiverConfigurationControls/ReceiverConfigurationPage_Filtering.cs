/*
 * Edits a receiver's order-filtering settings as one configuration page. SetData checks a
 * ReceiverData for any non-default filter; if one is found, it copies the data's lists into the
 * page's working lists and its numbers into the spin boxes. GetData writes either the neutral
 * defaults (copy-all mode) or the page's current state back into a ReceiverData. Comment, symbol
 * and magic-number lists are edited through a modal EditListForm, and a Display method refreshes
 * each summary label together with its checkbox. Most numeric and label handlers tick the checkbox
 * of the filter the user touched, and two handlers keep paired limits in order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public partial class ReceiverConfigurationPage_Filtering : ReceiverConfigurationPageBase, IEaConfigurationPage
    {
        #region Fields

        /// <summary>
        /// True while the comments/symbols, order-number and lot-size sections are shown; it starts
        /// false, matching their hidden state in the designer.
        /// </summary>
        private bool _advancedMode;
        /// <summary>
        /// Working copies of the six filter lists. After an edit through the modal, at most one
        /// list of each allowed/disallowed pair has entries, because the other list is replaced
        /// with an empty MqlCompatibleList.
        /// </summary>
        private List<string> _allowedSymbols;
        private List<string> _disallowedSymbols;
        private List<string> _allowedComments;
        private List<string> _disallowedComments;
        private List<string> _allowedMagicNumbers;
        private List<string> _disallowedMagicNumbers;

        #endregion

        #region Constructors

        public ReceiverConfigurationPage_Filtering()
        {
            InitializeComponent();

            // We allow the vertical scroll bar by disabling horizontal scoll bar and adding the padding.
            var vScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            // Right padding as wide as the system vertical scroll bar keeps the scroll bar from
            // covering the right edge of the filter rows.
            tlpAllFilters.Padding = new Padding(0, 0, vScrollBarWidth, 0);

            // The lists are created empty here so that the Count checks in the checkbox handlers
            // and Display methods never see null before SetData runs.
            _allowedSymbols = new List<string>();
            _disallowedSymbols = new List<string>();
            _allowedComments = new List<string>();
            _disallowedComments = new List<string>();
            _allowedMagicNumbers = new List<string>();
            _disallowedMagicNumbers = new List<string>();

            // A lot limit of zero is shaded LavenderBlush. The designer leaves all three at zero,
            // so each starts shaded until a value is entered.
            nupMaxLotsSum.BackColor = (nupMaxLotsSum.Value == 0 ? Color.LavenderBlush : Color.White);
            nupSmallerThan.BackColor = (nupSmallerThan.Value == 0 ? Color.LavenderBlush : Color.White);
            nupBiggerThanLots.BackColor = (nupBiggerThanLots.Value == 0 ? Color.LavenderBlush : Color.White);
            
        }

        #endregion

        #region On-events clauses

        private void btnEditCommentsFilter_Click(object sender, System.EventArgs e)
        {
            EditAllowedCommentsList();
        }

        private void EditAllowedCommentsList()
        {
            // The editor receives both lists of the pair. Its ResultType says which of the two
            // lists the returned Collection becomes.
            var modal = new EditListForm(EditListForm.EditListType.Comment, _allowedComments, _disallowedComments);
            if (modal.ShowDialog() == DialogResult.OK)
            {
                // The pair is mutually exclusive: AllowToCopy empties the disallowed list, and any
                // other result empties the allowed list. If the dialog is not confirmed with OK,
                // both lists and the label stay as they were.
                if (modal.ResultType == EditListForm.FilterType.AllowToCopy)
                {
                    _allowedComments = modal.Collection;
                    _disallowedComments = new MqlCompatibleList();
                }
                else
                {
                    _allowedComments = new MqlCompatibleList();
                    _disallowedComments = modal.Collection;
                }

                DisplayAllowedComments(_allowedComments, _disallowedComments);
            }
        }

        /// <summary>
        /// Sets the summary text and ticks the checkbox only when either list has entries. Changing
        /// Checked raises cbCommentsFilter_CheckedChanged, so an editor result with both lists
        /// empty unticks the box and runs its clearing branch.
        /// </summary>
        private void DisplayAllowedComments(List<string> allowedComments, List<string> disallowedComments)
        {
            lblCommentsFiltersSummary.BaseText = ReceiverSummaryDescriber.GetCommentsFilterDescription(allowedComments, disallowedComments);
            cbCommentsFilter.Checked = allowedComments.Count > 0 || disallowedComments.Count > 0;
        }

        private void btnEditSymbolFilter_Click(object sender, System.EventArgs e)
        {
            EditAllowedSymbolsList();
        }

        /// <summary>
        /// Follows the same flow as EditAllowedCommentsList, but for currency pairs. OK from the
        /// editor gives one list of the pair the returned collection and the other an empty list,
        /// then refreshes the summary.
        /// </summary>
        private void EditAllowedSymbolsList()
        {
            var modal = new EditListForm(
                EditListForm.EditListType.CurrencyPair,
                _allowedSymbols,
                _disallowedSymbols);

            if (modal.ShowDialog() == DialogResult.OK)
            {
                if (modal.ResultType == EditListForm.FilterType.AllowToCopy)
                {
                    _allowedSymbols = modal.Collection;
                    _disallowedSymbols = new MqlCompatibleList();
                }
                else
                {
                    _allowedSymbols = new MqlCompatibleList();
                    _disallowedSymbols = modal.Collection;
                }

                DisplayAllowedSymbols(_allowedSymbols, _disallowedSymbols);
            }
        }

        /// <summary>
        /// Works like DisplayAllowedComments. Setting cbSymbolFilter.Checked raises
        /// cbSymbolFilter_CheckedChanged only when the state actually changes.
        /// </summary>
        private void DisplayAllowedSymbols(List<string> allowedSymbols, List<string> disallowedSymbols)
        {
            lblSymbolsFilterSummary.BaseText = ReceiverSummaryDescriber.GetCurrencyPairFilterDescription(allowedSymbols, disallowedSymbols);
            cbSymbolFilter.Checked = allowedSymbols.Count > 0 || disallowedSymbols.Count > 0;
        }

        /// <summary>
        /// The pending-orders option only applies to the lot-sum limit, so it is shown only while
        /// that limit is ticked. GetFilterSettings also ignores it when the limit is off.
        /// </summary>
        private void cbFilterByTotalSum_CheckedChanged(object sender, System.EventArgs e)
        {
            cbIncludePendingIntoLotSumCalc.Visible = cbFilterByTotalSum.Checked;
        }

        /// <summary>
        /// Wired to both ValueChanged and Enter, so just focusing the spin box enables the
        /// price-difference filter.
        /// </summary>
        private void nupMaxPriceDifference_Interaction(object sender, System.EventArgs e)
        {
            cbMaxPriceDifference.Checked = true;
        }

        private void lblPipsOfMaxPriceDiff_Click(object sender, System.EventArgs e)
        {
            cbMaxPriceDifference.Checked = true;
        }

        private void lblMinutesAgo_Click(object sender, System.EventArgs e)
        {
            cbTimeDifference.Checked = true;
        }

        private void nupTimeDifference_Interaction(object sender, System.EventArgs e)
        {
            cbTimeDifference.Checked = true;
        }

        /// <summary>
        /// Keeps the per-symbol limit no larger than the total limit. Example: per symbol is 5 and
        /// total is set to 3; since 3 &lt;= 5, per symbol becomes 3, which raises
        /// nupNumberPerSymbol_Interaction and ticks the per-symbol filter as well.
        /// </summary>
        private void nupFilterByTotalNumber_Interaction(object sender, System.EventArgs e)
        {
            cbFilterByTotalNumberOfOrders.Checked = true;

            if (nupFilterByTotalNumber.Value <= nupNumberPerSymbol.Value)
            {
                nupNumberPerSymbol.Value = nupFilterByTotalNumber.Value;
            }
        }

        /// <summary>
        /// Applies the reverse rule: raising the per-symbol limit pushes the total up to match, but
        /// only while the total filter is ticked. Example: total is 4 and ticked, and per symbol is
        /// raised to 6. Total becomes 6; its own handler then sees 6 &lt;= 6 and assigns 6 to per
        /// symbol, an unchanged value that raises no further event.
        /// </summary>
        private void nupNumberPerSymbol_Interaction(object sender, System.EventArgs e)
        {
            cbFilterByNumberPerSymbol.Checked = true;

            if (cbFilterByTotalNumberOfOrders.Checked && nupNumberPerSymbol.Value >= nupFilterByTotalNumber.Value)
            {
                nupFilterByTotalNumber.Value = nupNumberPerSymbol.Value;
            }
        }

        private void lblOrMoreForNumberPerSymbol_Click(object sender, System.EventArgs e)
        {
            cbFilterByNumberPerSymbol.Checked = true;
        }

        /// <summary>
        /// Shared by both lot spin boxes on ValueChanged and Enter. Colours are refreshed first.
        /// Then, depending on which box raised the event, the lower bound is kept at or below the
        /// upper bound.
        /// </summary>
        private void lotSizeFilters_Interaction(object sender, System.EventArgs e)
        {
            nupSmallerThan.BackColor = (nupSmallerThan.Value == 0 ? Color.LavenderBlush : Color.White);
            nupBiggerThanLots.BackColor = (nupBiggerThanLots.Value == 0 ? Color.LavenderBlush : Color.White);
            cbFilterByLotSize.Checked = true;

            // Example: smaller is 0.50 and bigger is lowered to 0.30, so smaller is set to 0.30.
            // That re-enters this handler with nupSmallerThan as sender, finds 0.30 >= 0.30, and
            // assigns the same value, which raises nothing more.
            if (sender.Equals(nupBiggerThanLots))
            {
                if (nupBiggerThanLots.Value <= nupSmallerThan.Value)
                {
                    nupSmallerThan.Value = nupBiggerThanLots.Value;
                }
            }

            // Example: bigger is 1.00 and smaller is raised to 1.20, so bigger becomes 1.20
            // through the same re-entry path.
            if (sender.Equals(nupSmallerThan))
            {
                if (nupSmallerThan.Value >= nupBiggerThanLots.Value)
                {
                    nupBiggerThanLots.Value = nupSmallerThan.Value;
                }
            }
        }

        /// <summary>
        /// Enables the total lot-sum filter on any interaction and shades the box while its value
        /// is zero.
        /// </summary>
        private void nupMaxLotsSum_Interaction(object sender, System.EventArgs e)
        {
           cbFilterByTotalSum.Checked = true;
           nupMaxLotsSum.BackColor = (nupMaxLotsSum.Value == 0 ? Color.LavenderBlush : Color.White);
        }

        private void LabelsOfFilterBySumOfLotsClick(object sender, System.EventArgs e)
        {
            cbFilterByTotalSum.Checked = true;
        }

        private void LabelsOfFilterByLotClick(object sender, System.EventArgs e)
        {
            cbFilterByLotSize.Checked = true;
        }

        private void lblOrMoreForTotalNumber_Click(object sender, System.EventArgs e)
        {
            cbFilterByTotalNumberOfOrders.Checked = true;
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the selection moves. This handler and
        /// rbCopyAllOrders_CheckedChanged therefore show the rules group and the recommendation
        /// panel in opposite states.
        /// </summary>
        private void rbFilterOrders_CheckedChanged(object sender, System.EventArgs e)
        {
            gbFilteringRules.Visible = rbFilterOrders.Checked;
        }

        /// <summary>
        /// The called method updates _advancedMode, so repeated clicks alternate between showing
        /// and hiding.
        /// </summary>
        private void linkShowAdvancedSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_advancedMode)
            {
                HideAdvancedFilters();
            }
            else
            {
                ShowAdvancedFilters();
            }
        }

        /// <summary>
        /// The link text switches to its localized counterpart (phrase 599 here, 598 when hiding),
        /// so it names the next action.
        /// </summary>
        private void ShowAdvancedFilters()
        {
            SetAdvancedControlsVisibility(true);
            linkShowAdvancedSettings.BaseText = Localizator.Instance.GetPhrase(599, "Hide advanced filters");

            _advancedMode = true;
        }

        private void HideAdvancedFilters()
        {
            SetAdvancedControlsVisibility(false);
            linkShowAdvancedSettings.BaseText = Localizator.Instance.GetPhrase(598, "Show advanced filters");

            _advancedMode = false;
        }

        /// <summary>
        /// The three advanced sections are shown or hidden together.
        /// </summary>
        private void SetAdvancedControlsVisibility(bool isVisible)
        {
            tlpCurrencyAndCommentsFilters.Visible = gbFilterByNumbers.Visible = gbFilterByLotSize.Visible = isVisible;
        }

        private void rbCopyAllOrders_CheckedChanged(object sender, System.EventArgs e)
        {
            infoRecommendation.Visible = rbCopyAllOrders.Checked;
        }

        #endregion

        #region IEaConfigurationPage members

        /// <summary>
        /// Anything that is not a ReceiverData is ignored and leaves the page unchanged. If
        /// IsFilterEnabled finds a non-default setting, the page switches to filter mode, loads the
        /// lists and values, and refreshes the summaries. Otherwise copy-all mode is selected and
        /// the controls keep their current values.
        /// </summary>
        public void SetData(ExpertData data)
        {
            var rData = data as ReceiverData;
            if (rData == null)
            {
                return;
            }

            //Filter is needed
            if (IsFilterEnabled(rData))
            {
                // Selecting this radio button raises rbFilterOrders_CheckedChanged, which shows
                // the rules group.
                rbFilterOrders.Checked = true;
                
                //Copy list of possible comments to their Editing list and show them.
                rData.AllowedComments.CopyTo(_allowedComments);
                rData.DisallowedComments.CopyTo(_disallowedComments);
                DisplayAllowedComments(_allowedComments, _disallowedComments);

                //The same actions with allowed and disallowed magic numbers lists.
                rData.AllowedMagicNumbers.CopyTo(_allowedMagicNumbers);
                rData.DisallowedMagicNumbers.CopyTo(_disallowedMagicNumbers);
                // Each Display call ticks or unticks a list checkbox from the copied contents,
                // which can raise its CheckedChanged handler. When the lists have entries the
                // editor does not open, because the empty-list check fails.
                DisplayAllowedMagicNumbers(_allowedMagicNumbers, _disallowedMagicNumbers);

                //The same actions with allowed and disallowed symbols lists.
                rData.AllowedSymbols.CopyTo(_allowedSymbols);
                rData.DisallowedSymbols.CopyTo(_disallowedSymbols);
                DisplayAllowedSymbols(_allowedSymbols, _disallowedSymbols);
                
                //Integer values.
                nupMaxPriceDifference.Value = rData.PriceDifferencePips;
                nupTimeDifference.Value = rData.ExpirationMinutes;
                // Each assignment raises the spin box's ValueChanged handler, which ticks the
                // matching filter checkbox and enforces the paired limits. Example: per symbol 5
                // followed by total 3 gives 3 <= 5 in nupFilterByTotalNumber_Interaction, so per
                // symbol is lowered to 3 on load. An assignment equal to the current value raises
                // no event.
                nupNumberPerSymbol.Value = rData.MaxNumberOfOrdersPerSymbol;
                nupFilterByTotalNumber.Value = rData.MaxNumberOfOrders;
                nupSmallerThan.Value = rData.MinLotSize;
                nupBiggerThanLots.Value = rData.MaxLotSize;
                nupMaxLotsSum.Value = rData.MaxLotSum;
                cbIncludePendingIntoLotSumCalc.Checked = rData.ConsiderPendingInMaxLotSum;
            }
            else
            {
                rbCopyAllOrders.Checked = true;
            }
        }

        /// <summary>
        /// Returns true at the first setting that differs from the no-filter state: any non-empty
        /// list, a price difference other than 15 pips, an expiration other than 60 minutes, or any
        /// positive count or lot limit. Example: empty lists, 15 pips, 60 minutes and all limits at
        /// 0 give false; changing only ExpirationMinutes to 30 gives true.
        /// </summary>
        private bool IsFilterEnabled(ReceiverData rData)
        {
            if (rData.AllowedComments.Count > 0)
            {
                return true;
            }

            if (rData.DisallowedComments.Count > 0)
            {
                return true;
            }

            if (rData.AllowedSymbols.Count > 0)
            {
                return true;
            }

            if (rData.DisallowedSymbols.Count > 0)
            {
                return true;
            }

            if (rData.AllowedMagicNumbers.Count > 0)
            {
                return true;
            }

            if (rData.DisallowedMagicNumbers.Count > 0)
            {
                return true;
            }

            // 15 and 60 match the designer defaults of nupMaxPriceDifference and
            // nupTimeDifference. They are also the values that GetFilterSettings and
            // GetDefaultValues write when those filters are off.
            if (rData.PriceDifferencePips != 15)
            {
                return true;
            }

            if (rData.ExpirationMinutes != 60)
            {
                return true;
            }

            if (rData.MaxNumberOfOrders > 0)
            {
                return true;
            }

            if (rData.MaxNumberOfOrdersPerSymbol > 0)
            {
                return true;
            }

            if (rData.MinLotSize > 0)
            {
                return true;
            }

            if (rData.MaxLotSize > 0)
            {
                return true;
            }
            
            if (rData.MaxLotSum > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null argument gets a new ReceiverData(true); otherwise the passed object is filled in
        /// place and returned.
        /// </summary>
        public ExpertData GetData(ExpertData data)
        {
            var rData = (data == null ? new ReceiverData(true) : data as ReceiverData);
            rData = (rbCopyAllOrders.Checked ?
                GetDefaultValues(rData) :
                GetFilterSettings(rData));
            return rData;
        }

        /// <summary>
        /// In copy-all mode nothing is checked. Otherwise ticked filters are checked in a fixed
        /// order, and the reason for the first failure is returned. Unticked filters are not
        /// validated.
        /// </summary>
        public bool ValidateData(out string reason)
        {
            reason = string.Empty;
            if (rbCopyAllOrders.Checked)
            {
                // No settings needed
                return true;
            }

            //Check price difference value. Should be bigger then 0.
            if (cbMaxPriceDifference.Checked && nupMaxPriceDifference.Value < 0)
            {
                reason = "Max Price difference must be bigger than 0";
                return false;
            }

            //Similarly for time difference.
            if (cbTimeDifference.Checked && nupTimeDifference.Value < 0)
            {
                reason = "Maximum time difference between source and receiver open time value must be bigger than 0";
                return false;
            }

            //All number limitation values should be positiove numbers.
            if (cbFilterByTotalNumberOfOrders.Checked && nupFilterByTotalNumber.Value < 0)
            {
                reason = "Total number of orders must be bigger than 0";
                return false;
            }

            //All number limitation values should be positiove numbers.
            if (cbFilterByNumberPerSymbol.Checked && nupNumberPerSymbol.Value < 0)
            {
                reason = "Number of orders per symbol must be bigger than 0";
                return false;
            }

            if (cbFilterByLotSize.Checked &&
                nupBiggerThanLots.Value < 0 &&
                nupSmallerThan.Value < 0 &&
                nupBiggerThanLots.Value < nupSmallerThan.Value)
            {
                reason = "Borders are incorrect. Low vlaue must be less then high value";
                return false;
            }

            // Value should be bigger then 0
            if (cbFilterByTotalSum.Checked && nupMaxLotsSum.Value < 0)
            {
                reason = "Maximum of lot sum must be bigger than 0";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The lists are cleared and refilled rather than replaced, so the ReceiverData keeps its
        /// own list instances and does not share the page's working lists. The summary labels are
        /// refreshed along the way.
        /// </summary>
        private ReceiverData GetFilterSettings(ReceiverData rData)
        {
            var result = rData;

            //Copy list of possible comments to their Editing list and show them.
            result.AllowedComments.Clear();
            result.AllowedComments.AddRange(_allowedComments);
            result.DisallowedComments.Clear();
            result.DisallowedComments.AddRange(_disallowedComments);
            DisplayAllowedComments(_allowedComments, _disallowedComments);

            result.AllowedMagicNumbers.Clear();
            result.AllowedMagicNumbers.AddRange(_allowedMagicNumbers);
            result.DisallowedMagicNumbers.Clear();
            result.DisallowedMagicNumbers.AddRange(_disallowedMagicNumbers);
            DisplayAllowedMagicNumbers(_allowedMagicNumbers, _disallowedMagicNumbers);

            //The same actions with allowed and disallowed symbols lists.
            result.AllowedSymbols.Clear();
            result.AllowedSymbols.AddRange(_allowedSymbols);
            result.DisallowedSymbols.Clear();
            result.DisallowedSymbols.AddRange(_disallowedSymbols);
            DisplayAllowedSymbols(_allowedSymbols, _disallowedSymbols);

            //Integer values.
            result.PriceDifferencePips = (cbMaxPriceDifference.Checked ? (int)nupMaxPriceDifference.Value : 15);
            // Each unticked filter writes its neutral value: 15 pips and 60 minutes for the two
            // time and price limits, and 0 for the count and lot limits. These match what
            // IsFilterEnabled treats as no filter.
            result.ExpirationMinutes = (cbTimeDifference.Checked ? (int)nupTimeDifference.Value : 60);
            result.MaxNumberOfOrders = (cbFilterByTotalNumberOfOrders.Checked ? (int)nupFilterByTotalNumber.Value : 0);
            result.MaxNumberOfOrdersPerSymbol = (cbFilterByNumberPerSymbol.Checked ? (int)nupNumberPerSymbol.Value : 0);
            result.MinLotSize = (cbFilterByLotSize.Checked ? nupSmallerThan.Value : 0);
            result.MaxLotSize = (cbFilterByLotSize.Checked ? nupBiggerThanLots.Value : 0);
            result.MaxLotSum = (cbFilterByTotalSum.Checked ? nupMaxLotsSum.Value : 0);
            // The pending-orders flag is stored only when the lot-sum limit itself is enabled.
            result.ConsiderPendingInMaxLotSum = (cbFilterByTotalSum.Checked && cbIncludePendingIntoLotSumCalc.Checked);

            return result;
        }

        /// <summary>
        /// Writes the same neutral values and replaces each list with a new empty
        /// MqlCompatibleList. A later SetData with this data therefore gets false from
        /// IsFilterEnabled and selects copy-all mode.
        /// </summary>
        private ReceiverData GetDefaultValues(ReceiverData rData)
        {
            rData.PriceDifferencePips = 15;
            rData.ExpirationMinutes = 60;
            rData.AllowedComments = new MqlCompatibleList();
            rData.DisallowedComments = new MqlCompatibleList();
            rData.AllowedSymbols = new MqlCompatibleList();
            rData.DisallowedSymbols = new MqlCompatibleList();
            rData.AllowedMagicNumbers = new MqlCompatibleList();
            rData.DisallowedMagicNumbers = new MqlCompatibleList();
            rData.MaxNumberOfOrders = 0;
            rData.MaxNumberOfOrdersPerSymbol = 0;
            rData.MinLotSize = 0;
            rData.MaxLotSize = 0;
            rData.MaxLotSum = 0;
            rData.ConsiderPendingInMaxLotSum = false;

            return rData;
        }

        #endregion

        /// <summary>
        /// Ticking the box while both lists are empty opens the editor at once. When a Display call
        /// ticks it after filling a list, nothing more happens. Unticking empties both working
        /// lists in place and shows the no-filter summary.
        /// </summary>
        private void cbSymbolFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbSymbolFilter.Checked)
            {
                if (_allowedSymbols.Count == 0 && _disallowedSymbols.Count == 0)
                {
                    EditAllowedSymbolsList();
                }
            }
            else
            {
                _allowedSymbols.Clear();
                _disallowedSymbols.Clear();
                var clearList = new MqlCompatibleList();
                DisplayAllowedSymbols(clearList, clearList);
            }
        }

        /// <summary>
        /// Follows the same rules as cbSymbolFilter_CheckedChanged, for the comment lists.
        /// </summary>
        private void cbCommentsFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbCommentsFilter.Checked)
            {
                if (_allowedComments.Count == 0 && _disallowedComments.Count == 0)
                {
                    EditAllowedCommentsList();
                }
            }
            else
            {
                _allowedComments.Clear();
                _disallowedComments.Clear();
                var clearList = new MqlCompatibleList();
                DisplayAllowedComments(clearList, clearList);
            }
        }

        /// <summary>
        /// Fills the help icon's tooltip with localized phrase 602, with the English text as the
        /// fallback.
        /// </summary>
        private void helpIconComments_Load(object sender, System.EventArgs e)
        {
            helpIconComments.DefaultValue = Localizator.Instance.GetPhrase(602, "This setting gives you an opportunity to filter orders from Source account by their comments." +

                                                                              "\n\nFor example, you may want to copy only orders which have a comment “system1” on the Source account and ignore all other orders. In this case please enable “Comments filter” on Receiver account and add “system1” value to the list. After that if Source account opens order with comment “system1” then this order will be copied to Receiver account. Orders without comment or orders with other comments (like “system2”) will not be copied onto the Receiver account.");
        }

        private void btnMagicNumber_Click(object sender, System.EventArgs e)
        {
            EditAllowedMagicNumbersList();
        }

        /// <summary>
        /// Follows the same editor flow, for magic numbers. OK gives one list of the pair the
        /// returned collection and empties the other, then refreshes the summary.
        /// </summary>
        private void EditAllowedMagicNumbersList()
        {
            var modal = new EditListForm(EditListForm.EditListType.MagicNumber, _allowedMagicNumbers, _disallowedMagicNumbers);
            if (modal.ShowDialog() == DialogResult.OK)
            {
                if (modal.ResultType == EditListForm.FilterType.AllowToCopy)
                {
                    _allowedMagicNumbers = modal.Collection;
                    _disallowedMagicNumbers = new MqlCompatibleList();
                }
                else
                {
                    _allowedMagicNumbers = new MqlCompatibleList();
                    _disallowedMagicNumbers = modal.Collection;
                }

                DisplayAllowedMagicNumbers(_allowedMagicNumbers, _disallowedMagicNumbers);
            }
        }

        /// <summary>
        /// Works like the other Display methods. Changing cbMagicNumber.Checked can raise
        /// cbMagicNumber_CheckedChanged.
        /// </summary>
        private void DisplayAllowedMagicNumbers(List<string> allowedMagicNumbers, List<string> disallowedMagicNumbers)
        {
            lblMagicNumberFilter.BaseText = ReceiverSummaryDescriber.GetMagicNumbersFilterDescription(allowedMagicNumbers, disallowedMagicNumbers);
            cbMagicNumber.Checked = allowedMagicNumbers.Count > 0 || disallowedMagicNumbers.Count > 0;
        }

        /// <summary>
        /// Mirrors cbSymbolFilter_CheckedChanged for the magic-number lists.
        /// </summary>
        private void cbMagicNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbMagicNumber.Checked)
            {
                if (_allowedMagicNumbers.Count == 0 && _disallowedMagicNumbers.Count == 0)
                {
                    EditAllowedMagicNumbersList();
                }
            }
            else
            {
                _allowedMagicNumbers.Clear();
                _disallowedMagicNumbers.Clear();
                var clearList = new MqlCompatibleList();
                DisplayAllowedMagicNumbers(clearList, clearList);
            }
        }

        /// <summary>
        /// cbTimeDifference is a plain CheckBox with no LocalizeID, so its text is localized here
        /// with phrase 575 when the page loads.
        /// </summary>
        private void ReceiverConfigurationPage_Filtering_Load(object sender, System.EventArgs e)
        {
            cbTimeDifference.Text = Localizator.Instance.GetPhrase(575, "Ignore orders which were opened");
        }
    }
}
