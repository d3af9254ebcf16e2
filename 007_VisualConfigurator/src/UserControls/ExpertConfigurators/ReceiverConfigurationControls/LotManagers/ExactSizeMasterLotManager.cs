/*
 * Returns the master lot size, multiplied by the multiplier only when that control is enabled,
 * rounded to a lot string. Only the master lot field takes part in the empty-field check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public class ExactSizeMasterLotManager : LotManager
    {
        private readonly NumericTextbox _masterLotSize;
        private readonly NumericTextbox _multiplier;

        public ExactSizeMasterLotManager(List<Control> showControls, NumericTextbox masterLotSize, NumericTextbox multiplier) : base(showControls)
        {
            _masterLotSize = masterLotSize;
            _multiplier = multiplier;
            GenerateDataList();
        }

        protected override void GenerateDataList()
        {
            DataControls.Clear();
            DataControls.Add(_masterLotSize);
        }

        public override string Calculate()
        {
            try
            {
                double? result;
                // When the multiplier is disabled, the master lot passes through unchanged.
                // Otherwise, for example, 0.3 times 2 gives 0.6, and a master lot of 0.004 is
                // raised to 0.01 by RoundLot.
                if (!_multiplier.Enabled)
                    result = _masterLotSize.Value;
                else
                {
                    double? masterLotSize = _masterLotSize.Value;
                    double? multiplier = _multiplier.Value;
                    result = (masterLotSize*multiplier);
                }
                // A null master or multiplier value leaves result null, so .Value throws and
                // ERROR_STRING is returned.
                return RoundLot((float)result.Value).ToString(Culture);
            }
            catch (Exception)
            {
                return ERROR_STRING;
            }
        }
    }
}
