/*
 * Lets the user choose one of four ways to size copied orders on a receiver account, and moves
 * that choice to and from ReceiverData. The four ways are: multiply the source lot, a proportional
 * lot from the equity ratio (optionally multiplied further), a fixed lot, or risk a percentage of
 * equity. Each radio button's checked handler builds a matching LotManager through ChangedType and
 * GetManager. That manager decides which test inputs are visible and computes the example result
 * that Calculate shows. Entering or changing a mode's number box selects that mode in code. The
 * test panel is toggled by animating this control's width and left edge, and Calculate does
 * nothing until the panel is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.LocalizableControls;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using NorraLio.Lib.Localizator;
using NorraLio.Lib.LotManagement;
using NorraLio.Lib.UserControls;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers;
using System.Globalization;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls
{
    public partial class CustomLotMultiplierConfigurator : UserControl, IEaConfigurationPage
    {
        private readonly CultureInfo _cultureInfo = new CultureInfo("EN-us");
        /// <summary>
        /// True only between TestMode_ON and TestMode_OFF; it drives the button toggle and gates
        /// Calculate.
        /// </summary>
        private bool _isTesting;
        /// <summary>
        /// Geometry saved by TestMode_ON so TestMode_OFF can animate back to it; stays -1 until
        /// test mode is first opened.
        /// </summary>
        private int _oldLocationX = -1;
        private int _oldWidth = -1;
        /// <summary>
        /// Replaced by ChangedType on every mode switch and null until a mode is selected; a null
        /// here while testing throws inside Calculate's try, which then shows the error string.
        /// </summary>
        private LotManager _currentLotManager;
        public CustomLotMultiplierConfigurator()
        {
            InitializeComponent();
        }

        private void nupRiskPercentage_ValueChanged(object sender, EventArgs e)
        {
            ActivateRiskManagement();
        }

        private void nupRiskPercentage_Enter(object sender, EventArgs e)
        {
            ActivateRiskManagement();
        }

        /// <summary>
        /// Reached from the percentage box and from clicks on its two labels, so touching any part
        /// of the risk row selects risk mode; the checked handler swaps the manager, then the
        /// result is recomputed.
        /// </summary>
        private void ActivateRiskManagement()
        {
            rbUseRiskManagement.Checked = true;
            Calculate();
        }

        private void nudFixedLotValue_ValueChanged(object sender, EventArgs e)
        {
            ActivateFixedLot();
        }

        private void nudFixedLotValue_Enter(object sender, EventArgs e)
        {
            ActivateFixedLot();
        }

        private void ActivateFixedLot()
        {
            rbUseFixedLot.Checked = true;
            Calculate();
        }

        private void nudLotMultiplier_Enter(object sender, EventArgs e)
        {
            ActivateLotMultiplier();
        }

        private void nudLotMultiplier_ValueChanged(object sender, EventArgs e)
        {
            ActivateLotMultiplier();
        }

        private void ActivateLotMultiplier()
        {
            rbMultiplySourceLot.Checked = true;
            Calculate();
        }

        /// <summary>
        /// One button both opens and closes the test panel, depending on _isTesting.
        /// </summary>
        private void btnTestSettings_Click(object sender, EventArgs e)
        {
            if (_isTesting)
            {
                TestMode_OFF();
                return;
            }
            TestMode_ON();
        }

        /// <summary>
        /// Hides the panel before shrinking so the animation runs on the options alone, then brings
        /// the button back over the group box it was sent behind.
        /// </summary>
        private void TestMode_OFF()
        {
            int startLocation = _oldLocationX;
            int startWidth = _oldWidth;
            tlpTestSettings.Visible = false;
            MoveAndResize(Left, Width, startLocation, startWidth);
            _isTesting = false;
            btnTestSettings.BringToFront();
            btnTestSettings.Text = "Test Settings";
        }

        /// <summary>
        /// Target is the parent's width minus a 5 px margin on each side, starting at x = 5, so
        /// Parent must be set; the current geometry is saved first for TestMode_OFF.
        /// </summary>
        private void TestMode_ON()
        {
            int desiredWidth = (Parent.Width - 5 - 5);
            _oldWidth = Width;
            _oldLocationX = Left;
            btnTestSettings.SendToBack();
            tlpTestSettings.Visible = true;
            MoveAndResize(_oldLocationX, _oldWidth, 5, desiredWidth);
            _isTesting = true;
            btnTestSettings.Text = "Hide Test";
        }

        /// <summary>
        /// Animates in fixed steps of 5 px for position and 10 px for width, then adds the
        /// remainder. Example: width 400 to 763 gives deltaWidth 363, 36 steps of 10 and a rest of
        /// 3. A zero distance still gets a nonzero increment so the division is safe, and yields 0
        /// steps. DoEvents repaints each frame; the sleep shrinks from the step count down to 1 ms,
        /// so the motion speeds up toward the end.
        /// </summary>
        private void MoveAndResize(int oldLocationX, int oldWidth, int newDesiredLocationX, int newDesiredWidth)
        {
            int distance = (newDesiredLocationX - oldLocationX);
            int deltaWidth = (newDesiredWidth - oldWidth);
            int leftIncrement = distance == 0 ? 5 : 5 * Math.Sign(distance);
            int widthIncrement = deltaWidth == 0 ? 10 : 10 * Math.Sign(deltaWidth);
            int leftSteps = Math.Abs(distance / leftIncrement);
            int leftRest = (distance % leftIncrement);
            int WidthSteps = Math.Abs(deltaWidth / widthIncrement);
            int WidthRest = (deltaWidth % widthIncrement);
            for (int i = 0; i < Math.Max(WidthSteps, leftSteps); i++)
            {
                if (i < WidthSteps)
                    Width += widthIncrement;
                if (i < leftSteps)
                    Left += leftIncrement;
                Application.DoEvents();
                System.Threading.Thread.Sleep(Math.Max(WidthSteps, leftSteps) - i);
            }
            Left += leftRest;
            Width += WidthRest;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Makes Windows paint this control and all its children off-screen in one pass,
                // which keeps the repeated resizing in MoveAndResize from flickering.
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// The Hide Test link inside the panel closes test mode just like the button does.
        /// </summary>
        private void newStyleLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TestMode_OFF();
        }

        /// <summary>
        /// Called from Load; looks up the control's caption and the pip-size hint by phrase id,
        /// passing English text along with each id.
        /// </summary>
        private void Translate()
        {
            Text = Localizator.Instance.GetPhrase(232, "Lot management");
            helpIcon2.TooltipMessage = Localizator.Instance.GetPhrase(231, "1 pip size is 0.0001 for non-JPY pairs and 0.01 for JPY pairs");
        }

        public delegate void DataChangedEventHandler(LotManagementDataType type, string textToDisplay, string data = "");

        /// <summary>
        /// Builds a fresh manager on each call. Each manager gets the test controls it should
        /// reveal plus the inputs it reads. Several controls, such as ntbLotSize, ntbSlaveEquity
        /// and the headers, are shared between modes. That sharing is why ChangedType hides
        /// everything before the new manager shows its own set. An enum value with no case throws
        /// InvalidDataException.
        /// </summary>
        private LotManager GetManager(LotManagementDataType lotManagementType)
        {
            switch (lotManagementType)
            {
                case LotManagementDataType.AutoLotEquityAdjust:
                    return new AutoAdjustLotSizeEquityLotManager(new List<Control>()
                                                                     {
                                                                         panelMasterAccEquity,
                                                                         panelSlaveAccEquity,
                                                                         panelOriginalLotSize,
                                                                         lblTestParametersHeader,
                                                                         lblTestResultHeader
                                                                     }, ntbLotSize,
                                                                 ntbMasterAccEquity,
                                                                 ntbSlaveEquity,
                                                                 nudProportionalLotMultiplier);
                case LotManagementDataType.UseFixedLot:
                    return new FixedLotLotManager(new List<Control>()
                                                      {
                                                          lblTestResultHeader
                                                      }, nudFixedLotValue);
                case LotManagementDataType.UseLotMultiplier:
                    return new MultiplyEveryLotFromMasterLotManager(new List<Control>()
                                                                        {
                                                                            panelOriginalLotSize,
                                                                            lblTestParametersHeader,
                                                                            lblTestResultHeader
                                                                        }, nudLotMultiplier, ntbLotSize);
                case LotManagementDataType.UseRiskManagement:
                    return new RiskManagementLotManager(new List<Control>()
                                                        {
                                                            panelStopLoss,
                                                            panelSlaveAccEquity,
                                                            lblTestParametersHeader,
                                                            lblTestResultHeader,
                                                            panelXxxUsd, lblXxxUsd,
                                                            panelCurPainLotSize,
                                                            helpIconCurrPair
                                                        }, ntbStopLoss,
                                                        ntbSlaveEquity,
                                                        nudRiskPercentageValue,
                                                        this.ntbPairLotSize);
                default:
                    throw new System.IO.InvalidDataException("Unknown lot management type");

            }
        }

        private void ProportionalLotCheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so the extra-multiplier row is enabled only while
            // this mode is selected; on uncheck it returns before rebuilding the manager.
            flpProportionalMultiplier.Enabled = rbAutoAdjustEquity.Checked;
            if (!rbAutoAdjustEquity.Checked)
                return;
            ChangedType(LotManagementDataType.AutoLotEquityAdjust);
            Calculate();
        }

        private void UseFixedLotCheckedChanged(object sender, EventArgs e)
        {

            // Only the newly checked button acts; the uncheck event of the previous mode is
            // ignored.
            if (rbUseFixedLot.Checked)
            {
                ChangedType(LotManagementDataType.UseFixedLot);
                Calculate();
                nudFixedLotValue.Focus();
            }
        }

        private void UseRiskManagementCheckedChanged(object sender, EventArgs e)
        {
            // The stop-loss notice stays visible only while risk mode is selected.
            pnlRiskManagementNotice.Visible = rbUseRiskManagement.Checked;
            if (!rbUseRiskManagement.Checked)
                return;
            ChangedType(LotManagementDataType.UseRiskManagement);
            Calculate();
            nudRiskPercentageValue.Focus();
            ShowTestSettingsHintIfNecessary();
        }

        private void UseLotMultiplierCheckedChanged(object sender, EventArgs e)
        {
            if (!rbMultiplySourceLot.Checked)
                return;
            ChangedType(LotManagementDataType.UseLotMultiplier);
            Calculate();
            nudLotMultiplier.Focus();
            ShowTestSettingsHintIfNecessary();
        }

        /// <summary>
        /// Replaces the designer's tooltip on btnTestSettings with an empty one once risk or
        /// multiplier mode is picked.
        /// </summary>
        private void ShowTestSettingsHintIfNecessary()
        {
            toolTip1.SetToolTip(btnTestSettings, "");
        }

        /// <summary>
        /// Order matters: the manager must exist before it shows its controls, and every test
        /// control must be hidden first. The result label is reset to a placeholder so a result
        /// from the previous mode is not left on screen.
        /// </summary>
        private void ChangedType(LotManagementDataType lotManagementType)
        {
            _currentLotManager = GetManager(lotManagementType);
            HideAllTestControls();
            _currentLotManager.Show();
            lblNumberOfLots.BaseText = "___";
        }

        /// <summary>
        /// Outside test mode nothing is computed, so editing values while the panel is closed costs
        /// nothing.
        /// </summary>
        private void Calculate()
        {
            if (!_isTesting)
                return;

            string result = string.Empty;
            try
            {
                result = _currentLotManager.Calculate();
                panelSlaveAccountWillOpen.Visible = true;
                lblNumberOfLots.BaseText = GetValueToShowResult(result);
            }
            catch
            {
                // Any exception from the manager, including a null manager, shows the error
                // string; result stays empty.
                lblNumberOfLots.BaseText = LotManager.ERROR_STRING;
                panelSlaveAccountWillOpen.Visible = false;
            }
            // This final line decides visibility for both paths: an empty result or the error
            // string hides the result row, which overrides the true set above.
            panelSlaveAccountWillOpen.Visible = !((result == LotManager.ERROR_STRING) || (String.IsNullOrEmpty(result)));
        }

        /// <summary>
        /// Parses with en-US rules so a dot is always the decimal point. Values below 0.01 show
        /// "min" and values above 999 show "max", the same bounds ntbLotSize accepts. Examples:
        /// "0.005" gives "min", "1500" gives "max", "1.25" gives "1.25". Text that does not parse,
        /// such as the error string, is returned unchanged.
        /// </summary>
        private string GetValueToShowResult(string result)
        {
            float f = -1;
            if (float.TryParse(result, System.Globalization.NumberStyles.Float, new CultureInfo("en-US"), out f))
            {
                if ((f < 0.01))
                {
                    return "min";
                }
                else if (f > 999)
                {
                    return "max";
                }
            }
            else
            {
                return result;
            }
            return f.ToString(new CultureInfo("en-US"));
        }

        /// <summary>
        /// Resets the mode-specific test inputs before a manager reveals its own subset.
        /// </summary>
        private void HideAllTestControls()
        {
            panelSlaveAccEquity.Visible = false;
            panelOriginalLotSize.Visible = false;
            panelSlaveAccSize.Visible = false;
            panelMasterAccSize.Visible = false;
            panelStopLoss.Visible = false;
            panelMasterAccEquity.Visible = false;
            lblTestParametersHeader.Visible = false;
            panelSlaveAccountWillOpen.Visible = false;
            panelXxxUsd.Visible = false;
            lblXxxUsd.Visible = false;
        }

        /// <summary>
        /// Attached to TextChanged of every numeric textbox in the test panel, so each keystroke
        /// updates the example.
        /// </summary>
        private void Recalculate(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// These label click handlers move focus to the textbox beside each label.
        /// </summary>
        private void localizableLabel3_Click(object sender, EventArgs e)
        {
            ntbMasterAccEquity.Focus();
        }

        private void localizableLabel1_Click(object sender, EventArgs e)
        {
            ntbSlaveEquity.Focus();
        }

        private void lblIsMasterAccountOpens_Click(object sender, EventArgs e)
        {
            ntbLotSize.Focus();
        }

        private void localizableLabel2_Click(object sender, EventArgs e)
        {
            ntbStopLoss.Focus();
        }

        private void CustomLotMultiplierConfigurator_Load(object sender, EventArgs e)
        {

            Translate();
        }

        /// <summary>
        /// Picks the mode in priority order: the equity flag, then a positive risk percentage, then
        /// the fixed flag with a positive lot size, then a multiplier other than 1. If none of
        /// these holds, no radio button is changed. Checking a button runs its handler and builds
        /// the manager before the value is assigned. In equity mode any positive multiplier ticks
        /// the checkbox, so the 1 that GetData writes when the box was unticked comes back ticked
        /// with value 1.
        /// </summary>
        public void SetData(ExpertData data)
        {
            ReceiverData rd = data as ReceiverData;
            if (rd == null)
            {
                // Logs the runtime type it got (or "null") and leaves the page unchanged.
                Logger.Instance.Log("CustomLotMultiplierConfigurator (SetData): Unexpected data (Expected: ReceiverData; Received: " + (data == null ? "null" : data.GetType().ToString()) + ")", LogMessageType.Error);
                return;
            }

            if (rd.AutoAdjustLotSizeBasedOnAccountEquity)
            {
                rbAutoAdjustEquity.Checked = true;
                if (rd.LotMultiplier > 0)
                {
                    cbMultiplyProportionalLotBy.Checked = true;
                    nudProportionalLotMultiplier.Value = rd.LotMultiplier;
                }
            }
            else if (rd.RiskPercentage > 0)
            {
                rbUseRiskManagement.Checked = true;
                nudRiskPercentageValue.Value = rd.RiskPercentage;
            }
            else if ((rd.UseFixedLot) && (rd.LotSize > 0))
            {
                rbUseFixedLot.Checked = true;
                nudFixedLotValue.Value = rd.LotSize;
            }
            else if (rd.LotMultiplier != 1)
            {
                rbMultiplySourceLot.Checked = true;
                nudLotMultiplier.Value = rd.LotMultiplier;
            }
        }

        /// <summary>
        /// Writes into the object passed in. Each branch sets the chosen mode's value and resets
        /// the other fields to their neutral values: 0 for sizes and percentages, 1 for the
        /// multiplier, false for flags. This way SetData's priority order reads the same mode back.
        /// With no mode checked the data is returned unchanged.
        /// </summary>
        public ExpertData GetData(ExpertData data)
        {
            ReceiverData rd = data as ReceiverData;
            if (rbMultiplySourceLot.Checked)
            {
                rd.AutoAdjustLotSizeBasedOnAccountEquity = false;
                rd.LotSize = 0;
                rd.RiskPercentage = 0;
                rd.LotMultiplier = nudLotMultiplier.Value;
                rd.UseFixedLot = false;
                return rd;
            }
            if (rbAutoAdjustEquity.Checked)
            {
                rd.AutoAdjustLotSizeBasedOnAccountEquity = true;
                // An unticked checkbox stores 1 so the proportional lot is not scaled.
                rd.LotMultiplier = cbMultiplyProportionalLotBy.Checked ? nudProportionalLotMultiplier.Value : 1;
                rd.LotSize = 0;
                rd.RiskPercentage = 0;
                rd.UseFixedLot = false;
                return rd;
            }
            if (rbUseFixedLot.Checked)
            {
                rd.LotSize = nudFixedLotValue.Value;
                rd.AutoAdjustLotSizeBasedOnAccountEquity = false;
                rd.UseFixedLot = true;
                rd.LotMultiplier = 1;
                rd.RiskPercentage = 0;
                return rd;
            }
            if (rbUseRiskManagement.Checked)
            {
                rd.RiskPercentage = nudRiskPercentageValue.Value;
                rd.AutoAdjustLotSizeBasedOnAccountEquity = false;
                rd.LotSize = 0;
                rd.UseFixedLot = false;
                rd.LotMultiplier = 1;
            }
            return rd;
        }

        /// <summary>
        /// Checks only the value of the selected mode; reason carries a message for the first three
        /// modes, while a risk percentage under 0.01 returns false with reason empty.
        /// </summary>
        public bool ValidateData(out string reason)
        {
            reason = String.Empty;
            if (rbMultiplySourceLot.Checked)
            {
                if (nudLotMultiplier.Value <= 0)
                {
                    reason = "Lot multiplier must be bigger than 0";
                    return false;
                }
            }
            if (rbAutoAdjustEquity.Checked)
            {
                if (cbMultiplyProportionalLotBy.Checked)
                {
                    if (nudProportionalLotMultiplier.Value <= 0)
                    {
                        reason = "Lot multiplier must be bigger than 0";
                        return false;
                    }
                }
            }
            if (rbUseFixedLot.Checked)
            {
                if (nudFixedLotValue.Value <= 0)
                {
                    reason = "Fixed lot size must be bigger than 0";
                    return false;
                }
            }
            if (rbUseRiskManagement.Checked)
            {
                if (nudRiskPercentageValue.Value < 0.01m)
                {
                    return false;
                }
            }
            return true;
        }

        private void helpIconCurrPair_Load(object sender, EventArgs e)
        {
            this.helpIconCurrPair.DefaultValue = Localizator.Instance.GetPhrase(496, "This example is valid for all currency pairs that end on USD. For example, you can use these calculations for EURUSD, GBPUSD or NZDUSD currency pairs.\n\nFor other pairs or non-currency instruments results will be not that accurate and therefore can be used for informational purposes only.  For example, you cannot use USDJPY or EURCHF pairs because they do not end on USD. And you should not use stocks, indexes, gold and silver as well for the same reason.");
        }


    }
}
