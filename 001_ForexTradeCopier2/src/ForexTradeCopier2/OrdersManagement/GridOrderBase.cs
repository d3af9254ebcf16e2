/*
 * Holds one order as a flat grid row: settable properties copied from an OrdersEngine Order by
 * GetGridOrder, plus the hash of the terminal it came from. Browsable(false) hides the hash,
 * expiration, magic number, parent ticket and the two type flags from property-driven views.
 * DisplayName labels the account column. The account name is not stored; it is looked up from the
 * scheme's expert data on every read.
 */
using System;
using System.Collections.Generic;
using OrdersEngine;
using System.ComponentModel;
using NorraLio.Lib;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace ForexTradeCopier2.OrdersManagement
{
    public class GridOrderBase
    {
        [Browsable(false)]
        public string TerminalHash { get; set; }

        [DisplayName("Account name")]
        public string TerminalName
        {
            get
            {
                return GetTerminalNameByHash();
            }           
        }


        /// <summary>
        /// Scans all expert data in order and returns the first name whose hash matches, ignoring
        /// case under the current culture. It returns an empty string when nothing matches. A null
        /// TerminalHash matches only an entry whose hash is also null, and every read of
        /// TerminalName repeats the whole scan.
        /// </summary>
        string GetTerminalNameByHash()
        {            
            List<ExpertData> listExpertData = SchemeManager.Instance.GetAllExpertData();            
            foreach (ExpertData exp in listExpertData)
                if (string.Equals(exp.TerminalHash, TerminalHash, StringComparison.CurrentCultureIgnoreCase))
                {
                    return exp.NameInScheme;
                }
            return string.Empty;            
        }        

        public double CurrentMarketPrice { get; set; }
        public long Ticket { get; set; }
        public OpType Operation { get; set; }
        public string Symbol { get; set; }
        public double Entry { get; set; }
        public double StopLoss { get; set; }    
        public double TakeProfit { get; set; }
        public double Lot { get; set; }
        public DateTime OpenTime { get; set; }

        [Browsable(false)]
        public DateTime? ExpirationDate { get; set; }
        public string Comment { get; set; }

        [Browsable(false)]
        public long MagicNumber { get; set; }
        public double CurrentProfit { get; set; }

        [Browsable(false)]
        public long FirstParentTicket { get; set; }
        public double Swap { get; set; }
        public double Commission { get; set; }

        [Browsable(false)]
        public bool IsMarket
        {
            get
            {
                return Operation == OpType.MarketBuy ||
                    Operation == OpType.Buy ||
                    Operation == OpType.MarketSell ||
                    Operation == OpType.Sell;
            }
        }

        [Browsable(false)]
        public bool IsPending
        {
            get
            {
                return Operation == OpType.PendingStop ||
                Operation == OpType.SellStop ||
                Operation == OpType.BuyStop ||
                Operation == OpType.PendingLimit ||
                Operation == OpType.SellLimit ||
                Operation == OpType.BuyLimit;
            }
        }
        


        /// <summary>
        /// The new() constraint lets one copy routine fill either subclass. Fields only the
        /// subclass declares keep their constructor values: SourceOrderID stays 0 and
        /// ReceiverOrders stays an empty list. A null terminalOrder throws NullReferenceException
        /// on the first property read.
        /// </summary>
        public static T GetGridOrder<T>(Order terminalOrder, string terminalHash)
            where T : GridOrderBase, new()
        {
            T result = new T();
            result.Ticket = terminalOrder.Ticket;
            result.Operation = terminalOrder.Operation;
            result.Symbol = terminalOrder.Symbol;
            result.Entry = terminalOrder.Entry;
            result.StopLoss = terminalOrder.StopLoss;
            result.TakeProfit = terminalOrder.TakeProfit;
            result.Lot = terminalOrder.Lot;
            result.OpenTime = terminalOrder.OpenTime;
            result.ExpirationDate = terminalOrder.ExpirationDate;
            result.Comment = terminalOrder.Comment;
            result.MagicNumber = terminalOrder.MagicNumber;
            result.CurrentProfit = terminalOrder.CurrentProfit;
            result.CurrentMarketPrice = terminalOrder.CurrentMarketPrice;
            result.FirstParentTicket = terminalOrder.FirstParentTicket;
            result.Swap = terminalOrder.Swap;
            result.Commission = terminalOrder.Commission;
            // The hash comes from the caller, not from the Order, so it must name the terminal the
            // order was read from for TerminalName to resolve.
            result.TerminalHash = terminalHash;
            return result;
        }
    }
}
