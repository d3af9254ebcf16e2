/*
 * Builds short readable summaries of a source configuration by comparing each group of settings in
 * a SourceData against a freshly constructed SourceData that serves as the baseline. Each public
 * GetDescription method handles one group: it sets a SummaryDescription's IsDefault flag when the
 * group matches the baseline, then fills Text with phrases from Localizator plus the current
 * values. The lot-size summary also walks the source's Receivers and, when their multipliers
 * differ, asks SchemeManager for each receiver's name in the scheme. All calls go through the
 * single shared instance, so the baseline is built once and reused by every method.
 */
using NorraLio.Lib.Localizator;
using System;
using System.Linq;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators
{
    /// <summary>
    /// Lazily created single instance that turns SourceData settings into SummaryDescription
    /// objects; it keeps no state between calls except the baseline SourceData.
    /// </summary>
    public class SourceSummaryDescriber
    {
        /// <summary>
        /// Tolerance for comparing lot multipliers as doubles: two values count as equal when they
        /// differ by no more than 0.0001, so 2 and 2.00005 match but 2 and 2.001 do not.
        /// </summary>
        private const double epsilon = 0.0001;
        /// <summary>
        /// Holds the shared instance once Instance has been read; it stays null until then.
        /// </summary>
        private static SourceSummaryDescriber _instance;
        /// <summary>
        /// Baseline built by SourceData's parameterless constructor; every IsDefault flag in this
        /// class means "equal to this object" for the fields a method checks.
        /// </summary>
        private readonly VisualConfigurator.SerializeData.SourceData _defaultSourceData;

        /// <summary>
        /// Returns the shared instance, creating it on first access so every caller compares
        /// against the same baseline object.
        /// </summary>
        public static SourceSummaryDescriber Instance
        {
            get
            {
                // The assignment inside the conditional both stores the new instance and returns
                // it, so only the first read runs the constructor.
                return _instance != null ? _instance: _instance = new SourceSummaryDescriber();
            }
        }

        /// <summary>
        /// Private so instances come only through Instance; the baseline is built here once rather
        /// than on every description call.
        /// </summary>
        private SourceSummaryDescriber()
        {
            _defaultSourceData = new SourceData();
        }

        /// <summary>
        /// Describes the symbol prefix setting: when it matches the baseline the text says nothing
        /// is removed, otherwise the text names the current prefix after the localized lead-in.
        /// </summary>
        public SummaryDescription GetDescriptionPrefix(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summaryDescription = new SummaryDescription();
            summaryDescription.IsDefault = _defaultSourceData.RemoveSymbolPreffix == currentSourceData.RemoveSymbolPreffix;
            if (!summaryDescription.IsDefault)
            {
                summaryDescription.Text = string.Format("{0} {1}",
                    Localizator.Instance.GetPhrase(0460, "Remove prefix from symbol name: "),
                    currentSourceData.RemoveSymbolPreffix);
            }
            else
            {
                summaryDescription.Text = Localizator.Instance.GetPhrase(0526, "Do not remove any prefix");
            }

            return summaryDescription;
        }

        /// <summary>
        /// Same pattern as the prefix summary, applied to RemoveSymbolSuffix.
        /// </summary>
        public SummaryDescription GetDescriptionSuffix(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summaryDescription = new SummaryDescription();
            summaryDescription.IsDefault = _defaultSourceData.RemoveSymbolSuffix == currentSourceData.RemoveSymbolSuffix;
            if (!summaryDescription.IsDefault)
            {
                summaryDescription.Text = string.Format("{0} {1}",
                    Localizator.Instance.GetPhrase(0527, "Remove suffix from symbol name: "),
                    currentSourceData.RemoveSymbolSuffix);
            }
            else
            {
                summaryDescription.Text = Localizator.Instance.GetPhrase(0528, "Do not remove any suffix");
            }

            return summaryDescription;
        }

        /// <summary>
        /// Unlike the prefix and suffix summaries, the text here follows the current boolean value,
        /// not the IsDefault result, so a default setting still gets a yes or no sentence.
        /// </summary>
        public SummaryDescription GetDescriptionShowInfoLabels(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summary = new SummaryDescription();
            summary.IsDefault = _defaultSourceData.ShowInfoLabels == currentSourceData.ShowInfoLabels;
            // Chooses the sentence from the current value alone; IsDefault above is computed
            // separately and does not affect the wording.
            if (currentSourceData.ShowInfoLabels)
            {
                summary.Text = Localizator.Instance.GetPhrase(0529, "Yes, show info labels");
            }
            else
            {
                summary.Text = Localizator.Instance.GetPhrase(0681, "No, hide info labels");
            }

            return summary;
        }

        /// <summary>
        /// Same yes/no pattern as the info-label summary, driven by ShowAdvancedLogs.
        /// </summary>
        public SummaryDescription GetDescriptionWriteAdvancedLogs(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summary = new SummaryDescription();
            summary.IsDefault = _defaultSourceData.ShowAdvancedLogs == currentSourceData.ShowAdvancedLogs;
            if (currentSourceData.ShowAdvancedLogs)
            {
                summary.Text = Localizator.Instance.GetPhrase(0811, "Yes, write advanced logs");
            }
            else
            {
                summary.Text = Localizator.Instance.GetPhrase(0812, "No, do not write advanced logs");
            }
            return summary;
        }

        /// <summary>
        /// Summarizes the three automatic stop conditions; the group is default only when all three
        /// match the baseline, and otherwise one line is added for each condition that differs.
        /// </summary>
        public SummaryDescription GetDescriptionEmergency(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summary = new SummaryDescription();

            // All three fields must match for the single "do not stop" sentence; a difference in
            // any one of them switches to the per-condition lines below.
            summary.IsDefault = _defaultSourceData.StopTradingOnDrawdownPercent == currentSourceData.StopTradingOnDrawdownPercent 
                && _defaultSourceData.StopTradingOnDrawdownValue == currentSourceData.StopTradingOnDrawdownValue
                && _defaultSourceData.StopTradingWhenEquityIsLessThan == currentSourceData.StopTradingWhenEquityIsLessThan;

            if (summary.IsDefault)
            {
                summary.Text = Localizator.Instance.GetPhrase(0682,"Do not stop the copying process automatically in any cases");
            }
            else
            {
                // Starts empty so each differing condition can be appended; every appended line
                // ends with a newline, so the finished text carries a trailing one.
                summary.Text = string.Empty;
                if (currentSourceData.StopTradingWhenEquityIsLessThan != _defaultSourceData.StopTradingWhenEquityIsLessThan)
                {
                    // The equity threshold is printed with default number formatting, followed by
                    // the phrase about the account's base currency.
                    summary.Text += string.Format("{0} {1} {2}\n",
                        Localizator.Instance.GetPhrase(0683,"Stop copying if Equity level is less than"),
                        currentSourceData.StopTradingWhenEquityIsLessThan,
                        Localizator.Instance.GetPhrase(0770,"in base currency of your account."));
                }
                if (currentSourceData.StopTradingOnDrawdownPercent != _defaultSourceData.StopTradingOnDrawdownPercent)
                {
                    // The percent uses the f2 format, so a value of 12.5 appears as "12.50%".
                    summary.Text += string.Format("{0} {1:f2}%\n",
                        Localizator.Instance.GetPhrase(0813, "Stop copying if Drawdown percent is bigger than"),
                        currentSourceData.StopTradingOnDrawdownPercent);
                }
                if (currentSourceData.StopTradingOnDrawdownValue != _defaultSourceData.StopTradingOnDrawdownValue)
                {
                    // The drawdown value reuses phrase 0770, so it shares the base-currency
                    // wording with the equity line.
                    summary.Text += string.Format("{0} {1} {2}\n",
                        Localizator.Instance.GetPhrase(0814, "Stop copying if Drawdown value is bigger than"),
                        currentSourceData.StopTradingOnDrawdownValue,
                        Localizator.Instance.GetPhrase(0770, "in base currency of your account."));
                }
            }
            return summary;
        }

        /// <summary>
        /// Summarizes which orders are copied; the default test covers every filtering field at
        /// once, and a non-default result lists each restriction on its own line.
        /// </summary>
        public SummaryDescription GetDescriptionFiltering(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summary = new SummaryDescription();
            // Delegates to IsDefaultFilteringOrdersSettings, which checks more fields than the
            // lines below describe, so IsDefault can be false while few or no lines are added.
            summary.IsDefault = IsDefaultFilteringOrdersSettings(currentSourceData);
            if (summary.IsDefault)
            {
                summary.Text = Localizator.Instance.GetPhrase(0815, "Copy all orders to Receiver accounts.");
            }
            else
            {
                summary.Text = string.Empty;

                // Only one of the losing and profitable filters is described: when the losing flag
                // differs from the baseline, the profitable branch is skipped even if it differs
                // too.
                if (currentSourceData.CopyOnlyLosingTrades != _defaultSourceData.CopyOnlyLosingTrades)
                {
                    summary.Text += string.Format("{0} {1} {2}\n", 
                        Localizator.Instance.GetPhrase(0684, "Copy only orders which have at least"), 
                        currentSourceData.MinimumLosingPips,
                        Localizator.Instance.GetPhrase(0686, "pips of loss"));
                }
                else if (currentSourceData.CopyOnlyProfitableTrades != _defaultSourceData.CopyOnlyProfitableTrades)
                {
                    summary.Text += string.Format("{0} {1} {2}\n", 
                        Localizator.Instance.GetPhrase(0684, "Copy only orders which have at least"), 
                        currentSourceData.MinimumProfitPips,
                        Localizator.Instance.GetPhrase(0685, "pips of profit"));
                }

                // Market BUY and SELL lines are added whenever the flag is off, whatever the
                // baseline value.
                if (!currentSourceData.CopyBuy)
                {
                    summary.Text += string.Format("{0}\n", 
                        Localizator.Instance.GetPhrase(0416,"Do not copy BUY market orders."));
                }
                if (!currentSourceData.CopySell)
                {
                    summary.Text += string.Format("{0}\n", 
                        Localizator.Instance.GetPhrase(0417,"Do not copy SELL market orders."));
                }
                // Pending orders take priority over pending executions: the four per-type lines
                // are worded for pending orders when CopyPendingOrders is set, for executions when
                // only CopyPendingExecutionOrders is set, and a single refusal line is added when
                // neither is set.
                if (currentSourceData.CopyPendingOrders)
                {
                    if (!currentSourceData.CopyBuyStop)
                    {
                        summary.Text += string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0687, "Do not copy BUY STOP pending orders."));
                    }
                    if (!currentSourceData.CopyBuyLimit)
                    {
                        summary.Text +=string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0688, "Do not copy BUY LIMIT pending orders."));
                    }
                    if (!currentSourceData.CopySellStop)
                    {
                        summary.Text +=string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0689, "Do not copy SELL STOP pending orders."));
                    }
                    if (!currentSourceData.CopySellLimit)
                    {
                        summary.Text += string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0690, "Do not copy SELL LIMIT pending orders."));
                    }
                }
                else if (currentSourceData.CopyPendingExecutionOrders)
                {
                    if (!currentSourceData.CopyBuyStop)
                    {
                        summary.Text += string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0691,"Do not copy BUY STOP execution orders."));
                    }
                    if (!currentSourceData.CopyBuyLimit)
                    {
                        summary.Text +=string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0692,"Do not copy BUY LIMIT execution orders."));
                    }
                    if (!currentSourceData.CopySellStop)
                    {
                        summary.Text += string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0693,"Do not copy SELL STOP execution orders."));
                    }
                    if (!currentSourceData.CopySellLimit)
                    {
                        summary.Text +=string.Format("{0}\n", 
                            Localizator.Instance.GetPhrase(0694,"Do not copy SELL LIMIT execution orders."));
                    }
                }
                else
                {
                    // Added whenever both pending flags are off, so it appears in every
                    // non-default summary where pending orders and their executions are disabled.
                    summary.Text += string.Format("{0}\n", 
                        Localizator.Instance.GetPhrase(0695, "Do not copy pending orders and pending orders executions."));
                }

                // Close/delete and modify lines follow the same rule as the market lines: added
                // whenever the flag is off.
                if (!currentSourceData.CopyDeleteOrders)
                {
                    summary.Text +=string.Format("{0}\n", 
                        Localizator.Instance.GetPhrase(0696,"Do not copy CLOSE/DELETE orders."));
                }
                if (!currentSourceData.CopyModifyOrders)
                {
                    summary.Text +=string.Format("{0}\n", 
                        Localizator.Instance.GetPhrase(0697,"Do not copy MODIFY orders."));
                }
            }
            return summary;
        }

        /// <summary>
        /// Summarizes lot sizing across receivers; it counts as default when no receiver scales the
        /// lot, and otherwise the text comes from GetMessageForLotMultiplier.
        /// </summary>
        public SummaryDescription GetDescriptionLotRiskManagement(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            var summary = new SummaryDescription();
            // True for a null or empty Receivers list or when every multiplier is within epsilon
            // of 1, so the else branch only runs with at least one receiver present.
            summary.IsDefault = IsDefaultLotManagementSettings(currentSourceData);
            if (summary.IsDefault)
            {
                summary.Text = Localizator.Instance.GetPhrase(0698,"Copy orders with the same lot size to all Receiver accounts");
            }
            else
            {
                // Reached only with a non-empty receiver list, because the default check returns
                // true for null or empty lists first.
                summary.Text = GetMessageForLotMultiplier(currentSourceData);
            }
            return summary;
        }

        /// <summary>
        /// Produces one sentence when all receivers share a multiplier, otherwise one line per
        /// receiver in list order, each naming that receiver.
        /// </summary>
        private string GetMessageForLotMultiplier(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            double lotMultiplier;
            // When this returns true the out value is the shared multiplier; when it returns false
            // the out value is not used.
            if (IsEqualAllLotMultipliers(currentSourceData, out lotMultiplier))
            {
                return string.Format("{0} {1} {2}", 
                    Localizator.Instance.GetPhrase(0699, "Multiply lot size of the order by"),
                    lotMultiplier,
                    Localizator.Instance.GetPhrase(0717,"for all Receiver accounts"));
            }
            else
            {
                // Built up line by line, each ending in a newline; for multipliers 2 and 3 the
                // text has two lines, one per receiver.
                var result = string.Empty;
                // Each receiver's display name is taken from the configurator SchemeManager
                // returns for the receiver's Guid.
                foreach (var receiverData in currentSourceData.Receivers)
                {
                    result += string.Format("{0} {1} {2} {3}\n",
                        Localizator.Instance.GetPhrase(0699, "Multiply lot size of the order by"),
                        receiverData.ReceiverLotMultiplier,
                        Localizator.Instance.GetPhrase(0718, "for"),
                        SchemeManager.Instance.GetExpertConfiguratorByGuid(receiverData.Guid).ExpertData.NameInScheme);
                }

                return result;
            }
        }

        /// <summary>
        /// Checks whether every receiver uses the same multiplier within epsilon, returning it
        /// through the out parameter; -1 marks "nothing seen yet".
        /// </summary>
        private bool IsEqualAllLotMultipliers(VisualConfigurator.SerializeData.SourceData currentSourceData, out double lotMultiplier)
        {
            // Sentinel meaning no receiver has been read; it is replaced by the first receiver's
            // multiplier.
            lotMultiplier = -1;
            foreach (var receiverData in currentSourceData.Receivers)
            {
                // True on the first receiver, so that receiver's multiplier becomes the reference
                // value for the rest of the loop.
                if (Math.Abs(lotMultiplier - (-1)) < epsilon)
                {
                    lotMultiplier = receiverData.ReceiverLotMultiplier;
                }
                // Stops at the first receiver that differs: for multipliers 2, 2, 3 the third
                // returns false with lotMultiplier still 2.
                if (Math.Abs(lotMultiplier - receiverData.ReceiverLotMultiplier) > epsilon)
                {
                    return false;
                }
            }
            // Still -1 only when the loop saw no receivers; the result then becomes a multiplier
            // of 1 and the method reports them as equal.
            if (Math.Abs(lotMultiplier - (-1)) < epsilon)
            {
                lotMultiplier = 1;
            }
            return true;
        }

        /// <summary>
        /// Default means no receiver changes the lot size, compared with epsilon rather than exact
        /// equality, so 1.00005 still counts as 1.
        /// </summary>
        private bool IsDefaultLotManagementSettings(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            // An absent or empty list counts as default, which also keeps later callers from
            // iterating a null list.
            if (currentSourceData.Receivers == null || currentSourceData.Receivers.Count == 0)
            {
                return true;
            }
            // Returns false at the first receiver whose multiplier is more than epsilon away from
            // 1.
            foreach (var receiverData in currentSourceData.Receivers)
            {
                if (Math.Abs(receiverData.ReceiverLotMultiplier - 1.0) > epsilon)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Field-by-field equality with the baseline across every order-filtering flag and both pip
        /// thresholds; any one difference makes the filter non-default.
        /// </summary>
        private bool IsDefaultFilteringOrdersSettings(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            return _defaultSourceData.CopyModifyOrders == currentSourceData.CopyModifyOrders
                   && _defaultSourceData.CopyBuy == currentSourceData.CopyBuy
                   && _defaultSourceData.CopyBuyLimit == currentSourceData.CopyBuyLimit
                   && _defaultSourceData.CopyBuyStop == currentSourceData.CopyBuyStop
                   && _defaultSourceData.CopyDeleteOrders == currentSourceData.CopyDeleteOrders
                   && _defaultSourceData.CopyLong == currentSourceData.CopyLong
                   && _defaultSourceData.CopyOnlyLosingTrades == currentSourceData.CopyOnlyLosingTrades
                   && _defaultSourceData.CopyOnlyProfitableTrades == currentSourceData.CopyOnlyProfitableTrades
                   && _defaultSourceData.CopyPendingExecutionOrders == currentSourceData.CopyPendingExecutionOrders
                   && _defaultSourceData.CopyPendingOrders == currentSourceData.CopyPendingOrders
                   && _defaultSourceData.CopySell == currentSourceData.CopySell
                   && _defaultSourceData.CopySellLimit == currentSourceData.CopySellLimit
                   && _defaultSourceData.CopySellStop == currentSourceData.CopySellStop
                   && _defaultSourceData.CopyShort == currentSourceData.CopyShort
                   && _defaultSourceData.MinimumProfitPips == currentSourceData.MinimumProfitPips
                   && _defaultSourceData.MinimumLosingPips == currentSourceData.MinimumLosingPips;
        }

        /// <summary>
        /// Text is the current path as stored; IsDefault compares it with the baseline path.
        /// </summary>
        public SummaryDescription GetDescriptionMtPath(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            return new SummaryDescription()
                {
                    IsDefault = currentSourceData.MtPath == _defaultSourceData.MtPath,
                    Text = currentSourceData.MtPath
                };
        }

        /// <summary>
        /// Text is the current name in the scheme; IsDefault compares it with the baseline name.
        /// </summary>
        public SummaryDescription GetDescriptionAccountName(VisualConfigurator.SerializeData.SourceData currentSourceData)
        {
            return new SummaryDescription()
            {
                IsDefault = _defaultSourceData.NameInScheme == currentSourceData.NameInScheme,
                Text = currentSourceData.NameInScheme
            };
        }
    }

    /// <summary>
    /// Result of each GetDescription call: the text to show and whether the described settings
    /// match a freshly constructed SourceData.
    /// </summary>
    public class SummaryDescription
    {
        public string Text { get; set; }
        public bool IsDefault { get; set; }
    }
}
