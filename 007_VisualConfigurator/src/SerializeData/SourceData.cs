/*
 * Holds the settings of a source expert for XML serialization: which kinds of orders and events to
 * copy, symbol prefix and suffix removal, an event sound, and the receivers linked to this source,
 * each with a lot multiplier. The receiver list is synchronized with the scheme from
 * SchemeManager.Instance. FillEmptyReceivers rebuilds the list from scratch. RefreshReceivers adds
 * the receivers the scheme reports that are not yet listed, then drops entries the scheme no
 * longer reports. Clone copies Receivers entry by entry, and Equals compares them in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using VisualConfigurator.Managers;

namespace VisualConfigurator.SerializeData
{
    /// <summary>
    /// Sets "SourceData" as the element name XmlSerializer uses when this object is the document
    /// root.
    /// </summary>
    [XmlRoot("SourceData")]
    public class SourceData : ExpertData, ICloneable
    {
        /// <summary>
        /// Entries are matched to the scheme only by Guid; entries created in this class always
        /// start with ReceiverLotMultiplier 1.
        /// </summary>
        public List<ReceiverInfoForSource> Receivers { get; set; }
        public string RemoveSymbolSuffix { get; set; }
        public string RemoveSymbolPreffix { get; set; }
        public bool CopyLong { get; set; }
        public bool CopyShort { get; set; }

        public bool CopyBuy { get; set; }
        public bool CopySell { get; set; }

        public bool CopyBuyLimit { get; set; }
        public bool CopySellLimit { get; set; }

        public bool CopyBuyStop { get; set; }
        public bool CopySellStop { get; set; }

        public bool CopyModifyOrders { get; set; }

        public bool CopyDeleteOrders { get; set; }
        public bool CopyPendingOrders { get; set; }

        public bool CopyPendingExecutionOrders { get; set; }

        public bool CopyOnlyProfitableTrades { get; set; }
        public int MinimumProfitPips { get; set; }

        public bool CopyOnlyLosingTrades { get; set; }
        public int MinimumLosingPips { get; set; }

        public string EventSound { get; set; }

        public bool ProcessPendingBuyExecution { get; set; }
        public bool ProcessPendingSellExecution { get; set; }

        /// <summary>
        /// Every copy switch starts true, the profit and loss filters start off with 0 pips, and
        /// pending-execution processing starts off; CloseAllPositionsOnStopTrading is inherited and
        /// is set here as well.
        /// </summary>
        public SourceData()
        {
            Receivers = new List<ReceiverInfoForSource>();

            RemoveSymbolPreffix = string.Empty;
            RemoveSymbolSuffix = string.Empty;

            //ключи
            CopyLong = true;
            CopyShort = true;

            //открытие ордера
            CopyBuy = true;
            CopySell = true;

            CopyBuyLimit = true;
            CopySellLimit = true;

            CopyBuyStop = true;
            CopySellStop = true;

            CopyModifyOrders = true;

            CopyDeleteOrders = true;

            CopyPendingOrders = true;

            CopyPendingExecutionOrders = true;

            CopyOnlyProfitableTrades = false;
            CopyOnlyLosingTrades = false;

            MinimumProfitPips = 0;
            MinimumLosingPips = 0;

            EventSound = string.Empty;

            ProcessPendingBuyExecution = false;
            ProcessPendingSellExecution = false;

            CloseAllPositionsOnStopTrading = false;
        }

        /// <summary>
        /// Clear discards every existing entry, so multipliers the user changed are lost. If the
        /// scheme returns three receivers, the list ends with three entries, each with multiplier
        /// 1.
        /// </summary>
        public void FillEmptyReceivers()
        {
            var scheme = SchemeManager.Instance;
            var allReceivers = scheme.GetReceiversDataBySourceData(this);
            Receivers.Clear();
            foreach (var receiverInfo in allReceivers)
            {
                var receiver = new ReceiverInfoForSource {Guid = receiverInfo.Guid, ReceiverLotMultiplier = 1};
                Receivers.Add(receiver);
            }
        }

        /// <summary>
        /// MemberwiseClone would leave the copy sharing the Chart and the Receivers list, so both
        /// are replaced, and each receiver entry is cloned with its own Clone.
        /// </summary>
        public object Clone()
        {
            var clonedSource = (SourceData)MemberwiseClone();
            clonedSource.Chart = new Chart(Chart.Path);
            clonedSource.Receivers = new List<ReceiverInfoForSource>();
            foreach (var receiver in Receivers)
            {
                var clonedReceiver = (ReceiverInfoForSource)receiver.Clone();
                clonedSource.Receivers.Add(clonedReceiver);
            }
            return clonedSource;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var it = obj as SourceData;
            if (it == null)
                return false;

            // SequenceEqual is order-sensitive and uses each entry's Equals, so [A, B] and [B, A]
            // compare unequal.
            return base.Equals(obj)
                   && Receivers.SequenceEqual(it.Receivers)
                   && RemoveSymbolPreffix == it.RemoveSymbolPreffix
                   && RemoveSymbolSuffix == it.RemoveSymbolSuffix
                   && CopyLong == it.CopyLong
                   && CopyShort == it.CopyShort
                   && CopyBuy == it.CopyBuy
                   && CopySell == it.CopySell
                   && CopyBuyLimit == it.CopyBuyLimit
                   && CopySellLimit == it.CopySellLimit
                   && CopyBuyStop == it.CopyBuyStop
                   && CopySellStop == it.CopySellStop
                   && CopyModifyOrders == it.CopyModifyOrders
                   && CopyDeleteOrders == it.CopyDeleteOrders
                   && CopyPendingOrders == it.CopyPendingOrders
                   && CopyPendingExecutionOrders == it.CopyPendingExecutionOrders
                   && CopyOnlyProfitableTrades == it.CopyOnlyProfitableTrades
                   && MinimumProfitPips == it.MinimumProfitPips
                   && CopyOnlyLosingTrades == it.CopyOnlyLosingTrades
                   && MinimumLosingPips == it.MinimumLosingPips
                   && EventSound == it.EventSound
                   && ProcessPendingBuyExecution == it.ProcessPendingBuyExecution
                   && ProcessPendingSellExecution == it.ProcessPendingSellExecution;
        }

        /// <summary>
        /// Returns only the base hash; Receivers and the copy switches don't contribute to it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Adding first is safe because new entries come from the same scheme query and survive the
        /// removal pass; entries already present keep their multipliers.
        /// </summary>
        public void RefreshReceivers()
        {
            CheckForNewReceivers();
            CheckIfSomeReceiversWasDeleted();
        }

        public void CheckForNewReceivers()
        {
            var receivers = SchemeManager.Instance.GetReceiversDataBySourceData(this);

            foreach (var receiver in receivers)
            {
                // An entry whose Guid is already listed is skipped, which keeps its multiplier.
                if (!ExistsReceiverInSource(receiver.Guid))
                {
                    var receiverInfo = new ReceiverInfoForSource
                    {
                        Guid = receiver.Guid,
                        ReceiverLotMultiplier = 1,
                    };
                    Receivers.Add(receiverInfo);
                }
            }
        }

        public void CheckIfSomeReceiversWasDeleted()
        {
            // Removal is collected first and applied afterwards, because removing from a List
            // inside its own foreach throws InvalidOperationException.
            var receiversForDelete = new List<ReceiverInfoForSource>();
            foreach (var receiver in Receivers)
            {
                // Each check queries the scheme again through ExistsReceiverInScheme.
                if (!ExistsReceiverInScheme(receiver.Guid))
                    receiversForDelete.Add(receiver);
            }

            foreach (var receiver in receiversForDelete)
                Receivers.Remove(receiver);
        }

        /// <summary>
        /// Linear scan that stops at the first matching Guid; an empty list returns false.
        /// </summary>
        public bool ExistsReceiverInSource(Guid guid)
        {
            foreach (var receiver in Receivers)
                if (receiver.Guid.Equals(guid))
                    return true;

            return false;
        }

        private bool ExistsReceiverInScheme(Guid guid)
        {
            var receivers = SchemeManager.Instance.GetReceiversDataBySourceData(this);

            foreach (var receiver in receivers)
                if (receiver.Guid.Equals(guid))
                    return true;

            return false;
        }
    }
}
