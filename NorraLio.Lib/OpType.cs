namespace NorraLio.Lib
{
    /// <summary>
    /// An order operation as MetaTrader 4 numbers it (OP_BUY = 0 .. OP_SELLSTOP = 5), then the
    /// task operations that only the copier's experts know.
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
        OP_SELLPENDING
    }
}
