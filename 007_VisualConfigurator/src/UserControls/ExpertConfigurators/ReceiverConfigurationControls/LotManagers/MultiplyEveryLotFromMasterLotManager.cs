/*
 * Multiplies the master lot size by a NumericUpDown multiplier and returns the product rounded to
 * a lot string. Both controls are registered for the empty-field check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public sealed class MultiplyEveryLotFromMasterLotManager : LotManager 
    {
        private readonly NewStyleNumericUpDown _lotMultiplier;
        private readonly NumericTextbox _masterLotSize;

        public MultiplyEveryLotFromMasterLotManager(List<Control> showControls, NewStyleNumericUpDown lotMultiplier, NumericTextbox masterLotSize) : base(showControls)
        {
            _lotMultiplier = lotMultiplier;
            _masterLotSize = masterLotSize;
            GenerateDataList();
        }

        protected override void GenerateDataList()
        {
            DataControls.Clear();
            DataControls.Add(_lotMultiplier);
            DataControls.Add(_masterLotSize);
        }

        public override string Calculate()
        {
            try
            {
                // Example: multiplier 2.5 and master lot 0.4 give 1.0. When the textbox holds no
                // number, the inner .Value throws and the catch returns ERROR_STRING.
                return RoundLot((float)(((double)_lotMultiplier.Value) * _masterLotSize.Value.Value)).ToString(Culture);
            }
            catch (Exception)
            {
                return ERROR_STRING;
            }
        }
    }
}
