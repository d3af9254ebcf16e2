/*
 * Sizes a lot from risk by dividing a percentage of slave equity by ten times the stop loss scaled
 * by the contract size. It returns "-1" for a stop loss below 1 or a zero pip value, and
 * ERROR_STRING when an exception is thrown. The contract-size field is not part of the empty-field
 * check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public class RiskManagementLotManager : LotManager
    {
        private readonly NumericTextbox _stopLoss;
        private readonly NumericTextbox _slaveEquity;
        private readonly NumericTextbox _currPairLotSize;
        private readonly NewStyleNumericUpDownPercentage _riskPercent;

        public RiskManagementLotManager(List<Control> showControls, NumericTextbox stopLoss, NumericTextbox slaveEquity, NewStyleNumericUpDownPercentage riskPercent, NumericTextbox currPairLotSize) : base(showControls)
        {
            _currPairLotSize = currPairLotSize;
            _stopLoss = stopLoss;
            _riskPercent = riskPercent;
            _slaveEquity = slaveEquity;

            GenerateDataList();
        }
        protected override void GenerateDataList()
        {
            DataControls.Clear();
            DataControls.Add(_stopLoss);
            DataControls.Add(_slaveEquity);
            DataControls.Add(_riskPercent);
        }

        public override string Calculate()
        {
            try
            {
                // The contract size is expressed relative to 100000: 10000 gives 0.1, and an empty
                // field gives 1.
                double unitCost = (_currPairLotSize.Value == null ? 100000 : _currPairLotSize.Value.Value)/100000;
                double? stopLoss = _stopLoss.Value;
                // A null stop loss compares false here and continues. It then makes the result
                // null, which ends in ERROR_STRING.
                if (stopLoss < 1)
                    return (-1).ToString(Culture);
                double? pipValue = (stopLoss)*(unitCost);
                double? slaveEquity = _slaveEquity.Value;
                double riskPercentage = (double)_riskPercent.Value;
                double? riskAmount = slaveEquity * (riskPercentage / 100);
                // With a stop loss of at least 1, pipValue is zero only when the contract size is
                // 0.
                if (pipValue == 0.0)
                    return (-1).ToString(Culture);
                // Example: equity 10000 at 2% risk gives 200. A stop loss of 50 with unitCost 1
                // gives a pipValue of 50, so the lot is 200/(50*10) = 0.4.
                double? result = (riskAmount)/(pipValue*10);
                return RoundLot((float)result.Value).ToString(Culture);
            }
            catch (Exception)
            {
                return ERROR_STRING;
            }
        }
    }
}
