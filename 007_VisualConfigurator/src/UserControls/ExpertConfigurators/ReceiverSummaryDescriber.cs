/*
 * Builds human-readable summaries of a receiver's copy settings, one per settings group, each
 * paired with a flag saying whether that group still matches a baseline. A single shared instance
 * builds the baseline once, from ReceiverData created with initializeDefaultListValues set. Each
 * GetDescription method compares a fixed set of fields against that baseline to set IsDefault. It
 * then walks a chain of conditions to pick and join localized phrases into Text. The static filter
 * helpers turn allowed and disallowed lists into one sentence. GetDescriptionFilteringOrders
 * reaches them through GetFiltersDescription, and they can also be called without the instance.
 */
using System;
using System.Collections.Generic;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators
{
    /// <summary>
    /// The GetDescription methods share one contract. They read only the passed ReceiverData and
    /// the stored baseline, change neither, and return a fresh SummaryDescription. Every phrase
    /// comes from Localizator.Instance.GetPhrase, called with a key and an English phrase, so the
    /// wording can vary by language while the sentence order stays fixed by this code.
    /// </summary>
    public class ReceiverSummaryDescriber
    {
        /// <summary>
        /// Holds the shared instance; it stays null until Instance is first read.
        /// </summary>
        private static ReceiverSummaryDescriber _instance;
        /// <summary>
        /// Baseline settings that every IsDefault check and every "changed from baseline" test in
        /// this class compares against. It is assigned once, in the constructor, and never changed
        /// afterwards.
        /// </summary>
        private readonly ReceiverData _defaultReceiverData;

        /// <summary>
        /// The first read creates the instance, stores it and returns it; later reads return the
        /// stored one. As a result the baseline ReceiverData is built only once per process.
        /// </summary>
        public static ReceiverSummaryDescriber Instance {
            get {
                if (_instance == null) {
                    return _instance = new ReceiverSummaryDescriber();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object and there is
        /// only one baseline.
        /// </summary>
        private ReceiverSummaryDescriber()
        {
            // The baseline needs its list-valued settings filled in. Several methods call Equals
            // or Count on those lists, both on the baseline and on the current data.
            _defaultReceiverData = new ReceiverData(initializeDefaultListValues: true);
        }

        /// <summary>
        /// Describes how lot size is chosen. The checks run in a fixed order and the first match
        /// wins: auto-adjust by equity, then a positive risk percentage, then a positive fixed lot,
        /// then a multiplier other than 1, and otherwise exact copying.
        /// </summary>
        public SummaryDescription GetDescriptionLotManagement(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            // Any one of these four fields differing from the baseline makes the group
            // non-default, even if the field plays no part in the branch chosen below.
            result.IsDefault = _defaultReceiverData.LotSize == currentReceiverData.LotSize &&
                               _defaultReceiverData.LotMultiplier == currentReceiverData.LotMultiplier &&
                               _defaultReceiverData.AutoAdjustLotSizeBasedOnAccountEquity == currentReceiverData.AutoAdjustLotSizeBasedOnAccountEquity &&
                               _defaultReceiverData.RiskPercentage == currentReceiverData.RiskPercentage;

            // Auto-adjust takes precedence: when it is on, RiskPercentage and LotSize are not
            // mentioned even if they are set.
            if (currentReceiverData.AutoAdjustLotSizeBasedOnAccountEquity)
            {
                result.Text = Localizator.Instance.GetPhrase(Phrase.AutoAdjustLotSizeText, "Auto adjust lot size based on Source and Receiver account equity");
                // The multiplier is only mentioned when it changes the result. For example, a
                // LotMultiplier of 2 appends " and multiply the result by 2" to the auto-adjust
                // sentence.
                if (currentReceiverData.LotMultiplier != 1)
                {
                    result.Text += string.Format(" {0} {1}", Localizator.Instance.GetPhrase(-1, "and multiply the result by"),
                                                 currentReceiverData.LotMultiplier);
                }
            }
            else if (currentReceiverData.RiskPercentage > 0)
            {
                // Reached only with auto-adjust off and RiskPercentage above zero; a zero or
                // negative percentage falls through to the lot-size checks.
                string phrase1 = Localizator.Instance.GetPhrase(LotManagement.RiskManagement, "Use risk management based on stop loss.");
                string phrase2 = Localizator.Instance.GetPhrase(LotManagement.RiskManagementInfo, "Do not risk more than");
                string phrase3 = Localizator.Instance.GetPhrase(LotManagement.RiskManagementInfoPercent, "% of equity");
                // The percentage is printed with two decimals and runs straight into the percent
                // phrase. For example, RiskPercentage 2.5 ends with "Do not risk more than 2.50%
                // of equity".
                result.Text = string.Format("{0} {1} {2:f2}{3}", phrase1, phrase2, currentReceiverData.RiskPercentage, phrase3);
            }
            else if (currentReceiverData.LotSize > 0)
            {
                // The phrase carries its own trailing space, so the format below puts the lot size
                // right after it with no separator.
                string phrase = Localizator.Instance.GetPhrase(LotManagement.FixedLot, "Use fixed lot: ");
                result.Text = string.Format("{0}{1}", phrase, currentReceiverData.LotSize);
            }
            else if (currentReceiverData.LotMultiplier != 1)
            {
                // Reached only when auto-adjust is off and both RiskPercentage and LotSize are
                // zero or below, so the multiplier applies to the Source lot itself.
                string phrase = Localizator.Instance.GetPhrase(LotManagement.MultiplyEveryLot, "Multiply every lot from Source by");
                result.Text = string.Format("{0} {1}", phrase, currentReceiverData.LotMultiplier);
            }
            else
            {
                // With auto-adjust off, no positive risk or lot size, and a multiplier of exactly
                // 1, the Source lot is copied unchanged.
                result.Text = Localizator.Instance.GetPhrase(LotManagement.UseExactLotSize, "Use exact lot size from Source");
            }
            return result;
        }

        /// <summary>
        /// Describes whether copied orders keep or invert their type. The two reverse-mode options
        /// are reported only while ReverseMode is on.
        /// </summary>
        public SummaryDescription GetDescriptionReversingOrders(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            // The two sub-options count toward IsDefault even when ReverseMode is off, although
            // the text then does not mention them.
            result.IsDefault = _defaultReceiverData.ReverseMode == currentReceiverData.ReverseMode &&
                               _defaultReceiverData.Reverse_SL_TP_InReverseMode == currentReceiverData.Reverse_SL_TP_InReverseMode &&
                               _defaultReceiverData.UseSpreadsInReverseMode == currentReceiverData.UseSpreadsInReverseMode;

            // With ReverseMode off, a single sentence is returned whatever the sub-options hold.
            if (!currentReceiverData.ReverseMode)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.CopyTheSameOrderTypes, "Copy the same order types (Buy -> Buy, Sell -> Sell etc.)");
            }
            else
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.ReverseMode, "Reverse orders (Buy -> Sell, Sell -> Buy etc.).");
                // Each enabled sub-option appends its own sentence with a leading space, always in
                // this order: SL/TP reversal first, then spread adjustment.
                if (currentReceiverData.Reverse_SL_TP_InReverseMode)
                {
                    result.Text += string.Format(" {0}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.ReverseMode2, "Reverse SL and TP levels for copied trades."));
                }
                if (currentReceiverData.UseSpreadsInReverseMode)
                {
                    result.Text += string.Format(" {0}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.ReverseMode3, "Change pending orders’ entry price according to spreads."));
                }
            }
            return result;
        }

        /// <summary>
        /// Describes how stop loss and take profit are set on copied orders. The branch order
        /// decides which one sentence is shown when several fields differ from the baseline.
        /// </summary>
        public SummaryDescription GetDescriptionSlTpManagement(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            // IsDefault is computed first because the text below branches on it; any change in
            // these five fields skips the "same SL and TP" sentence.
            result.IsDefault = _defaultReceiverData.StopLossPips == currentReceiverData.StopLossPips &&
                               _defaultReceiverData.TakeProfitPips == currentReceiverData.TakeProfitPips &&
                               _defaultReceiverData.AddPipsToSLTP == currentReceiverData.AddPipsToSLTP &&
                               _defaultReceiverData.Ignore_SL_TP_ForMarketOrders == currentReceiverData.Ignore_SL_TP_ForMarketOrders &&
                               _defaultReceiverData.AddPipsSLTP == currentReceiverData.AddPipsSLTP;
            // An unchanged group always reads "Use the same SL and TP values in points", even when
            // the baseline's own flags would match a later branch.
            if (result.IsDefault)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.UseTheSameSlTp, "Use the same SL and TP values in points for copied orders.");
            }
            else if (currentReceiverData.Ignore_SL_TP_ForMarketOrders)
            {
                // Ignoring SL/TP takes precedence over fixed levels and added pips, so their
                // values are not shown while this flag is on.
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.CopyOrdersWithoutSlTp, "Copy orders without SL and TP levels.");
            }
            else if (currentReceiverData.StopLossPips > 0 || currentReceiverData.TakeProfitPips > 0)
            {
                // Both values are printed once either is positive. For example, StopLossPips 30
                // with TakeProfitPips 0 reads "...always set SL=30 and TP=0 for copied orders".
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.IgnoreSlTpOfOrig, "Ignore SL and TP of original order and always set SL=") + currentReceiverData.StopLossPips + Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.UseSlTpOfOrig1, " and TP=") + currentReceiverData.TakeProfitPips + Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.UseSlTpOfOrig2, " for copied orders");
            }
            else if (currentReceiverData.AddPipsToSLTP)
            {
                // Shows the pip count between two phrases. For example, AddPipsSLTP 5 gives "Add 5
                // pips to SL and TP values for copied orders."
                result.Text = string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Add, "Add"),
                    currentReceiverData.AddPipsSLTP, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AddPipsSlTp, "pips to SL and TP values for copied orders."));
            }
            else
            {
                // Reached when the group differs from the baseline but none of the flags above
                // apply. One case is AddPipsSLTP changed while AddPipsToSLTP is false.
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.DontModifySLTP, "Use the same SL and TP levels for copied orders even if current market price on Receiver account is different.");
            }
            return result;
        }

        /// <summary>
        /// Describes when orders are opened and closed relative to the Source prices. It builds one
        /// opening sentence, then appends one closing sentence chosen by WaitForCloseType.
        /// </summary>
        public SummaryDescription GetDescriptionPriceAdjustments(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            // The short and bottom price borders affect only IsDefault; the text below uses only
            // TopExecutionPriceBorderLong.
            result.IsDefault = _defaultReceiverData.WaitForOpenPrice == currentReceiverData.WaitForOpenPrice &&
                               _defaultReceiverData.WaitForCloseType == currentReceiverData.WaitForCloseType &&
                               _defaultReceiverData.TopExecutionPriceBorderLong == currentReceiverData.TopExecutionPriceBorderLong &&
                               _defaultReceiverData.TopExecutionPriceBorderShort == currentReceiverData.TopExecutionPriceBorderShort &&
                               _defaultReceiverData.BottomExecutionPriceBorderLong == currentReceiverData.BottomExecutionPriceBorderLong &&
                               _defaultReceiverData.BottomExecutionPriceBorderShort == currentReceiverData.BottomExecutionPriceBorderShort &&
                               _defaultReceiverData.MaxLosesInPipsWhileWaitForClose == currentReceiverData.MaxLosesInPipsWhileWaitForClose &&
                               _defaultReceiverData.MinProfitPipsWhileWaitForClose == currentReceiverData.MinProfitPipsWhileWaitForClose &&
                               _defaultReceiverData.CloseAnywayByMaxLoss == currentReceiverData.CloseAnywayByMaxLoss;
            // With WaitForOpenPrice off, the price borders are not mentioned at all.
            if (currentReceiverData.WaitForOpenPrice)
            {
                // The sign of the long top border picks the wording: zero means "same or better",
                // negative means better by that many pips, and positive means at most that many
                // pips worse.
                if (currentReceiverData.TopExecutionPriceBorderLong == 0)
                {
                    result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice, "Open order if current market price is the same or better than original open price.");
                }
                else if (currentReceiverData.TopExecutionPriceBorderLong < 0)
                {
                    // Math.Abs removes the sign so the sentence reads naturally. For example, a
                    // border of -5 yields "...is 5 pips better than original open price."
                    result.Text = string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice2, "Open order if current market price on Receiver account is"),
                        Math.Abs(currentReceiverData.TopExecutionPriceBorderLong), Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice3, "pips better than original open price."));
                }
                else
                {
                    // For example, a border of 3 yields "...is no more than 3 pips worse than
                    // original open price."
                    result.Text = string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice4, "Open order if current market price is no more than"),
                        Math.Abs(currentReceiverData.TopExecutionPriceBorderLong), Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice5, "pips worse than original open price."));
                }
            }
            else
            {
                // This phrase ends with a space, so together with the leading space of the closing
                // sentence the two are separated by two spaces.
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice6, "Execute orders at the current market price of this account. ");
            }
            // The closing sentence is always appended after the opening one, with a leading space.
            // WaitForCloseType None means close right after the Source closes; Master and BreakEven
            // add their pip thresholds. Any other value appends nothing.
            if (currentReceiverData.WaitForCloseType == WaitForCloseTypes.None)
            {
                // Leading space keeps the closing sentence apart from the opening one when the
                // opening phrase has no trailing space.
                result.Text += string.Format(" {0}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice7, "Close order immediately after it is closed on Source account"));
            }
            else if (currentReceiverData.WaitForCloseType == WaitForCloseTypes.Master)
            {
                // CloseAnywayByMaxLoss adds the loss bound. For example, MinProfit 10 and MaxLoses
                // 20 give "Close order if current market price is 10 pips better or 20 pips worse
                // than original close price."
                if (currentReceiverData.CloseAnywayByMaxLoss)
                {
                    result.Text += string.Format(" {0} {1} {2} {3} {4}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice9, "Close order if current market price is"),
                        currentReceiverData.MinProfitPipsWhileWaitForClose, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice10, "pips better or"),
                        currentReceiverData.MaxLosesInPipsWhileWaitForClose, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice11, "pips worse than original close price."));
                }
                else
                {
                    result.Text += string.Format(" {0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice12, "Close order if current market price is"),
                        currentReceiverData.MinProfitPipsWhileWaitForClose, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice13, "pips better than original close price."));
                }
            }
            else if (currentReceiverData.WaitForCloseType == WaitForCloseTypes.BreakEven)
            {
                // Same choice as the Master case, but worded as profit and loss on the order. For
                // example, 10 and 20 give "Close order if it has at least 10 pips profit or 20
                // pips loss".
                if (currentReceiverData.CloseAnywayByMaxLoss)
                {
                    result.Text += string.Format(" {0} {1} {2} {3} {4}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice15, "Close order if it has at least"),
                        currentReceiverData.MinProfitPipsWhileWaitForClose, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice16, "pips profit or"),
                        currentReceiverData.MaxLosesInPipsWhileWaitForClose, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice17, "pips loss"));
                }
                else
                {
                    result.Text += string.Format(" {0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice18, "Close order if it has at least"),
                        currentReceiverData.MinProfitPipsWhileWaitForClose, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.WaitForOpenPrice19, "pips profit"));
                }
            }
            return result;
        }

        /// <summary>
        /// Describes which Source orders are skipped. An unchanged group returns one "no filters"
        /// sentence. Otherwise one sentence is added for each setting that differs from the
        /// baseline, in a fixed order, with the list filters in the middle.
        /// </summary>
        public SummaryDescription GetDescriptionFilteringOrders(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            // The list fields are compared with Equals, and magic numbers are not compared here. A
            // magic-number filter therefore shows up only when some other compared field also
            // differs.
            result.IsDefault = _defaultReceiverData.PriceDifferencePips == currentReceiverData.PriceDifferencePips &&
                               _defaultReceiverData.ExpirationMinutes == currentReceiverData.ExpirationMinutes &&
                               _defaultReceiverData.MaxNumberOfOrders == currentReceiverData.MaxNumberOfOrders &&
                               _defaultReceiverData.MaxNumberOfOrdersPerSymbol == currentReceiverData.MaxNumberOfOrdersPerSymbol &&
                               _defaultReceiverData.MinLotSize == currentReceiverData.MinLotSize &&
                               _defaultReceiverData.MaxLotSize == currentReceiverData.MaxLotSize &&
                               _defaultReceiverData.MaxLotSum == currentReceiverData.MaxLotSum &&
                               _defaultReceiverData.ConsiderPendingInMaxLotSum == currentReceiverData.ConsiderPendingInMaxLotSum &&
                               _defaultReceiverData.AllowedComments.Equals(currentReceiverData.AllowedComments) &&
                               _defaultReceiverData.AllowedSymbols.Equals(currentReceiverData.AllowedSymbols);

            // Starts empty so each section below can append to it.
            result.Text = string.Empty;
            if (result.IsDefault)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.DontUseFilters, "Do not use any filters. Copy all orders from Source to Receiver account.");
            }
            else
            {
                // Each section is added only when its own field differs from the baseline. The
                // sections end with spaces, so they join into running text.
                if (currentReceiverData.PriceDifferencePips != _defaultReceiverData.PriceDifferencePips)
                {
                    result.Text += string.Format("{0} {1} {2} ", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.PriceDifferencePips1, "Do not copy orders if the difference between original price and current Receiver market price is more than"),
                        currentReceiverData.PriceDifferencePips, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.PriceDifferencePips2, "pips. "));
                }
                if (currentReceiverData.ExpirationMinutes != _defaultReceiverData.ExpirationMinutes)
                {
                    result.Text += string.Format("{0} {1} {2} ", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.ExpirationMinutes1, "Do not copy orders which were opened on Source account more than"),
                        currentReceiverData.ExpirationMinutes, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.ExpirationMinutes2, "minutes ago. "));
                }
                // The list filters are placed between the time filter and the order-count limits.
                // Their own parts are separated by newlines, not spaces.
                result.Text += GetFiltersDescription(currentReceiverData);
                if (currentReceiverData.MaxNumberOfOrders != _defaultReceiverData.MaxNumberOfOrders)
                {
                    result.Text += string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxNumberOfOrders1, "Do not copy new orders if Receiver account has"),
                        currentReceiverData.MaxNumberOfOrders, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxNumberOfOrders2, "or more opened orders. "));
                }
                if (currentReceiverData.MaxNumberOfOrdersPerSymbol != _defaultReceiverData.MaxNumberOfOrdersPerSymbol)
                {
                    result.Text += string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxNumberOfOrdersPerSymbol1, "Do not copy new orders for specific currency pair if Receiver account has"),
                        currentReceiverData.MaxNumberOfOrdersPerSymbol, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxNumberOfOrdersPerSymbol2, "or more opened order for this pair. "));
                }
                // A change in either bound prints both bounds. For example, with MinLotSize
                // changed to 0.1, the sentence still shows the unchanged MaxLotSize as the upper
                // limit.
                if (currentReceiverData.MinLotSize != _defaultReceiverData.MinLotSize || currentReceiverData.MaxLotSize != _defaultReceiverData.MaxLotSize)
                {
                    result.Text += string.Format("{0} {1} {2} {3} {4}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.LotSizeFilter1, "Do not copy new orders if their lot size is smaller than"),
                        currentReceiverData.MinLotSize, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.LotSizeFilter2, "lots or bigger than"),
                        currentReceiverData.MaxLotSize, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.LotSizeFilter3, "lots. "));
                }
                if (currentReceiverData.MaxLotSum != _defaultReceiverData.MaxLotSum)
                {
                    // ConsiderPendingInMaxLotSum only picks the wording, market and pending versus
                    // market only, and only when MaxLotSum differs from the baseline.
                    if (currentReceiverData.ConsiderPendingInMaxLotSum)
                    {
                        result.Text += string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxLotSummPending1, "Do not copy new market or pending orders if the total sum of opened orders is"),
                            currentReceiverData.MaxLotSum, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxLotSummPending2, "lots or bigger. "));
                    }
                    else
                    {
                        result.Text += string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxLotSumm1, "Do not copy new market orders if the total sum of opened orders is"),
                            currentReceiverData.MaxLotSum, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxLotSumm2, "lots or bigger. "));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Joins the currency pair, magic number and comment filter sentences that apply, separated
        /// by Environment.NewLine. It returns an empty string when none apply.
        /// </summary>
        private string GetFiltersDescription(ReceiverData currentReceiverData)
        {
            string result = "";
            //currency pair filter
            if (currentReceiverData.AllowedSymbols.Count > 0)
            {
                // Called only when AllowedSymbols has entries, so the helper always takes its
                // "copy only for" branch from here and the disallowed list goes unused.
                result += GetCurrencyPairFilterDescription(currentReceiverData.AllowedSymbols, currentReceiverData.DisallowedSymbols);
            }
            //magic number filter
            if (currentReceiverData.AllowedMagicNumbers.Count > 0)
            {
                // The newline is added only when text already exists, so the result never starts
                // with a line break.
                if (!string.IsNullOrEmpty(result))
                {
                    result += Environment.NewLine;
                }
                // Like the symbol filter, this runs only for a non-empty allowed list, so the
                // helper's disallowed-only branch is not reached from here.
                result += GetMagicNumbersFilterDescription(currentReceiverData.AllowedMagicNumbers, currentReceiverData.DisallowedMagicNumbers);
            }
            //comment filter
            if (!currentReceiverData.AllowedComments.Equals(_defaultReceiverData.AllowedComments))
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += Environment.NewLine;
                }
                // Unlike the two filters above, this one is triggered by AllowedComments differing
                // from the baseline via Equals, not by its count. An empty but different list can
                // therefore reach the helper's disallowed or "any comments" wording.
                result += GetCommentsFilterDescription(currentReceiverData.AllowedComments, currentReceiverData.DisallowedComments);
            }
            return result;
        }

        /// <summary>
        /// Picks one of three sentences. A non-empty allowed list wins and the disallowed list is
        /// ignored; with no allowed entries, disallowed entries produce a "DO NOT COPY" sentence;
        /// with both lists empty, it says there is no filtering.
        /// </summary>
        public static string GetCurrencyPairFilterDescription(List<string> allowedSymbolsList, List<string> disallowedSymbols)
        {
            if (allowedSymbolsList.Count == 0)
            {
                if (disallowedSymbols.Count > 0)
                {
                    // The list text comes from GetUserFriendlyListDescription, with ", " passed as
                    // its argument.
                    return string.Format("{0} {1}", Localizator.Instance.GetPhrase(-1, "DO NOT COPY orders for the pairs: "), disallowedSymbols.GetUserFriendlyListDescription(", "));
                }
                else
                {
                    return Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedSymbols1, "Work with all currency pairs. Do not filter. ");
                }
            }
            else
            {
                return string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedSymbols2, "Copy orders only for:"), allowedSymbolsList.GetUserFriendlyListDescription(", "), Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedSymbols3, "currency pairs. Ignore orders for other currency pairs."));
            }
        }

        /// <summary>
        /// Same three-way choice as the currency pair helper, applied to order comments: allowed
        /// entries first, then disallowed, then the no-filter sentence.
        /// </summary>
        public static string GetCommentsFilterDescription(List<string> allowedComments, List<string> disallowedComments)
        {
            if (allowedComments.Count == 0)
            {
                if (disallowedComments.Count > 0)
                {
                    return string.Format("{0} {1}", Localizator.Instance.GetPhrase(-1, "DO NOT COPY orders with comments: "), disallowedComments.GetUserFriendlyListDescription(", "));
                }
                else
                {
                    return Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedComments1, "Copy orders with any comments. Do not filter. ");
                }
            }
            else
            {
                return string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedComments2, "Copy orders with"), allowedComments.GetUserFriendlyListDescription(", "), Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedComments3, "comments only. Ignore orders with other comments. "));
            }
        }

        /// <summary>
        /// Describes the automatic stop conditions. An unchanged group gives one sentence;
        /// otherwise it lists one line per changed threshold, in the order equity, drawdown
        /// percent, drawdown value.
        /// </summary>
        public SummaryDescription GetDescriptionEmergencyStop(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.StopTradingOnDrawdownPercent == currentReceiverData.StopTradingOnDrawdownPercent &&
                               _defaultReceiverData.StopTradingOnDrawdownValue == currentReceiverData.StopTradingOnDrawdownValue &&
                               _defaultReceiverData.StopTradingWhenEquityIsLessThan == currentReceiverData.StopTradingWhenEquityIsLessThan;

            result.Text = string.Empty;
            // When every threshold matches the baseline, the single sentence is returned without
            // any line breaks.
            if (result.IsDefault)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.EmergencyStop, "Do not stop the copying process automatically in any cases");
            }
            else
            {
                // Each changed threshold adds a line ending in "\n", so several changes stack as
                // separate lines.
                if (currentReceiverData.StopTradingWhenEquityIsLessThan != _defaultReceiverData.StopTradingWhenEquityIsLessThan)
                {
                    result.Text += string.Format("{0} {1} {2}\n", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.StopTradingWhenEquityIsLess, "Stop copying and close all orders if Equity level is less than"),
                        currentReceiverData.StopTradingWhenEquityIsLessThan, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.InBaseCurrency, "in base currency of your account."));
                }
                if (currentReceiverData.StopTradingOnDrawdownPercent != _defaultReceiverData.StopTradingOnDrawdownPercent)
                {
                    // The percentage is shown with two decimals. For example, 12.5 reads
                    // "...bigger than 12.50%".
                    result.Text += string.Format("{0} {1:f2}%\n", Localizator.Instance.GetPhrase(771, "Stop copying and close all orders if Drawdown percent in bigger than"),
                        currentReceiverData.StopTradingOnDrawdownPercent);
                }
                if (currentReceiverData.StopTradingOnDrawdownValue != _defaultReceiverData.StopTradingOnDrawdownValue)
                {
                    result.Text += string.Format("{0} {1} {2}\n", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.StopTradingOnDrawdownVal, "Stop copying and close all orders if Drawdown value is bigger than"),
                        currentReceiverData.StopTradingOnDrawdownValue, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.InBaseCurrency, "in base currency of your account."));
                }
            }
            // Removes the "\n" left after the last line, and any at the start, so the text does
            // not end with an empty line.
            result.Text = result.Text.Trim(new[] { '\n' });
            return result;
        }

        /// <summary>
        /// The text is always the value followed by the pips phrase, default or not. For example,
        /// Slippage 3 gives "3 pips.".
        /// </summary>
        public SummaryDescription GetDescriptionSlippage(ReceiverData curreReceiverData)
        {
            return new SummaryDescription {
                IsDefault = _defaultReceiverData.Slippage == curreReceiverData.Slippage,
                Text = string.Format("{0} {1}", curreReceiverData.Slippage, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Pips, "pips."))
            };
        }

        /// <summary>
        /// The text is the try count followed by the phrase. For example, NumberOfTries 5 gives "5
        /// tries.".
        /// </summary>
        public SummaryDescription GetDescriptionMaxTries(ReceiverData curreReceiverData)
        {
            return new SummaryDescription {
                IsDefault = _defaultReceiverData.NumberOfTries == curreReceiverData.NumberOfTries,
                Text = curreReceiverData.NumberOfTries + " " + Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.MaxTries, "tries.")
            };
        }

        /// <summary>
        /// The default check uses the mapping's Equals against the baseline mapping, and the text
        /// comes directly from its GetStringForDisplay.
        /// </summary>
        public SummaryDescription GetDescriptionSymbolNameMapping(ReceiverData currentReceiverData)
        {
            return new SummaryDescription {
                IsDefault = _defaultReceiverData.SymbolsMapping.Equals(currentReceiverData.SymbolsMapping),
                Text = currentReceiverData.SymbolsMapping.GetStringForDisplay()
            };
        }

        /// <summary>
        /// The text depends only on the current flag; IsDefault only records whether that flag
        /// matches the baseline.
        /// </summary>
        public SummaryDescription GetDescriptionAllowAdjustingSymbol(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.AllowAutoAdjustingSymbolName == currentReceiverData.AllowAutoAdjustingSymbolName;

            if (currentReceiverData.AllowAutoAdjustingSymbolName)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Allow, "Allow");
            }
            else
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.DontAllow, "Do not allow");
            }
            return result;
        }

        /// <summary>
        /// Three cases. A prefix that differs from the baseline is shown as is. Otherwise the text
        /// reads "Automatic" when AllowAutoAdjustingSymbolName matches the baseline, and "Do not
        /// add any preffix" when it does not.
        /// </summary>
        public SummaryDescription GetDescriptionSymbolNamePrefix(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.AddSymbolPreffix == currentReceiverData.AddSymbolPreffix;
            if (!result.IsDefault)
            {
                // The current prefix value itself is the text, with no localized wording around
                // it.
                result.Text = currentReceiverData.AddSymbolPreffix;
            }
            else if (_defaultReceiverData.AllowAutoAdjustingSymbolName == currentReceiverData.AllowAutoAdjustingSymbolName)
            {
                // The baseline prefix together with the baseline auto-adjust setting is shown as
                // automatic handling of the symbol name.
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Automatic, "Automatic");
            }
            else
            {
                result.Text = Localizator.Instance.GetPhrase(Phrase.DoNotUsePreffix, "Do not add any preffix");
            }
            return result;
        }

        /// <summary>
        /// Same three cases as the prefix method, except that the suffix is compared with Equals
        /// called on the baseline value.
        /// </summary>
        public SummaryDescription GetDescriptionSymbolNameSuffix(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.AddSymbolSuffix.Equals(currentReceiverData.AddSymbolSuffix);
            if (!result.IsDefault)
            {
                result.Text = currentReceiverData.AddSymbolSuffix;
            }
            else if (_defaultReceiverData.AllowAutoAdjustingSymbolName == currentReceiverData.AllowAutoAdjustingSymbolName)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Automatic, "Automatic");
            }
            else
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.DoNotUseSuffix, "Do not add any suffix");
            }
            return result;
        }

        /// <summary>
        /// The text follows the current flag alone; IsDefault only records whether it matches the
        /// baseline.
        /// </summary>
        public SummaryDescription GetDescriptionShowInfoLabels(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.ShowInfoLabels == currentReceiverData.ShowInfoLabels;
            if (currentReceiverData.ShowInfoLabels)
            {
                result.Text = Localizator.Instance.GetPhrase(Phrase.YesShowInfoLabels, "Yes, show info labels");
            }
            else
            {
                result.Text = Localizator.Instance.GetPhrase(Phrase.NoHideInfoLabels, "No, hide info labels");
            }
            return result;
        }

        /// <summary>
        /// Same yes or no pattern as the info labels method, for the advanced log flag.
        /// </summary>
        public SummaryDescription GetDescriptionWriteAdvancedLogs(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.ShowAdvancedLogs == currentReceiverData.ShowAdvancedLogs;
            if (currentReceiverData.ShowAdvancedLogs)
            {
                result.Text = Localizator.Instance.GetPhrase(Phrase.AdvancedLogsYes, "Yes, write advanced logs");
            }
            else
            {
                result.Text = Localizator.Instance.GetPhrase(Phrase.AdvancedLogsNo, "No, do not write advanced logs");
            }
            return result;
        }

        /// <summary>
        /// Describes sound settings. The "no sounds" flag overrides everything; otherwise one line
        /// is added for each sound name that differs from the baseline.
        /// </summary>
        public SummaryDescription GetDescriptionEventSounds(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.CloseOrderSound == currentReceiverData.CloseOrderSound &&
                               _defaultReceiverData.ModifyOrderSound == currentReceiverData.ModifyOrderSound &&
                               _defaultReceiverData.OpenOrderSound == currentReceiverData.OpenOrderSound &&
                               _defaultReceiverData.OpenPendingOrderSound == currentReceiverData.OpenPendingOrderSound &&
                               _defaultReceiverData.DoNotPlayAnySounds == currentReceiverData.DoNotPlayAnySounds;

            // Starts empty so the sound lines below can append to it.
            result.Text = result.Text = string.Empty;
            // This default sentence is replaced when DoNotPlayAnySounds is set, including when
            // that set flag is the baseline value.
            if (result.IsDefault)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.PlayDefaultSounds, "Play default sounds");
            }
            // When sounds are off, the individual sound names are not reported even if they differ
            // from the baseline.
            if (currentReceiverData.DoNotPlayAnySounds)
            {
                result.Text = Localizator.Instance.GetPhrase(EventSounds.DoNotPlayAnySounds, "Do not play any sounds");
            }
            else
            {
                // The lines are added in a fixed order: market order, pending order, close,
                // modify. Each one except the modify line ends in "\n".
                if (currentReceiverData.OpenOrderSound != _defaultReceiverData.OpenOrderSound)
                {
                    result.Text += string.Format("{0} {1} {2}\n", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.UseThe, "Use"), currentReceiverData.OpenOrderSound, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AsSoundFormarketOrder, "as the sound when copying new market order"));
                }
                if (currentReceiverData.OpenPendingOrderSound != _defaultReceiverData.OpenPendingOrderSound)
                {
                    result.Text += string.Format("{0} {1} {2}\n", Localizator.Instance.GetPhrase(781, "Use"), currentReceiverData.OpenPendingOrderSound, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AsSoundFormaKetOrder, "as the sound when copying new pending order"));
                }
                if (currentReceiverData.CloseOrderSound != _defaultReceiverData.CloseOrderSound)
                {
                    result.Text += string.Format("{0} {1} {2}\n", Localizator.Instance.GetPhrase(783, "Use"), currentReceiverData.CloseOrderSound, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AsSoundCloseOrder, "as the sound when copying new close order"));
                }
                if (currentReceiverData.ModifyOrderSound != _defaultReceiverData.ModifyOrderSound)
                {
                    // The modify line has no trailing "\n" because it is always the last possible
                    // line.
                    result.Text += string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(785, "Use"), currentReceiverData.ModifyOrderSound, Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AsSoundModifyOrder, "as the sound when copying new modify order"));
                }
            }
            // Removes a trailing "\n" left when the modify line is absent, so the text never ends
            // with an empty line.
            result.Text = result.Text.Trim(new[] { '\n' });
            return result;
        }

        /// <summary>
        /// Describes what goes into the Comment field of copied orders. A replacement comment that
        /// differs from the baseline takes precedence over CopyExactCommentsFromMaster.
        /// </summary>
        public SummaryDescription GetDescriptionComments(ReceiverData currentReceiverData)
        {
            var result = new SummaryDescription();
            result.IsDefault = _defaultReceiverData.CopyExactCommentsFromMaster == currentReceiverData.CopyExactCommentsFromMaster &&
                               _defaultReceiverData.ReplaceCommentWith == currentReceiverData.ReplaceCommentWith;
            if (currentReceiverData.ReplaceCommentWith != _defaultReceiverData.ReplaceCommentWith)
            {
                // The replacement text is placed between the two phrases. For example, a value of
                // abc gives "Put abc comment into the \"Comment\" field of copied order."
                result.Text = string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Put, "Put"), currentReceiverData.ReplaceCommentWith,
                    Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.Comment, "comment into the \"Comment\" field of copied order."));
            }
            else if (currentReceiverData.CopyExactCommentsFromMaster)
            {
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.PutTheSameComment, "Put the same comment which original order has into the \"Comment\" field of copied order.");
            }
            else
            {
                // With no replacement and exact copying off, the text says the original order
                // number is used.
                result.Text = Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.CopyExact, "Put original order number into the \"Comment\" field of copied order.");
            }
            return result;
        }

        /// <summary>
        /// The path itself is the text; IsDefault is a plain equality check against the baseline
        /// path.
        /// </summary>
        public SummaryDescription GetDescriptionMtPath(ReceiverData currentReceiverData)
        {
            return new SummaryDescription {
                IsDefault = currentReceiverData.MtPath == _defaultReceiverData.MtPath,
                Text = currentReceiverData.MtPath,
            };
        }

        /// <summary>
        /// The account's name in the scheme is shown as is, and compared with the baseline to set
        /// IsDefault.
        /// </summary>
        public SummaryDescription GetDescriptionAccountName(ReceiverData  currentReceiverData)
        {
            return new SummaryDescription {
                IsDefault = _defaultReceiverData.NameInScheme == currentReceiverData.NameInScheme,
                Text = currentReceiverData.NameInScheme
            };
        }

        /// <summary>
        /// Same three-way choice as the currency pair and comment helpers, applied to magic
        /// numbers: a non-empty allowed list wins, then disallowed entries, then the no-filter
        /// sentence.
        /// </summary>
        public static string GetMagicNumbersFilterDescription(List<string> allowedMagicNumbers, List<string> disallowedMagicNumbers)
        {
            if (allowedMagicNumbers.Count == 0)
            {
                if (disallowedMagicNumbers.Count > 0)
                {
                    return string.Format("{0} {1}", Localizator.Instance.GetPhrase(-1, "DO NOT COPY orders with magic numbers: "), disallowedMagicNumbers.GetUserFriendlyListDescription(", "));
                }
                else
                {
                    return Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedMagicNumbers1, "Copy orders with any magic numbers. Do not filter. ");
                }
            }
            else
            {
                return string.Format("{0} {1} {2}", Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedMagicNumbers2, "Copy orders with"), allowedMagicNumbers.GetUserFriendlyListDescription(", "), Localizator.Instance.GetPhrase(ReceiverSummaryPhrases.AllowedMagicNumbers3, "magic numbers only. Ignore orders with other magic numbers. "));
            }
        }
    }
}
