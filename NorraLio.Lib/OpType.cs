namespace NorraLio.Lib
{
    /// <summary>
    /// An order operation as MetaTrader 4 numbers it (OP_BUY = 0 .. OP_SELLSTOP = 5), then the
    /// task operations that only the copier's experts know. The orders grid names the same
    /// operations Buy, Sell, .. and a market order MarketBuy/MarketSell (an executed buy/sell).
    /// </summary>
    public enum OpType
    {
        OP_BUY = 0,
        OP_SELL = 1,
        OP_BUYLIMIT = 2,
        OP_SELLLIMIT = 3,
        OP_BUYSTOP = 4,
        OP_SELLSTOP = 5,
        OP_DELETE,
        OP_MODIFY,
        OP_BUYEXECUTED,
        OP_SELLEXECUTED,
        OP_BUYPENDING,
        OP_SELLPENDING,
        PendingStop,
        PendingLimit,
        Buy = OP_BUY,
        Sell = OP_SELL,
        BuyLimit = OP_BUYLIMIT,
        SellLimit = OP_SELLLIMIT,
        BuyStop = OP_BUYSTOP,
        SellStop = OP_SELLSTOP,
        MarketBuy = OP_BUYEXECUTED,
        MarketSell = OP_SELLEXECUTED
    }
}
