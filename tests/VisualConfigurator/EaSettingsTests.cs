/*
 * Drives the source and receiver expert settings dialogs from start to end. A SchemeScreen builds
 * a scheme of terminals and expert boxes. Each test queues, through InDialog, the actions for the
 * dialogs it expects, then opens the settings so the modal dialog shows and the queued actions run
 * inside it. Controls are fetched by field name through FormDriver and changed as a user would
 * change them. The tests then check the expert data left on the box and, after Apply, the XML file
 * the terminal's expert reads. A nested dialog's actions are queued inside the outer action before
 * the button that opens it is pressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib.Experts.FieldTypes;
using NorraLio.Lib.Forms;
using NorraLio.Lib.UserControls;
using VisualConfigurator.Forms;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls;
using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms;
using VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls;
using VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.AdditionalControls;
using Xunit;

namespace ForexTradeCopier.Tests.VisualConfigurator
{
    /// <summary>
    /// The source and receiver EA settings dialogs, opened from their boxes on the scheme screen
    /// and filled in through their pages' own controls.
    /// </summary>
    public class EaSettingsTests
    {
        /// <summary>
        /// Two lookups by field name: the page on the form, then the control on that page.
        /// </summary>
        private static T Page<T>(Form form, string name, string control) where T : Control
        {
            return FormDriver.Field<T>(FormDriver.Field<Control>(form, name), control);
        }

        /// <summary>
        /// Setting Checked on a RadioButton raises its CheckedChanged event, so the page reacts as
        /// it would to a click.
        /// </summary>
        private static void Check(Form form, string page, string control)
        {
            Page<RadioButton>(form, page, control).Checked = true;
        }

        private static void Press(Control owner, string button)
        {
            FormDriver.Field<Button>(owner, button).PerformClick();
        }

        private static void Save(Form form)
        {
            // Searches every nested control by Name; Single throws unless the dialog has exactly
            // one button named btnSave.
            SchemeScreen.AllControls(form).OfType<Button>().Single(button => button.Name == "btnSave").PerformClick();
        }

        private static void Cancel(Form form)
        {
            SchemeScreen.AllControls(form).OfType<Button>().Single(button => button.Name == "btnCancel").PerformClick();
        }

        /// <summary>
        /// A VisualProvider box opens through the OnClick of its pbSettings picture; any other box
        /// opens through its double-click handler, given a two-click left-button event and a null
        /// sender.
        /// </summary>
        private static void OpenSettings(VisualExpertConfigurator box)
        {
            if (box is VisualProvider)
                FormDriver.Call(FormDriver.Field<PictureBox>(box, "pbSettings"), "OnClick", EventArgs.Empty);
            else
                FormDriver.Call(box, "ControlMouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
        }

        private static void Select(Form form, string tab)
        {
            // Selects by the TabPage field rather than by index, so the order of the tabs does not
            // matter.
            FormDriver.Field<TabControl>(form, "configurationPagesTabControl").SelectedTab = FormDriver.Field<TabPage>(form, tab);
        }

        /// <summary>
        /// Acts in the next dialog of type T once its own message loop runs, so a dialog it opens
        /// runs its loop outside the timer's tick.
        /// </summary>
        private static void InDialog<T>(Action<T> act) where T : Form
        {
            SchemeScreen.OnDialog<T>(form => form.BeginInvoke(new MethodInvoker(() => act(form))));
        }

        /// <summary>
        /// Whether the user can get to the control: up to its tab page or form, each control
        /// holding it shows it inside its client area or scrolls to it, and nothing above covers it.
        /// </summary>
        private static bool CanReach(Control control)
        {
            // Walks up from the control to the first TabPage or Form, so the control must have one
            // above it. At each level the control must be visible and lie inside its parent's
            // client rectangle unless the parent auto-scrolls. No visible sibling that comes
            // before it in the parent's Controls, and so lies above it in WinForms z-order, may
            // overlap it. For example, a button at y 300 in a panel 200 high that does not scroll
            // fails.
            for (; !(control is TabPage || control is Form); control = control.Parent)
            {
                var parent = control.Parent;
                bool scrolls = parent is ScrollableControl && ((ScrollableControl)parent).AutoScroll;
                if (!control.Visible || !(scrolls || parent.ClientRectangle.Contains(control.Bounds))
                    || parent.Controls.Cast<Control>().TakeWhile(above => above != control).Any(above => above.Visible && above.Bounds.IntersectsWith(control.Bounds)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the scheme and checks the settings file the terminal's expert reads.
        /// </summary>
        private static void AssertApplied(SchemeScreen scheme, string mtPath, string file, params string[] elements)
        {
            // Apply must report completion before the file is read from MQL4/Files of the given
            // terminal; each element is matched as a substring, so order and other elements do not
            // matter.
            Assert.Contains("Configuration completed", scheme.Apply());
            string config = File.ReadAllText(Path.Combine(mtPath, "MQL4", "Files", file));
            foreach (string element in elements)
                Assert.Contains(element, config);
        }

        [Fact]
        public void SourceSettingsComeBackInSourceDataAndGoIntoConfigSourceXmlOnApply()
        {
            using (var scheme = new SchemeScreen())
            {
                // The source terminal's path is kept to read its configSource.xml after Apply; the
                // receiver box is added so the source dialog has a receiver to set a multiplier
                // for.
                string mtSource = scheme.NewTerminal();
                var source = scheme.Add(true, mtSource);
                var receiver = scheme.Add(false, scheme.NewTerminal());

                // Queued before OpenSettings shows the dialog modally; the actions end with Save
                // so the edited values go back into the box's data.
                InDialog<SourceCustomConfigurationForm>(form =>
                {
                    Check(form, "sourceConfigurationPage_LotRiskManagement1", "rbUseCustomLot");
                    Check(form, "sourceConfigurationPage_LotRiskManagement1", "rbMultiplyEveryLobByDifferentValues");
                    // Single asserts exactly one LotMultiplierForReceiver, one for the one
                    // receiver in the scheme.
                    SchemeScreen.AllControls(form).OfType<LotMultiplierForReceiver>().Single().LotMultiplier = 2.5;
                    Check(form, "sourceConfigurationPage_FilteringOrders1", "rbFilterOrders");
                    Page<CheckBox>(form, "sourceConfigurationPage_FilteringOrders1", "cbDoNotCopySell").Checked = true;
                    Check(form, "sourceConfigurationPage_EmergencyStop1", "rbUseEmergencyStop");
                    Page<NumericUpDown>(form, "sourceConfigurationPage_EmergencyStop1", "nupEquityValue").Value = 500;
                    Page<CheckBox>(form, "sourceConfigurationPage_Advanced1", "cbRemovePrefix").Checked = true;
                    Page<TextBox>(form, "sourceConfigurationPage_Advanced1", "tbPrefix").Text = "m.";
                    Save(form);
                });
                OpenSettings(source);

                var data = (SourceData)source.ExpertData;
                // The multiplier is found by the receiver box's Guid, which links the source's
                // receiver list to that box.
                Assert.Equal(2.5, data.Receivers.Single(r => r.Guid == receiver.ExpertData.Guid).ReceiverLotMultiplier);
                Assert.False(data.CopySell);
                Assert.Equal(500, data.StopTradingWhenEquityIsLessThan);
                Assert.Equal("m.", data.RemoveSymbolPreffix);

                AssertApplied(scheme, mtSource, "configSource.xml",
                    "<lotMultiplierForReceiver>2.5</lotMultiplierForReceiver>",
                    "<CopySell>false</CopySell>",
                    "<StopTradingWhenEquityIsLessThan>500</StopTradingWhenEquityIsLessThan>",
                    "<RemoveSymbolPrefix>m.</RemoveSymbolPrefix>");
            }
        }

        [Fact]
        public void ReceiverSettingsComeBackInReceiverDataAndGoIntoConfigReceiverXmlOnApply()
        {
            using (var scheme = new SchemeScreen())
            {
                scheme.Add(true, scheme.NewTerminal());
                string mtReceiver = scheme.NewTerminal();
                var receiver = scheme.Add(false, mtReceiver);
                // Values seen inside the dialog go into these locals and are asserted after
                // OpenSettings returns, so a failing check is raised on the test's own call rather
                // than inside the dialog's message loop.
                string filteringSummary = null, selectedByEdit = null;
                bool defaultRowHidden = false, customRowShown = false, okReachable = false;

                InDialog<ReceiverCustomConfigurationForm>(form =>
                {
                    Check(form, "receiverConfigurationPage_LotRiskManagement1", "rbUseCustomLot");
                    // The fixed lot box sits on the only CustomLotMultiplierConfigurator of the
                    // dialog, found by type among all its controls.
                    FormDriver.Field<NumericUpDown>(SchemeScreen.AllControls(form).OfType<CustomLotMultiplierConfigurator>().Single(), "nudFixedLotValue").Value = 0.5m;
                    Check(form, "receiverConfigurationPage_ReverseMode1", "rbEnableReverseMode");
                    Check(form, "receiverConfigurationPage_SLTP1", "rbAdjustSLTP");
                    Check(form, "receiverConfigurationPage_SLTP1", "rbSetFixed");
                    Page<NumericUpDown>(form, "receiverConfigurationPage_SLTP1", "nupFixedSL").Value = 30;
                    // Waiting for a better price and opening at no worse than 2 pips shows up as
                    // TopExecutionPriceBorderLong 2 in the data and the XML.
                    Check(form, "receiverConfigurationPage_PriceAdjustments1", "rbWaitForBetterPrice");
                    Check(form, "receiverConfigurationPage_PriceAdjustments1", "rbOpenAtNotWorse");
                    Page<NumericUpDown>(form, "receiverConfigurationPage_PriceAdjustments1", "nupWorsePips").Value = 2;
                    Check(form, "receiverConfigurationPage_EmergencyStop1", "rbUseEmergencyStop");
                    Page<NumericUpDown>(form, "receiverConfigurationPage_EmergencyStop1", "nupDDPercentage").Value = 20;
                    Check(form, "receiverConfigurationPage_Sounds1", "rbPlayCustomSounds");
                    // The sound combo sits two levels down, on the soundCopyMarket control of the
                    // Sounds page; its item is matched by text and becomes OpenOrderSound.
                    var sound = FormDriver.Field<ComboBox>(FormDriver.Field<Control>(FormDriver.Field<Control>(form, "receiverConfigurationPage_Sounds1"), "soundCopyMarket"), "cbSoundFile");
                    sound.SelectedItem = sound.Items.Cast<object>().Single(item => item.ToString() == "alert.wav");
                    Check(form, "receiverConfigurationPage_Comments1", "rbReplaceComment");
                    Page<TextBox>(form, "receiverConfigurationPage_Comments1", "tbReplaceComment").Text = "copied";
                    Page<NumericUpDown>(form, "receiverConfigurationPage_AdvancedSettings1", "nupSlippage").Value = 5;

                    // The symbol filter list, in its own dialog.
                    Check(form, "receiverConfigurationPage_Filtering1", "rbFilterOrders");
                    // Queued before btnEditSymbolFilter is pressed, since the list dialog opens
                    // modally from that click; the action adds EURUSD and saves, which fills
                    // AllowedSymbols.
                    InDialog<EditListForm>(list =>
                    {
                        var items = FormDriver.Field<EditListUC>(list, "_editListUC");
                        FormDriver.Field<TextBox>(items, "tbItem").Text = "EURUSD";
                        Press(items, "btnAdd");
                        Press(list, "btnSave");
                    });
                    Select(form, "tpFilter");
                    // The filter page's advanced link handler is called directly, with null sender
                    // and arguments, before its edit button is pressed.
                    FormDriver.Call(FormDriver.Field<Control>(form, "receiverConfigurationPage_Filtering1"), "linkShowAdvancedSettings_LinkClicked", null, null);
                    Page<Button>(form, "receiverConfigurationPage_Filtering1", "btnEditSymbolFilter").PerformClick();

                    // A symbol mapping, in the mappings dialog and its one-mapping dialog.
                    InDialog<SymbolMappingsForm>(mappings =>
                    {
                        InDialog<OneSymbolNameMappingForm>(mapping =>
                        {
                            // The name boxes of the one-mapping dialog are kept in a list; the
                            // first two get the names of one mapping, BTCUSD and BITCOIN.
                            var names = FormDriver.Field<List<SymbolNameControl>>(mapping, "_aliasControlsList");
                            names[0].Text = "BTCUSD";
                            names[1].Text = "BITCOIN";
                            // Measured before OK is pressed, while the dialog still shows, so
                            // CanReach judges its live layout.
                            okReachable = CanReach(FormDriver.Field<Control>(mapping, "btnOK"));
                            Press(mapping, "btnOK");
                        });
                        // Pressing Add opens the one-mapping dialog whose queued action runs next;
                        // Save then closes the mappings dialog with the new mapping.
                        Press(mappings, "btnAdd");
                        Press(mappings, "btnSave");
                    });
                    Select(form, "tpAdvanced");
                    Page<Button>(form, "receiverConfigurationPage_AdvancedSettings1", "btnEditSymbolNameMapping").PerformClick();

                    // The Summary: rows from the data, the hide-defaults link, an Edit button that
                    // goes to its page.
                    Select(form, "tpSummary");
                    var summary = FormDriver.Field<Control>(form, "receiverConfigurationSummary");
                    // Read before the link is toggled, to show that the filtering row lists the
                    // symbol just added.
                    filteringSummary = FormDriver.Field<SummaryControl>(summary, "summaryFiltering").SummaryDescription.Text;
                    // Two clicks bring the link back to where it started, where the checks below
                    // expect rows left at their defaults hidden (max tries) and changed ones shown
                    // (slippage, set to 5).
                    FormDriver.Call(summary, "linkShowHideAll_LinkClicked", null, null);
                    FormDriver.Call(summary, "linkShowHideAll_LinkClicked", null, null);
                    defaultRowHidden = !FormDriver.Field<SummaryControl>(summary, "summaryMaxTries").Visible;
                    customRowShown = FormDriver.Field<SummaryControl>(summary, "summarySlippage").Visible;
                    // The filtering row's Edit button should move the tab control to the filter
                    // page, whose name is read at once.
                    Press(FormDriver.Field<SummaryControl>(summary, "summaryFiltering"), "btnEdit");
                    selectedByEdit = FormDriver.Field<TabControl>(form, "configurationPagesTabControl").SelectedTab.Name;
                    Save(form);
                });
                OpenSettings(receiver);

                Assert.Contains("EURUSD", filteringSummary);
                Assert.True(defaultRowHidden);
                Assert.True(customRowShown);
                Assert.Equal("tpFilter", selectedByEdit);
                Assert.True(okReachable);
                var data = (ReceiverData)receiver.ExpertData;
                Assert.True(data.UseFixedLot);
                Assert.Equal(0.5m, data.LotSize);
                Assert.True(data.ReverseMode);
                Assert.Equal(30, data.StopLossPips);
                Assert.Equal(2, data.TopExecutionPriceBorderLong);
                Assert.Equal(new[] { "EURUSD" }, data.AllowedSymbols);
                Assert.Equal(20, data.StopTradingOnDrawdownPercent);
                Assert.Equal("alert.wav", data.OpenOrderSound);
                Assert.Equal("copied", data.ReplaceCommentWith);
                // Only the last mapping is compared, since the data may hold mappings from before.
                Assert.Equal(new SymbolNameMapping { "BTCUSD", "BITCOIN" }, data.SymbolsMapping.Last());

                // Each element is matched as text; the added mapping comes last in SymbolsMapping,
                // after a ';', with its two names split by ','.
                AssertApplied(scheme, mtReceiver, "configReceiver.xml",
                    "<UseFixedLot>true</UseFixedLot>",
                    "<LotSize>0.5</LotSize>",
                    "<ReverseMode>true</ReverseMode>",
                    "<StopLossPips>30</StopLossPips>",
                    "<TopExecutionPriceBorderLong>2</TopExecutionPriceBorderLong>",
                    "<AllowedSymbols>EURUSD</AllowedSymbols>",
                    "<StopTradingOnDrawdownPercent>20</StopTradingOnDrawdownPercent>",
                    "<OpenOrderSound>alert.wav</OpenOrderSound>",
                    "<ReplaceCommentWith>copied</ReplaceCommentWith>",
                    "<Slippage>5</Slippage>",
                    ";BTCUSD,BITCOIN</SymbolsMapping>");
            }
        }

        [Fact]
        public void TheReceiverDialogShowsItsFirstPageAtOnceAndReachesTheFilterAdvancedAndSummaryControls()
        {
            using (var scheme = new SchemeScreen())
            {
                bool firstPageShown = false;
                var unreachable = new List<string>();
                // Gathers the names of every control CanReach rejects on a page, so one assertion
                // reports them all.
                Action<Form, string, string[]> reach = (form, page, controls) =>
                    unreachable.AddRange(controls.Where(control => !CanReach(Page<Control>(form, page, control))));

                InDialog<ReceiverCustomConfigurationForm>(form =>
                {
                    // Read before any tab is selected, so it shows whether the first page is
                    // visible as soon as the dialog runs.
                    firstPageShown = FormDriver.Field<Control>(form, "receiverConfigurationPage_LotRiskManagement1").Visible;
                    Select(form, "tpFilter");
                    Check(form, "receiverConfigurationPage_Filtering1", "rbFilterOrders");
                    FormDriver.Call(FormDriver.Field<Control>(form, "receiverConfigurationPage_Filtering1"), "linkShowAdvancedSettings_LinkClicked", null, null);
                    reach(form, "receiverConfigurationPage_Filtering1", new[] { "cbCommentsFilter", "btnEditCommentsFilter", "cbMagicNumber", "lblMagicNumberFilter", "btnMagicNumber" });
                    Select(form, "tpAdvanced");
                    reach(form, "receiverConfigurationPage_AdvancedSettings1", new[] { "tbPrefix", "tbSuffix", "cbShowInfoLabelsOnChart", "cbWriteAdvancedLogs" });
                    Select(form, "tpSummary");
                    reach(form, "receiverConfigurationSummary", new[] { "summaryComments", "linkShowHideAll" });
                    // Cancel closes the dialog; only the locals gathered above are checked.
                    Cancel(form);
                });
                // No OpenSettings follows: the queued receiver dialog is expected to run during
                // this Add, called with true as its third argument.
                scheme.Add(false, scheme.NewTerminal(), true);

                Assert.True(firstPageShown);
                Assert.Empty(unreachable);
            }
        }

        [Fact]
        public void TestSettingsComputesTheLotOfTheRiskRule()
        {
            using (var scheme = new SchemeScreen())
            {
                var receiver = scheme.Add(false, scheme.NewTerminal());
                string lots = null;

                InDialog<ReceiverCustomConfigurationForm>(form =>
                {
                    Select(form, "tpLotRiskManage");
                    Check(form, "receiverConfigurationPage_LotRiskManagement1", "rbUseCustomLot");
                    var lot = SchemeScreen.AllControls(form).OfType<CustomLotMultiplierConfigurator>().Single();
                    FormDriver.Field<NumericUpDown>(lot, "nudRiskPercentageValue").Value = 2;
                    // The test panel is opened before its equity and stop-loss boxes are filled,
                    // and the lots label is read straight after, so it must follow the typed text.
                    Press(lot, "btnTestSettings");
                    FormDriver.Field<NumericTextbox>(lot, "ntbSlaveEquity").Text = "10000";
                    FormDriver.Field<NumericTextbox>(lot, "ntbStopLoss").Text = "50";
                    lots = FormDriver.Field<Label>(lot, "lblNumberOfLots").Text;
                    Cancel(form);
                });
                OpenSettings(receiver);

                // 2 % of 10000 risked over 50 pips of 10 a lot.
                Assert.Equal("0.4", lots);
            }
        }

        [Fact]
        public void AnEmptyFixedCommentOrAOneNameMappingIsRefusedAndCancelLeavesTheReceiverAsItWas()
        {
            using (var scheme = new SchemeScreen())
            {
                var receiver = scheme.Add(false, scheme.NewTerminal());
                var data = (ReceiverData)receiver.ExpertData;
                // Adding EURUSD before the clone means the filter page should open with the symbol
                // filter checked and the baseline holds the same list.
                data.AllowedSymbols.Add("EURUSD");
                // The clone is the baseline for Equals at the end: Cancel must leave every field
                // as it was, although the comment mode and slippage change inside the dialog.
                var before = data.Clone();
                var messages = new List<string>();
                bool filterShown = false, mappingStillOpen = false, dialogStillOpen = false;
                string pageShown = null;

                InDialog<ReceiverCustomConfigurationForm>(form =>
                {
                    filterShown = Page<CheckBox>(form, "receiverConfigurationPage_Filtering1", "cbSymbolFilter").Checked;
                    InDialog<SymbolMappingsForm>(mappings =>
                    {
                        InDialog<OneSymbolNameMappingForm>(mapping =>
                        {
                            FormDriver.Field<List<SymbolNameControl>>(mapping, "_aliasControlsList")[0].Text = "BTCUSD";
                            // Set just before each action that should show a message box, so the
                            // texts collect in order: the mapping error first, the empty comment
                            // second.
                            SchemeScreen.Answer(messages);
                            Press(mapping, "btnOK");
                            // Only one name was filled, so OK must refuse and leave the dialog
                            // visible; the test then closes it itself.
                            mappingStillOpen = mapping.Visible;
                            mapping.Close();
                        });
                        Press(mappings, "btnAdd");
                        // Closed directly, without Save, after the refused mapping.
                        mappings.Close();
                    });
                    Select(form, "tpAdvanced");
                    Page<Button>(form, "receiverConfigurationPage_AdvancedSettings1", "btnEditSymbolNameMapping").PerformClick();

                    Check(form, "receiverConfigurationPage_Comments1", "rbReplaceComment");
                    SchemeScreen.Answer(messages);
                    // Replace-comment with no text must refuse to save, keep the dialog open and
                    // switch to the Comments tab.
                    Save(form);
                    dialogStillOpen = form.Visible;
                    pageShown = FormDriver.Field<TabControl>(form, "configurationPagesTabControl").SelectedTab.Name;
                    // A change made after the refused save, which Cancel must drop along with the
                    // comment mode.
                    Page<NumericUpDown>(form, "receiverConfigurationPage_AdvancedSettings1", "nupSlippage").Value = 7;
                    Select(form, "tpSummary");
                    Cancel(form);
                });
                OpenSettings(receiver);

                Assert.Contains("A symbol name is empty.", messages[0]);
                Assert.True(mappingStillOpen);
                Assert.Contains("Comment for replace must be no empty", messages[1]);
                Assert.True(dialogStillOpen);
                Assert.Equal("tpComments", pageShown);
                Assert.True(filterShown);
                // Cancel keeps the same data object on the box, and its contents must still match
                // the clone.
                Assert.Same(data, receiver.ExpertData);
                Assert.Equal(new[] { "EURUSD" }, data.AllowedSymbols);
                // By its Equals: xunit's Assert.Equal would compare ExpertData by its CompareTo (the Guid).
                Assert.True(before.Equals(data));
            }
        }
    }
}
