/*
 * Computes a receiver lot by scaling the lot size by the ratio of the slave value to the master
 * value, optionally times a multiplier, and returns it rounded and formatted as text. The
 * constructor stores the controls and fills the base DataControls list, so HasEmptyFields checks
 * the lot, master and slave fields. The multiplier is left out of that list and only counts when
 * it is enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public class AutoAdjustLotSizeBalanceLotManager : LotManager
    {
        private readonly NumericTextbox _lotSize;
        private readonly NumericTextbox _masterAccSize;
        private readonly NumericTextbox _slaveAccSize;
        private readonly NumericTextbox _multiplier;

        public AutoAdjustLotSizeBalanceLotManager(List<Control> showControls, NumericTextbox lotSize, NumericTextbox masterAccountSize, NumericTextbox slaveAccountSize,
                                                  NumericTextbox multiplier) : base(showControls)
        {
            _lotSize = lotSize;
            _masterAccSize = masterAccountSize;
            _slaveAccSize = slaveAccountSize;
            _multiplier = multiplier;
            GenerateDataList();
        }

        protected override void GenerateDataList()
        {
            DataControls.Clear();
            DataControls.Add(_lotSize);
            DataControls.Add(_masterAccSize);
            DataControls.Add(_slaveAccSize);
        }

        public override string Calculate()
        {
            try
            {
                double? lotSize = _lotSize.Value;
                double? masterAccountSize = _masterAccSize.Value;
                double? slaveAccountSize = _slaveAccSize.Value;
                // A disabled multiplier counts as 1, so it drops out of the product.
                double? slaveLots = (_multiplier.Enabled ? _multiplier.Value : 1.0);
                // Example: lot 1, master 10000, slave 5000 and multiplier 2 give 5000*1*2/10000 =
                // 1. Any null input makes result null, so result.Value throws and the catch
                // returns ERROR_STRING.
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
