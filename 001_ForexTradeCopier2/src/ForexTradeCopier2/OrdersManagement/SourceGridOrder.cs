using System.Collections.Generic;

namespace ForexTradeCopier2.OrdersManagement
{
    /// <summary>
    /// A grid row holding its receiver rows, in a list the constructor starts empty but the setter
    /// may replace.
    /// </summary>
    public class SourceGridOrder:GridOrderBase
    {
         public SourceGridOrder()
            : base()
        {
             ReceiverOrders = new List<ReceiverGridOrder>();
        }
         public List<ReceiverGridOrder> ReceiverOrders { get; set; }
    }
}
