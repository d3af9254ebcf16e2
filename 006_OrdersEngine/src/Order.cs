/*
 * Holds one trade order's values and builds them either by parsing a semicolon-separated text
 * record or from values the caller passes in. The text constructor reads fields by fixed position,
 * and maps the operation code through GetOperation. The other constructor fills in its identifiers
 * from the current clock. IsMarket and IsPending classify the order by its Operation, and ToString
 * gives a readable subset of the fields for logs.
 */
using System;
using System.Globalization;
using NorraLio.Lib;

namespace OrdersEngine
{
    public class Order
    {
        public Order() { }

        /// <summary>
        /// Needs at least 15 fields, indices 0 to 14. Fewer fields throw IndexOutOfRangeException,
        /// and an empty or non-numeric numeric field throws FormatException. Every comma is turned
        /// into a point first, so "1,1" in the entry field parses as 1.1. A comma inside Symbol or
        /// Comment also becomes a point.
        /// </summary>
        public Order(string orderText)
        {
            orderText = orderText.Replace(",", ".");

            string[] orderStrings = orderText.Split(';');

            // The doubles are parsed with en-US so that the point is read as the decimal separator
            // whatever the machine's culture is.
            CultureInfo cultureInfo = new CultureInfo("en-US");

            Ticket = int.Parse(orderStrings[0]);
            Operation = GetOperation(orderStrings[1]);
            Symbol = orderStrings[2];
            Entry = double.Parse(orderStrings[3], cultureInfo);
            StopLoss = double.Parse(orderStrings[4], cultureInfo);
            TakeProfit = double.Parse(orderStrings[5], cultureInfo);
            Lot = double.Parse(orderStrings[6], cultureInfo);
            // Field 7 holds seconds since 1970-01-01 00:00, so "86400" gives 1970-01-02 00:00. The
            // result has an unspecified DateTimeKind.
            OpenTime = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(double.Parse(orderStrings[7], cultureInfo)); ;
            Comment = orderStrings[8];
            MagicNumber = long.Parse(orderStrings[9]);
            CurrentProfit = double.Parse(orderStrings[10], cultureInfo);
            // This value is not read from the text, so every parsed order has an offset of zero.
            GmtVsLocalTimeDifferenceInHours = 0;
            CurrentMarketPrice = double.Parse(orderStrings[11], cultureInfo);
            FirstParentTicket = int.Parse(orderStrings[12]);
            Swap = double.Parse(orderStrings[13], cultureInfo);
            Commission = double.Parse(orderStrings[14], cultureInfo);

        }

        /// <summary>
        /// Only the codes "0" to "5" are accepted, so a parsed order is never DELETE, MODIFY or an
        /// EXECUTED or PENDING type. Any other text, such as "6" or " 0", throws
        /// InvalidCastException.
        /// </summary>
        private OpType GetOperation(string operationId)
	    {
            switch (operationId)
            {
                case "0":
                    return OpType.OP_BUY;

                case "1":
                    return OpType.OP_SELL;

                case "2":
                    return OpType.OP_BUYLIMIT;

                case "3":
                    return OpType.OP_SELLLIMIT;

                case "4":
                    return OpType.OP_BUYSTOP;

                case "5":
                    return OpType.OP_SELLSTOP;

                default:
                   	throw new InvalidCastException("This operationId (" + operationId + ") is not supported");
            }
	    }

        /// <summary>
        /// Ticket and MagicNumber are each DateTime.Now.Ticks modulo 1000000000, which lies in 0 to
        /// 999999999. They come from separate clock reads, so they can differ. PreviousLot,
        /// ExpirationDate and the account fields keep their defaults.
        /// </summary>
        public Order(NorraLio.Lib.OpType oper, string valute, double price, double lot, double sl, double tp)
        {
            Ticket = DateTime.Now.Ticks%1000000000;
            Operation = oper;
            Symbol = valute;
            Entry = price;
            StopLoss = sl;
            TakeProfit = tp;
            Lot = lot;
            OpenTime = DateTime.Now;
            Comment = "";
            MagicNumber = DateTime.Now.Ticks % 1000000000; 
            CurrentProfit = 0;
            GmtVsLocalTimeDifferenceInHours = 0;
        }

        public long Ticket { get; set; }
        public OpType Operation { get; set; }
        public string Symbol { get; set; }
        public double Entry { get; set; }
        public double StopLoss { get; set; }
        public double TakeProfit { get; set; }
        public double Lot { get; set; }
        /// <summary>
        /// OrdersExecuter sends this value in place of Lot when it is greater than zero.
        /// </summary>
        public double PreviousLot { get; set; }
        public DateTime OpenTime { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string Comment { get; set; }
        public long GmtVsLocalTimeDifferenceInHours { get; set; }
        public long MagicNumber { get; set; }
        public double CurrentProfit { get; set; }
        public int AccountNumber { get; set; }
        public double AccountEquity { get; set; }
        public double AccountBalance { get; set; }
        public double CurrentMarketPrice { get; set; }
        public long FirstParentTicket { get; set; }
        public double Swap { get; set; }
        public double Commission { get; set; }

        public bool IsMarket
        {
            get
            {
                // Plain and executed buys and sells count as market orders. DELETE and MODIFY are
                // neither market nor pending.
                return Operation == OpType.OP_BUYEXECUTED || 
                       Operation == OpType.OP_BUY || 
                       Operation == OpType.OP_SELLEXECUTED ||
                       Operation == OpType.OP_SELL;
            }
        }

        public bool IsPending
        {
            get
            {
                return Operation == OpType.OP_BUYPENDING ||
                    Operation == OpType.OP_BUYLIMIT ||
                    Operation == OpType.OP_BUYSTOP ||
                    Operation == OpType.OP_SELLPENDING ||
                    Operation == OpType.OP_SELLLIMIT ||
                    Operation == OpType.OP_SELLSTOP;
            }
        }

        public override string ToString()
        {
            // The text leaves out ExpirationDate, CurrentMarketPrice, FirstParentTicket, Swap and
            // Commission.
            return string.Format("Ticket={0}, Operation={1}, Symbol={2}, Entry={3}, StopLoss={4}, TakeProfit={5}, Lot={6}, PreviousLot={7} OpenTime={8}, Comment={9}, MagicNumber={10}, CurrentProfit={11}, AccountNumber={12}, AccountEquity={13}, AccountBalance={14}", Ticket, Operation, Symbol, Entry, StopLoss, TakeProfit, Lot, PreviousLot, OpenTime, Comment, MagicNumber, CurrentProfit, AccountNumber, AccountEquity, AccountBalance);
        }
    }
}
