/*
 * A settings page where the user chooses whether a Receiver account copies orders at its own
 * current market price or waits for a better price, first for opening orders and then for closing
 * them. Radio buttons, numeric up-downs and example panels are wired to the handlers here. Each
 * change redraws a worked example (a picture plus text built around a base price of 1.0000) and
 * re-colours close values that conflict. SetData copies a ReceiverData object into the controls,
 * GetData writes the controls back into one, and ValidateData checks them. The outer radio pair
 * decides whether the open and close sub-options are read at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls {

    public partial class ReceiverConfigurationPage_PriceAdjustments : ReceiverConfigurationPageBase, IEaConfigurationPage {

        /// <summary>
        /// These strings are both the items of the two example combo boxes and the values
        /// SelectedItem is compared against. Any selection other than "Buy", including no
        /// selection, is drawn as a Sell example.
        /// </summary>
        private const string OPERATION_TYPE_BUY  = "Buy";
        private const string OPERATION_TYPE_SELL = "Sell";

        /// <summary>
        /// InitializeComponent sets the starting state: execute at current market, open
        /// immediately, close immediately, and close anyway checked with 15 pips. SetData only
        /// moves controls away from these defaults when the data requires it.
        /// </summary>
        public ReceiverConfigurationPage_PriceAdjustments() {
            InitializeComponent();
        }

        /// <summary>
        /// The tab control with the open and close options and the group box of warnings are shown
        /// only while waiting for a better price is chosen. GetData ignores both when
        /// rbExecuteAtCurrentMarket is checked.
        /// </summary>
        private void rbWaitForBetterPrice_CheckedChanged(object sender, EventArgs e) {
            tcWaitForPriceOptions.Visible = rbWaitForBetterPrice.Checked;
            groupBox1.Visible = rbWaitForBetterPrice.Checked;
        }

        #region open part

        private void rbOpenAtBetterPrice_CheckedChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Open();
        }

        /// <summary>
        /// The open example panel is visible when any of the three waiting open options is checked.
        /// Choosing "open immediately" hides it.
        /// </summary>
        private void ShowOrHideOpenAnywayOptionAndExample() {
            pnlExampleOpen.Visible = rbOpenAtBetterPrice.Checked || rbOpenAtExact.Checked || rbOpenAtNotWorse.Checked;
            ShowAppropriateExample_Close(); //avoid incorrect swtichings in switch(operationType)
        }

        /// <summary>
        /// The picture and sentence are picked from two things: the example combo (Buy or Sell) and
        /// which open option is checked. Only one of the three radio buttons is expected to be
        /// checked, so at most one branch writes the example. The method shows the panel at the end
        /// regardless of which option matched.
        /// </summary>
        private void ShowAppropriateExample_Open() {
            // The combo must be filled before its SelectedItem is read. The first call fills it,
            // and that fill starts a nested redraw through the SelectedIndexChanged handler.
            MakeSureThat_OpenExample_OperationTypeComboBoxIsFilled();

            if((string) cbOpenExampleOperationType.SelectedItem == OPERATION_TYPE_BUY) {
                if(rbOpenAtBetterPrice.Checked) {
                    pbExampleImageOpenOrder.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Better;
                    // With nupBetterPips at 2, a Buy waits for 1.0000 - 2 pips, so the text reads
                    // "0.9998 (1.0000 - 2pips)". The sign passed to CalculateExamplePrice is
                    // negative because a better Buy price is lower.
                    lblExampleText.BaseText = string.Format(Localizator.Instance.GetPhrase(887, "If Source account opens BUY order at 1.0000 then Receiver account will wait for") + " {0} (1.0000 - {1}pips) " + Localizator.Instance.GetPhrase(888, "or lower price to open this order."), CalculateExamplePrice(-nupBetterPips.Value), nupBetterPips.Value);
                }
                if(rbOpenAtExact.Checked) {
                    pbExampleImageOpenOrder.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Exact;
                    lblExampleText.BaseText = Localizator.Instance.GetPhrase(558, "If Source account opens BUY order at 1.0000 then Receiver account will wait for the same price or lower price (for example 0.9999) to open this order.");
                }
                if(rbOpenAtNotWorse.Checked) {
                    pbExampleImageOpenOrder.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Worse;
                    // For a Buy that may be no more than N pips worse, the limit is above the
                    // source price. With 2 pips the text shows "1.0002 (1.0000 + 2pips)".
                    lblExampleText.BaseText = string.Format(Localizator.Instance.GetPhrase(889, "If Source account opens BUY order at 1.0000 then Receiver account will copy order at") + " {0} (1.0000 + {1}pips) " + Localizator.Instance.GetPhrase(890, "or lower price."), CalculateExamplePrice(nupWorsePips.Value), nupWorsePips.Value);
                }
            } else {
                if(rbOpenAtBetterPrice.Checked) {
                    pbExampleImageOpenOrder.Image = Properties.Resources.PriceAdjustmentsExamples_Sell_Better;
                    // For a Sell, a better price is higher, so the pips are added. With 2 pips the
                    // text shows 1.0002.
                    lblExampleText.BaseText = string.Format(Localizator.Instance.GetPhrase(557, "If Source account opens SELL order at 1.0000 then Receiver account will wait for") + " {0} (1.0000 + {1}pips) " + Localizator.Instance.GetPhrase(559, "or higher price to open this order."), CalculateExamplePrice(nupBetterPips.Value), nupBetterPips.Value);
                }
                if(rbOpenAtExact.Checked) {
                    pbExampleImageOpenOrder.Image = Properties.Resources.PriceAdjustmentsExamples_SELL_Exact;
                    lblExampleText.BaseText =
                        Localizator.Instance.GetPhrase(561, "If Source account opens SELL order at 1.0000 then Receiver account will wait for the same price or higher price (for example 1.0001) to open this order.");
                }
                if(rbOpenAtNotWorse.Checked) {
                    pbExampleImageOpenOrder.Image = Properties.Resources.PriceAdjustmentsExamples_SELL_Worse;
                    // For a Sell that may be worse, the limit is below the source price. With 2
                    // pips it is 0.9998.
                    lblExampleText.BaseText = string.Format(Localizator.Instance.GetPhrase(891, "If Source account opens SELL order at 1.0000 then Receiver account will copy order at") + " {0} (1.0000 - {1}pips) " + Localizator.Instance.GetPhrase(892, "or higher price."), CalculateExamplePrice(-nupWorsePips.Value), nupWorsePips.Value);
                }
            }
            pnlExampleOpen.Visible = true;
        }

        /// <summary>
        /// Treats one pip as 0.0001 on the fixed example price of 1.0 and formats the result to
        /// four decimals. For example, -3 gives 1 - 0.0003 = "0.9997" and 15 gives "1.0015".
        /// </summary>
        private string CalculateExamplePrice(decimal addPips) {
            return (1 + (double) addPips / 10000).ToString("0.0000");
        }

        /// <summary>
        /// Runs only while the list is empty. The items are added before SelectedIndex is set, so
        /// the SelectedIndexChanged handler that this assignment fires finds a filled list and does
        /// not try to fill it again.
        /// </summary>
        private void MakeSureThat_OpenExample_OperationTypeComboBoxIsFilled() {
            if(cbOpenExampleOperationType.Items.Count == 0) {
                cbOpenExampleOperationType.Items.Add(OPERATION_TYPE_BUY);
                cbOpenExampleOperationType.Items.Add(OPERATION_TYPE_SELL);
                cbOpenExampleOperationType.SelectedIndex = 0;
            }
        }

        private void cbExampleOperationType_SelectedIndexChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Open();
        }

        private void rbOpenAtExact_CheckedChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Open();
        }

        private void rbOpenAtNotWorse_CheckedChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Open();
        }

        /// <summary>
        /// Changing the pips value also selects the matching radio button, so the user does not
        /// have to click it separately. Setting Checked may fire that button's own handler, which
        /// draws the example once; the call below draws it again with the new value.
        /// </summary>
        private void nupBetterPips_ValueChanged(object sender, EventArgs e) {
            rbOpenAtBetterPrice.Checked = true;
            ShowAppropriateExample_Open();
        } //set replaces click of radio button

        private void nupWorsePips_ValueChanged(object sender, EventArgs e) {
            rbOpenAtNotWorse.Checked = true;
            ShowAppropriateExample_Open();
        } //set replaces click of radio button

        #endregion  // end of ShowExample for open part

        #region close part

        /// <summary>
        /// Selecting "close at source close price" sets the close-anyway sentence to source-close
        /// wording (phrases 903 and 904). The profit option sets its own wording, so the shared
        /// checkbox row always matches the chosen mode.
        /// </summary>
        private void rbTryToCloseAtSourceClosePrice_CheckedChanged(object sender, EventArgs e) {
            lblIfPriceOnReceiver.BaseText = Localizator.Instance.GetPhrase(903, "if price on Receiver is");
            lblOrMorePipsWorse.BaseText   = Localizator.Instance.GetPhrase(904, "(or more) pips worse than Source order close price.");
            ShowOrHideCloseAnywayOptionAndExample();
            ValidateCloseValues();
        }

        /// <summary>
        /// Both the close-anyway row and the close example panel are set from one expression. They
        /// are visible only for the two waiting close options and hidden for "close immediately".
        /// </summary>
        private void ShowOrHideCloseAnywayOptionAndExample() {
            flpCloseAnyway.Visible = pnlExampleClose.Visible = rbWaitForCloseBasedOnSourceClosePrice.Checked || rbWaitForCloseBasedOnProfit.Checked;
            ShowAppropriateExample_Close();
        }

        /// <summary>
        /// Selects the picture, the example sentence and the texts of the two ruler labels for four
        /// cases: Buy or Sell, combined with source-close or profit mode, each with or without
        /// close anyway. When neither waiting option is checked, nothing is changed.
        /// </summary>
        private void ShowAppropriateExample_Close() {
            MakeSureThat_CloseExample_OperationTypeComboBoxIsFilled();

            if((string) cbCloseExampleOrderType.SelectedItem == OPERATION_TYPE_BUY) {
                #region BUY

                if(rbWaitForCloseBasedOnSourceClosePrice.Checked) {
                    if(cbCloseAnyway.Checked) {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Close_SL;
                        lblCloseExampleText.BaseText =
                            string.Format(
                                          Localizator.Instance.GetPhrase(883, "If Source account closes Buy order at 1.0000 then Receiver account will wait for the same price or bigger price to close this order. Also if the price falls to ") + "{0} (1.0000-{1}pips) " +
                                          Localizator.Instance.GetPhrase(886, "then the order will be closed anyway to prevent even bigger loss."),
                                          CalculateExamplePrice(-nupCloseAnywayPips.Value),
                                          nupCloseAnywayPips.Value);
                        // The top ruler shows how far above the source close price the Buy waits,
                        // and the bottom ruler shows where close anyway triggers. With a better
                        // value of 0 and close anyway at 15, they read "Source acc. close" above
                        // "price" and "Source acc. close" above "-15".
                        lblCloseExampleRulerTop.BaseText = string.Format(Localizator.Instance.GetPhrase(885, "Source acc. close") + "{0}", PipsValueToAppropriateString(nupClosePipsBetterThanSourceClosePrice.Value));
                        lblCloseExampleRulerBottom.BaseText = string.Format(Localizator.Instance.GetPhrase(885, "Source acc. close") + "{0}", PipsValueToAppropriateString(-nupCloseAnywayPips.Value));
                    } else {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Close_WOSL;
                        lblCloseExampleText.BaseText = Localizator.Instance.GetPhrase(884, "When Source account closes Buy order then Receiver will wait for the same price or bigger price to close this order. WARNING: In this case orders without SL have to be closed manually. We recommend enabling (Close anyway) option.");
                        lblCloseExampleRulerTop.BaseText = string.Format(Localizator.Instance.GetPhrase(885, "Source acc. close") + "{0}", PipsValueToAppropriateString(nupClosePipsBetterThanSourceClosePrice.Value));
                        // Without close anyway there is no lower limit for a Buy. The bottom label
                        // is BottomLeft aligned, and the trailing new line lifts the "!!!" marker
                        // one line above the bottom edge.
                        lblCloseExampleRulerBottom.BaseText = "!!!" + Environment.NewLine;
                    }
                }

                if(rbWaitForCloseBasedOnProfit.Checked) {
                    if(cbCloseAnyway.Checked) {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Close_SL;
                        lblCloseExampleText.BaseText = string.Format(
                                                                Localizator.Instance.GetPhrase(893, "If Source account closes the order and this order is in loss on Receiver then Copier will wait for break-even to close this order. If the loss is bigger than") + " {0}pips " + Localizator.Instance.GetPhrase(894, "then the order will be closed anyway to prevent even bigger loss."),
                                                                nupCloseAnywayPips.Value);
                        // In profit mode the ruler is measured from the Receiver open price. The
                        // top shows the required profit and the bottom shows the loss at which
                        // close anyway acts.
                        lblCloseExampleRulerTop.BaseText    = string.Format(Localizator.Instance.GetPhrase(895, "Receiver open") + " {0}", PipsValueToAppropriateString(nupClosePipsInProfit.Value));
                        lblCloseExampleRulerBottom.BaseText = string.Format(Localizator.Instance.GetPhrase(895, "Receiver open") + " {0}", PipsValueToAppropriateString(-nupCloseAnywayPips.Value));
                    } else {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_BUY_Close_WOSL;
                        lblCloseExampleText.BaseText = Localizator.Instance.GetPhrase(896, "If Source account closes the order and this order is in loss on Receiver then Copier will wait for break-even to close this order. WARNING: In this case orders without SL have to be closed manually if price falls too far.");
                        lblCloseExampleRulerTop.BaseText = string.Format(Localizator.Instance.GetPhrase(895, "Receiver open") + " {0}", PipsValueToAppropriateString(nupClosePipsInProfit.Value));
                        lblCloseExampleRulerBottom.BaseText = "!!!" + Environment.NewLine;
                    }

                }

                #endregion BUY
            } else {
                #region SELL

                if(rbWaitForCloseBasedOnSourceClosePrice.Checked) {
                    if(cbCloseAnyway.Checked) {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_SELL_Close_SL;
                        lblCloseExampleText.BaseText =
                            string.Format(
                                          Localizator.Instance.GetPhrase(897, "If Source account closes Sell order at 1.0000 then Receiver account will wait for the same price or lower price to close this order. Also if the price raises to") + " {0} (1.0000+{1}pips) " +
                                          Localizator.Instance.GetPhrase(898, "then the order will be closed anyway to prevent even bigger loss."),
                                          CalculateExamplePrice(nupCloseAnywayPips.Value),
                                          nupCloseAnywayPips.Value);
                        // For a Sell the loss side is above the price, so the rulers are mirrored
                        // compared with Buy. The top shows the positive close-anyway pips, and the
                        // bottom shows the negated better-price pips.
                        lblCloseExampleRulerTop.BaseText    = string.Format(Localizator.Instance.GetPhrase(885, "Source acc. close") + " {0}", PipsValueToAppropriateString(nupCloseAnywayPips.Value));
                        lblCloseExampleRulerBottom.BaseText = string.Format(Localizator.Instance.GetPhrase(885, "Source acc. close") + " {0}", PipsValueToAppropriateString(-nupClosePipsBetterThanSourceClosePrice.Value));
                    } else {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_SELL_Close_WOSL;
                        lblCloseExampleText.BaseText = Localizator.Instance.GetPhrase(899, "When Source account closes Sell order then Receiver account will wait for the same price or lower price to close this order. WARNING: In this case orders without SL have to be closed manually. We recommend enabling (Close anyway) option.");
                        // For a Sell without close anyway, the open-ended side is the top label.
                        // The leading new line places "!!!" on its second line.
                        lblCloseExampleRulerTop.BaseText = Environment.NewLine + "!!!";
                        lblCloseExampleRulerBottom.BaseText = string.Format(Localizator.Instance.GetPhrase(885, "Source acc. close") + " {0}", PipsValueToAppropriateString(-nupClosePipsBetterThanSourceClosePrice.Value));
                    }
                }

                if(rbWaitForCloseBasedOnProfit.Checked) {
                    if(cbCloseAnyway.Checked) {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_SELL_Close_SL;
                        lblCloseExampleText.BaseText = string.Format(
                                                                Localizator.Instance.GetPhrase(900, "If Source account closes the order and this order is in loss on Receiver then Copier will wait for break-even to close this order. If the loss is bigger than") + " {0}pips " + Localizator.Instance.GetPhrase(901, "then the order will be closed anyway to prevent even bigger loss."),
                                                                nupCloseAnywayPips.Value);
                        lblCloseExampleRulerTop.BaseText    = string.Format(Localizator.Instance.GetPhrase(895, "Receiver open") + " {0}", PipsValueToAppropriateString(nupCloseAnywayPips.Value));
                        lblCloseExampleRulerBottom.BaseText = string.Format(Localizator.Instance.GetPhrase(895, "Receiver open") + " {0}", PipsValueToAppropriateString(-nupClosePipsInProfit.Value));
                    } else {
                        pbCloseExample.Image = Properties.Resources.PriceAdjustmentsExamples_SELL_Close_WOSL;
                        lblCloseExampleText.BaseText = Localizator.Instance.GetPhrase(896, "If Source account closes the order and this order is in loss on Receiver then Copier will wait for break-even to close this order. WARNING: In this case orders without SL have to be closed manually if price raises too far.");
                        lblCloseExampleRulerTop.BaseText = Environment.NewLine + "!!!";
                        lblCloseExampleRulerBottom.BaseText = string.Format(Localizator.Instance.GetPhrase(895, "Receiver open") + " {0}", PipsValueToAppropriateString(-nupClosePipsInProfit.Value));
                    }

                }

                #endregion SELL
            }
        }

        /// <summary>
        /// Turns a pip count into a second ruler line. Positive values get a plus sign (15 gives a
        /// new line plus "+15"), negative values keep their minus (-15 gives "-15"), and zero gives
        /// the word "price", so the ruler reads as the price itself. The cast to int drops any
        /// fraction before formatting.
        /// </summary>
        private string PipsValueToAppropriateString(decimal value) {
            int e = (int) value;
            if(value > decimal.Zero)
                return string.Format("{1}+{0}", e, Environment.NewLine);

            if(value < decimal.Zero)
                return string.Format("{1}{0}", e, Environment.NewLine);

            return Environment.NewLine + "price";
        }

        /// <summary>
        /// Same fill-once rule as the open combo: items are added before the index is set, so the
        /// nested redraw from SelectedIndexChanged sees a filled list.
        /// </summary>
        private void MakeSureThat_CloseExample_OperationTypeComboBoxIsFilled() {
            if(cbCloseExampleOrderType.Items.Count == 0) {
                cbCloseExampleOrderType.Items.Add(OPERATION_TYPE_BUY);
                cbCloseExampleOrderType.Items.Add(OPERATION_TYPE_SELL);
                cbCloseExampleOrderType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Profit mode measures the close-anyway limit as loss on the Receiver order, so the row
        /// wording switches to phrases 905 and 906 before the row and example are refreshed.
        /// </summary>
        private void rbTryCloseInProfit_CheckedChanged(object sender, EventArgs e) {
            lblIfPriceOnReceiver.BaseText = Localizator.Instance.GetPhrase(905, "if order on Receiver is");
            lblOrMorePipsWorse.BaseText   = Localizator.Instance.GetPhrase(906, "(or more) pips in LOSS.");
            ShowOrHideCloseAnywayOptionAndExample();
            ValidateCloseValues();
        }

        private void rbCloseAtCurrentMarket_CheckedChanged(object sender, EventArgs e) {
            ShowOrHideCloseAnywayOptionAndExample();
        }

        /// <summary>
        /// Moving focus into the close-anyway pips counts as choosing that option and ticks the
        /// checkbox.
        /// </summary>
        private void nupCloseAnywayValue_Enter(object sender, EventArgs e) {
            cbCloseAnyway.Checked = true;
        }

        /// <summary>
        /// The close-anyway pips appear in the example and in both validity checks, so both are
        /// refreshed.
        /// </summary>
        private void nupCloseAnywayValue_ValueChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Close();
            ValidateCloseValues();
        }

        private void cbCloseExampleOrderType_SelectedIndexChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Close();
        }

        private void cbCloseAnyway_CheckedChanged(object sender, EventArgs e) {
            ShowAppropriateExample_Close();
            ValidateCloseValues();
        }

        /// <summary>
        /// Clicks on the words around a radio button select it, so the whole sentence acts as part
        /// of the option. The designer attaches each of these handlers to every label in the same
        /// row.
        /// </summary>
        private void lblAtLeastBetter_Click(object sender, EventArgs e) {
            rbOpenAtBetterPrice.Checked = true;
        }

        private void lblEqualOrBetter_Click(object sender, EventArgs e) {
            rbOpenAtExact.Checked = true;
        }

        private void lblNoMoreThanWorse_Click(object sender, EventArgs e) {
            rbOpenAtNotWorse.Checked = true;
        }

        private void lblAtCurrentMarketPrice_Click(object sender, EventArgs e) {
            rbCloseAtCurrentMarket.Checked = true;
        }

        private void BasedOnSourceCloseLabels_Click(object sender, EventArgs e) {
            rbWaitForCloseBasedOnSourceClosePrice.Checked = true;
        }

        private void WaitForCloseBasedOnProfitLabels_Click(object sender, EventArgs e) {
            rbWaitForCloseBasedOnProfit.Checked = true;
        }

        /// <summary>
        /// Both labels of the close-anyway row tick the checkbox instead of choosing a radio
        /// button.
        /// </summary>
        private void lblIfPriceOnReceiver_Click(object sender, EventArgs e) {
            cbCloseAnyway.Checked = true;
        }

        #endregion // end of ShowExample for close part

        #region IEaConfigurationPage Members

        /// <summary>
        /// Data of any other type is ignored. When the data waits neither for open nor for close,
        /// only the outer market option is checked; the sub-options keep whatever state they had.
        /// </summary>
        public void SetData(ExpertData data) {
            var rData = data as ReceiverData;
            if(rData == null) return;

            if(!rData.WaitForOpenPrice && rData.WaitForCloseType == WaitForCloseTypes.None) {
                rbExecuteAtCurrentMarket.Checked = true;
                return;
            }

            // Checking this radio button shows the tab page through its handler before the
            // sub-options are filled.
            rbWaitForBetterPrice.Checked = true;
            FillControlsData(rData);
        }

        /// <summary>
        /// Rebuilds the open choice from the border values that GetEnabledSettings writes. A long
        /// top border of 0 together with a short top border of 10000 means "equal or better". A
        /// negative long top border means "better", and its absolute value is the pip count (for
        /// example, -2 gives 2). Anything else is read as "not worse".
        /// </summary>
        private void FillControlsData(ReceiverData rData) {
            if(rData.WaitForOpenPrice) {
                if(rData.TopExecutionPriceBorderLong == 0 && rData.TopExecutionPriceBorderShort == 10000) {
                    rbOpenAtExact.Checked = true;
                } else if(rData.TopExecutionPriceBorderLong < 0) {
                    rbOpenAtBetterPrice.Checked = true;
                    // Setting the value fires nupBetterPips_ValueChanged, which checks the same
                    // radio button again and redraws the example.
                    nupBetterPips.Value = Math.Abs(rData.TopExecutionPriceBorderLong);
                } else {
                    rbOpenAtNotWorse.Checked = true;
                    nupWorsePips.Value = Math.Abs(rData.TopExecutionPriceBorderLong);
                }
            } else {
                rbOpenAtCurrentMarket.Checked = true;
            }

            if(rData.WaitForCloseType == WaitForCloseTypes.None) {
                rbCloseAtCurrentMarket.Checked = true;
                return;
            }

            // Master mode stores its pip count in MinProfitPipsWhileWaitForClose, and the profit
            // mode uses the same field. The check of the mode decides which up-down receives the
            // value.
            if(rData.WaitForCloseType == WaitForCloseTypes.Master) {
                rbWaitForCloseBasedOnSourceClosePrice.Checked = true;
                nupClosePipsBetterThanSourceClosePrice.Value  = rData.MinProfitPipsWhileWaitForClose;
                // A stored maximum loss of 0 leaves the checkbox and its pips at their current
                // values, which are checked with 15 after construction.
                if(rData.MaxLosesInPipsWhileWaitForClose != 0) {
                    cbCloseAnyway.Checked = rData.CloseAnywayByMaxLoss;
                    nupCloseAnywayPips.Value = rData.MaxLosesInPipsWhileWaitForClose;
                }
            } else {
                rbWaitForCloseBasedOnProfit.Checked = true;
                nupClosePipsInProfit.Value = rData.MinProfitPipsWhileWaitForClose;
                if(rData.MaxLosesInPipsWhileWaitForClose != 0) {
                    cbCloseAnyway.Checked = rData.CloseAnywayByMaxLoss;
                    nupCloseAnywayPips.Value = rData.MaxLosesInPipsWhileWaitForClose;
                }
            }
        }

        /// <summary>
        /// A passed ReceiverData is filled in place and returned. Any other input is replaced by a
        /// new ReceiverData(true), so the caller always receives a ReceiverData.
        /// </summary>
        public ExpertData GetData(ExpertData data) {
            var rData = data as ReceiverData ?? new ReceiverData(true);

            rData = rbExecuteAtCurrentMarket.Checked ? GetDefaultSettings(rData) : GetEnabledSettings(rData);

            return rData;
        }

        /// <summary>
        /// Translates the open and close options into execution price borders and wait-for-close
        /// fields. Both sub-options at "immediately" produce WaitForOpenPrice false and
        /// WaitForCloseType None, which SetData later shows as the outer market option.
        /// </summary>
        private ReceiverData GetEnabledSettings(ReceiverData rData) {
            if(rbOpenAtCurrentMarket.Checked) {
                rData.WaitForOpenPrice           = false;
                // Only the two switches are cleared here; the border values already in rData are
                // left as they were.
                rData.EnableExecutionPriceBorders = false;
            } else if(rbOpenAtExact.Checked) {
                rData.WaitForOpenPrice                  = true;
                rData.EnableExecutionPriceBorders       = true;
                // The ±10000 values act as open ends: a Buy may not open above the source price
                // (long top 0), and a Sell may not open below it (short bottom 0). SetData
                // recognises this pair as "equal or better".
                rData.BottomExecutionPriceBorderLong    = -10000;
                rData.BottomExecutionPriceBorderShort   = 0;
                rData.TopExecutionPriceBorderLong       = 0;
                rData.TopExecutionPriceBorderShort      = 10000;
            } else if(rbOpenAtBetterPrice.Checked) {
                rData.WaitForOpenPrice                  = true;
                rData.EnableExecutionPriceBorders       = true;
                rData.BottomExecutionPriceBorderLong    = -10000;
                // With 2 pips, the long top border becomes -2 and the short bottom border becomes
                // 2. The sign of the long top border is what FillControlsData uses to tell this
                // option apart from "not worse".
                rData.BottomExecutionPriceBorderShort   = nupBetterPips.Value;
                rData.TopExecutionPriceBorderLong       = -nupBetterPips.Value;
                rData.TopExecutionPriceBorderShort      = 10000;
            } else {
                //not worse than
                rData.WaitForOpenPrice                  = true;
                rData.EnableExecutionPriceBorders       = true;
                rData.BottomExecutionPriceBorderLong    = -10000;
                // With 2 pips, the long top border becomes 2 and the short bottom border becomes
                // -2. This mirrors the "better" case.
                rData.BottomExecutionPriceBorderShort   = -nupWorsePips.Value;
                rData.TopExecutionPriceBorderLong       = nupWorsePips.Value;
                rData.TopExecutionPriceBorderShort      = 10000;
            }
            
            if(rbCloseAtCurrentMarket.Checked) {
                rData.WaitForCloseType              = WaitForCloseTypes.None;
                rData.MinProfitPipsWhileWaitForClose = 0;
                rData.MaxLosesInPipsWhileWaitForClose = 0;
                // Choosing close immediately clears both pip values and leaves
                // CloseAnywayByMaxLoss set to true, the same as GetDefaultSettings.
                rData.CloseAnywayByMaxLoss = true;
            } else if(rbWaitForCloseBasedOnSourceClosePrice.Checked) {
                rData.WaitForCloseType              = WaitForCloseTypes.Master;
                rData.MinProfitPipsWhileWaitForClose = (int) nupClosePipsBetterThanSourceClosePrice.Value;
                // SetCloseAnywayProperty writes the maximum loss only when the box is ticked. The
                // next line then sets the flag from the checkbox in both cases, so an unticked box
                // keeps the earlier maximum loss with the flag false.
                rData = SetCloseAnywayProperty(rData);
                rData.CloseAnywayByMaxLoss = cbCloseAnyway.Checked;
            } else {
                //WaitForCloseBasedOnProfit
                rData.WaitForCloseType              = WaitForCloseTypes.BreakEven;
                rData.MinProfitPipsWhileWaitForClose = (int) nupClosePipsInProfit.Value;
                rData = SetCloseAnywayProperty(rData);
                rData.CloseAnywayByMaxLoss = cbCloseAnyway.Checked;
            }

            return rData;
        }

        /// <summary>
        /// When the checkbox is unticked, MaxLosesInPipsWhileWaitForClose keeps whatever the object
        /// held before. The value is truncated to int.
        /// </summary>
        private ReceiverData SetCloseAnywayProperty(ReceiverData data) {
            var rData = data;
            if(cbCloseAnyway.Checked) {
                rData.CloseAnywayByMaxLoss = true;
                rData.MaxLosesInPipsWhileWaitForClose = (int) nupCloseAnywayPips.Value;
            }
            return rData;
        }

        /// <summary>
        /// Resets every open border and close field to zero or off, with CloseAnywayByMaxLoss true.
        /// SetData reads this combination back as the outer market option.
        /// </summary>
        private ReceiverData GetDefaultSettings(ReceiverData rData) {
            //wait for open
            rData.WaitForCloseType              = WaitForCloseTypes.None;
            rData.WaitForOpenPrice            = false;
            rData.EnableExecutionPriceBorders = false;
            rData.BottomExecutionPriceBorderLong  = 0;
            rData.BottomExecutionPriceBorderShort = 0;
            rData.TopExecutionPriceBorderLong     = 0;
            rData.TopExecutionPriceBorderShort    = 0;

            //wait for close
            rData.MinProfitPipsWhileWaitForClose  = 0;
            rData.MaxLosesInPipsWhileWaitForClose = 0;
            rData.CloseAnywayByMaxLoss            = true;
            return rData;
        }

        /// <summary>
        /// The reason is always empty, so a caller gets only the boolean result. The market option
        /// passes without checking anything else.
        /// </summary>
        public bool ValidateData(out string reason) {
            reason = string.Empty;
            //currentPrice validation is always true
            if(rbExecuteAtCurrentMarket.Checked) return true;

            // The designer sets Minimum 1 for both open pip up-downs; values below 1 are rejected
            // here.
            if(rbOpenAtBetterPrice.Checked && nupBetterPips.Value < 1)return false;

            if(rbOpenAtNotWorse.Checked && nupWorsePips.Value < 1)return false;

            if(rbWaitForCloseBasedOnProfit.Checked &&
                (nupClosePipsInProfit.Value < -100 || nupClosePipsBetterThanSourceClosePrice.Value > 100)) {
                return false;
            }

            if(rbWaitForCloseBasedOnSourceClosePrice.Checked &&
                nupClosePipsBetterThanSourceClosePrice.Value < -100 && nupClosePipsBetterThanSourceClosePrice.Value > 100) {
                return false;
            }
            return true;
        }

        #endregion IEaConfigurationPage Members

        private void nupPipsInProfit_Enter(object sender, EventArgs e) {
            rbWaitForCloseBasedOnProfit.Checked = true;
        }

        /// <summary>
        /// Like the open pip handlers, editing the value selects the matching close option and then
        /// refreshes the example and the warning colours.
        /// </summary>
        private void nupPipsInProfit_ValueChanged(object sender, EventArgs e) {
            rbWaitForCloseBasedOnProfit.Checked = true;
            ShowAppropriateExample_Close();
            ValidateCloseValues();
        }

        private void nupPipsBetterThanSourceClosePrice_ValueChanged(object sender, EventArgs e) {
            rbWaitForCloseBasedOnSourceClosePrice.Checked = true;
            ShowAppropriateExample_Close();
            ValidateCloseValues();
        }

        /// <summary>
        /// Colours each close up-down whose value conflicts with the close-anyway pips. If either
        /// conflicts, the close-anyway up-down is coloured too; otherwise ResetBackColor returns it
        /// to its normal colour. Only colour changes here; GetData still writes the values.
        /// </summary>
        private void ValidateCloseValues() {
            var warnColor = Color.FromArgb(255, 255, 192, 192); //it is a little bit different compared to others because it could be on ((invalid) red) background.

            bool anyInvalid = false;

            if(IsClosePipsBetterThanSourceCloseInvalid()) {
                nupClosePipsBetterThanSourceClosePrice.BackColor = warnColor;
                anyInvalid = true;
            } else {
                nupClosePipsBetterThanSourceClosePrice.ResetBackColor();
            }
            if(IsClosePipsInProfitInvalid()) {
                nupClosePipsInProfit.BackColor = warnColor;
                anyInvalid = true;
            } else {
                nupClosePipsInProfit.ResetBackColor();
            }
            if(anyInvalid) {
                nupCloseAnywayPips.BackColor = warnColor;
            } else {
                nupCloseAnywayPips.ResetBackColor();
            }
        }

        /// <summary>
        /// The value is flagged when close anyway is ticked, profit mode is chosen, and the
        /// close-anyway pips are less than the negated required profit. For example, a required
        /// profit of -20 with close anyway at 15 gives 15 &lt; 20, so it is flagged; a required
        /// profit of -10 gives 15 &lt; 10, which is false.
        /// </summary>
        private bool IsClosePipsInProfitInvalid() {
            return nupCloseAnywayPips.Value < -nupClosePipsInProfit.Value && cbCloseAnyway.Checked &&
                   rbWaitForCloseBasedOnProfit.Checked;
        }

        /// <summary>
        /// Same test against the source-close pips, applied only when source-close mode is chosen.
        /// </summary>
        private bool IsClosePipsBetterThanSourceCloseInvalid() {
            return nupCloseAnywayPips.Value < -nupClosePipsBetterThanSourceClosePrice.Value && cbCloseAnyway.Checked &&
                   rbWaitForCloseBasedOnSourceClosePrice.Checked;
        }

        private void nupPipsBetterThanSourceClosePrice_Enter(object sender, EventArgs e) {
            rbWaitForCloseBasedOnSourceClosePrice.Checked = true;
        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e) {
        }

        private void rbOpenAtCurrentMarket_CheckedChanged(object sender, EventArgs e) {
            ShowOrHideOpenAnywayOptionAndExample();
        }

        /// <summary>
        /// The two tab captions are set from the Localizator when the page loads, with the English
        /// text passed as the default phrase.
        /// </summary>
        private void ReceiverConfigurationPage_PriceAdjustments_Load(object sender, EventArgs e)
        {
            tpWaitForOpenPrice.Text = Localizator.Instance.GetPhrase(545, "Price adjustments for opening orders");
            tpWaitForClosePrice.Text = Localizator.Instance.GetPhrase(544, "Price adjustments for closing orders");
        }

    }

}
