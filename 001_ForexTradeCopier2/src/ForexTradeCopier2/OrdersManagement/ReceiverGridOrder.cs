/*
 * Adds a SourceOrderID to the shared row fields; GetGridOrder leaves it 0.
 */
using OrdersEngine;
using NorraLio.Lib;
namespace ForexTradeCopier2.OrdersManagement
{
    public class ReceiverGridOrder:GridOrderBase
    {
        public int SourceOrderID { get; set; }
    }
}
