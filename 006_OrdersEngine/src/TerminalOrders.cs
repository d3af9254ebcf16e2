/*
 * A list of orders that also carries a terminal hash string.
 */
using System.Collections.Generic;

namespace OrdersEngine
{
    public class TerminalOrders : List<Order>
    {
        public string TerminalHash { get; set; }
    }
}
