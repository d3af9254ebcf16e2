namespace NorraLio.Lib.LotManagement
{
    /// <summary>
    /// How a receiver sizes its lots: the lot managers of the receiver's Lot/risk page.
    /// </summary>
    public enum LotManagementDataType
    {
        UseLotMultiplier,
        UseFixedLot,
        UseRiskManagement,
        AutoLotEquityAdjust
    }
}
