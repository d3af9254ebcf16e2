using OrdersEngine;
using NorraLio.Lib;

namespace ForexTradeCopier2.OrdersManagement
{
    /// <summary>
    /// Represents trades for MetaTrader-Terminal
    /// </summary>
    public class FC2TerminalOrders : TerminalOrders
    {
        /// <summary>
        /// Determines, whether this bunch of orders belongs to source. 
        /// </summary>
        public bool IsSource
        {
            // Read on every access, so it follows the current scheme rather than a value stored
            // with the orders.
            get{
                return VisualConfigurator.Managers.SchemeManager.Instance.IsSource(TerminalHash);                            
            }
        }
    }
}
