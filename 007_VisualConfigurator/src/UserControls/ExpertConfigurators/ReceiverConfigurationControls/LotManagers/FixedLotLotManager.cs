/*
 * Returns the value of a single NumericUpDown as the lot size, rounded and formatted with the
 * shared culture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public class FixedLotLotManager : LotManager
    {
        private readonly NumericUpDown _fixedLot;

        public FixedLotLotManager(List<Control> showControls, NumericUpDown fixedLotSize) : base(showControls)
        {
            _fixedLot = fixedLotSize;
            GenerateDataList();
        }

        protected override void GenerateDataList()
        {
            DataControls.Clear();
            DataControls.Add(_fixedLot);
        }

        public override string Calculate()
        {
            try
            {
                // The decimal value is cast to float before rounding. For example, 0.005 becomes
                // 0.01 and 1.234 becomes 1.23.
                return RoundLot((float)_fixedLot.Value).ToString(Culture);
            }
            catch (Exception)
            {
                return ERROR_STRING;
            }
        }
    }
}
