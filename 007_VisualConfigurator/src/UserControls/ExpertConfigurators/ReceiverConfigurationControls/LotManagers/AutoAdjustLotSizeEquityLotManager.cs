/*
 * Computes a receiver lot by scaling the lot size by the ratio of slave equity to master equity,
 * optionally times the value of a NumericUpDown multiplier. The result is rounded by RoundLot and
 * formatted in the shared culture. The constructor registers only the lot and the two equity
 * fields for the empty-field check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public class AutoAdjustLotSizeEquityLotManager : LotManager
    {
        private readonly NumericTextbox _lotSize;
        private readonly NumericTextbox _masterEquitySize;
        private readonly NumericTextbox _slaveEquityEquity;
        private readonly NumericUpDown _multiplier;

        public AutoAdjustLotSizeEquityLotManager(List<Control> showControls, NumericTextbox lotSize, NumericTextbox masterAccountequity,
                                                NumericTextbox slaveAccountEquity, NumericUpDown multipier) : base(showControls)
        {
            _lotSize = lotSize;
            _masterEquitySize = masterAccountequity;
            _slaveEquityEquity = slaveAccountEquity;
            _multiplier = multipier;
            GenerateDataList();
        }

        protected override void GenerateDataList()
        {
            DataControls.Clear();
            DataControls.Add(_lotSize);
            DataControls.Add(_masterEquitySize);
            DataControls.Add(_slaveEquityEquity);
        }

        public override string Calculate()
        {
            try
            {
                double? lotSize = _lotSize.Value;
                double? masterAccountSize = _masterEquitySize.Value;
                double? slaveAccountSize = _slaveEquityEquity.Value;
                // The multiplier's decimal Value is cast to double, so this factor is never null.
                // When the control is disabled, the factor is 1.
                double slaveLots = (_multiplier.Enabled ? (double)_multiplier.Value : 1);
                // Example: lot 0.5, master equity 20000, slave equity 8000 and factor 1 give
                // 8000*0.5/20000 = 0.2. A null textbox value makes result null, and the following
                // .Value throws into the catch.
                double? result = ((slaveAccountSize*lotSize)*slaveLots)/masterAccountSize;
                return RoundLot((float)result.Value).ToString(Culture);
            }
            catch (Exception)
            {
                return ERROR_STRING;
            }
        }
    }
}
