/*
 * Keeps a bindable list of source-terminal orders, where each row carries the receiver orders
 * copied from it. The list is refreshed from per-terminal order snapshots supplied by the orders
 * manager. The constructor attaches Update to either the open-orders or the history-orders change
 * event. Each update runs four passes in a fixed order: add or refresh source rows, drop source
 * rows missing from the snapshot, attach or refresh receiver orders under their source row, then
 * drop receiver orders that have vanished. The SchemeManager decides which source terminals a
 * receiver belongs to, and every change raises ListChanged so a bound grid can redraw the affected
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ForexTradeCopier2.Mt4Communicate;
using ForexTradeCopier2.UserControls;
using ForexTradeCopier2.OrdersManagement;
using OrdersEngine;
using System.Linq;
using VisualConfigurator.Managers;

namespace Copier2Common.OrdersManagement
{
	/// <summary>
	/// Only change notification works; sorting, searching and indexing throw NotSupportedException,
	/// and every Allow and Supports flag keeps its default false because nothing here assigns it.
	/// </summary>
	public class CurrentSourceOrders : List<SourceGridOrder>, IBindingList
	{
		#region IBindingList

		/// <summary>
		/// Returns null and adds nothing, which matches AllowNew staying false.
		/// </summary>
		public object AddNew()
		{
			return null;
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("IBindingList is not fully implemented");
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException("IBindingList is not fully implemented");
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("IBindingList is not fully implemented");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("IBindingList is not fully implemented");
		}

		public void RemoveSort()
		{
			throw new NotSupportedException("IBindingList is not fully implemented");
		}

		public bool AllowNew { get; private set; }

		public bool AllowEdit { get; private set; }

		public bool AllowRemove { get; private set; }

		public bool SupportsChangeNotification { get; private set; }

		public bool SupportsSearching { get; private set; }

		public bool SupportsSorting { get; private set; }

		public bool IsSorted { get; private set; }

		public PropertyDescriptor SortProperty { get; private set; }

		public ListSortDirection SortDirection { get; private set; }

		public event ListChangedEventHandler ListChanged;

		/// <summary>
		/// The handler is copied to a local first, so a subscriber removed between the null check
		/// and the call cannot turn the call into a null invocation.
		/// </summary>
		protected virtual void OnListChanged(ListChangedType listChangedType, int index)
		{
			ListChangedEventHandler handler = ListChanged;
			if (handler != null)
			{
				handler(this, new ListChangedEventArgs(listChangedType, index));
			}
		}

		#endregion

		/// <summary>
		/// For any other OrdersType value no event is attached, so the list stays empty and never
		/// updates.
		/// </summary>
		public CurrentSourceOrders(OrdersGrid.OrdersType typeOfOrders)
		{
			if (typeOfOrders == OrdersGrid.OrdersType.OpenedOrders)
			{
				OrdersManager.Instance.OpenOrdersListChanged += new OrdersManager.OrdersListChangedDelegate(Update);
			}

			else if(typeOfOrders == OrdersGrid.OrdersType.HistoryOrders)
			{
				OrdersManager.Instance.HistoryOrdersListChanged += new OrdersManager.OrdersListChangedDelegate(Update);
			}
		}

		/// <summary>
		/// Sources are processed before receivers so that a receiver order can find a parent row
		/// created from the same snapshot. Each terminal's list is treated as complete, so an order
		/// missing from it counts as gone.
		/// </summary>
		public void Update(List<FC2TerminalOrders> terminalOrderses)
		{
			UpdateAllSourceOrders(terminalOrderses);
			DeleteOrdersInAllSources(terminalOrderses);
			UpdateAllReceiverOrders(terminalOrderses);
			DeleteOrdersInAllReceivers(terminalOrderses);
		}

		private void DeleteOrdersInAllReceivers(List<FC2TerminalOrders> ordersFromAllTerminals)
		{
			foreach (FC2TerminalOrders receiverOrders in ordersFromAllTerminals)
			{
				if (!receiverOrders.IsSource)
				{
					DeleteNecessaryOrdersForThisReceiver(receiverOrders);
				}
			}
		}

		/// <summary>
		/// Only sources linked to this receiver in the scheme are checked, and only child rows from
		/// this receiver's terminal. Missing tickets are gathered first and removed afterwards, so
		/// ReceiverOrders is not changed while it is being enumerated.
		/// </summary>
		private void DeleteNecessaryOrdersForThisReceiver(FC2TerminalOrders currentReceiverFc2TerminalOrders)
		{
			List<SourceGridOrder> appropriateSources = GetAppropriateSourceOrders(currentReceiverFc2TerminalOrders.TerminalHash);
			foreach (SourceGridOrder sourceGridOrder in appropriateSources)
			{
				List<ReceiverGridOrder> ordersForDeleting = new List<ReceiverGridOrder>(); 
				foreach (var receiverGridOrder in sourceGridOrder.ReceiverOrders)
				{
					if (receiverGridOrder.TerminalHash == currentReceiverFc2TerminalOrders.TerminalHash)
					{
						if (currentReceiverFc2TerminalOrders.Find(o => o.Ticket == receiverGridOrder.Ticket) == null)
						{
							ordersForDeleting.Add(receiverGridOrder);
						}
					}
					
				}
				foreach (ReceiverGridOrder receiverGridOrder in ordersForDeleting)
				{
					sourceGridOrder.ReceiverOrders.Remove(receiverGridOrder);
					// One ItemChanged is raised per removed child, each time with the parent row's
					// index.
					OnListChanged(ListChangedType.ItemChanged, IndexOf(sourceGridOrder));
				}
			}
		}
		private void DeleteOrdersInAllSources(List<FC2TerminalOrders> ordersFromAllTerminals)
		{
			foreach (FC2TerminalOrders sourceOrders in ordersFromAllTerminals)
			{
				if (sourceOrders.IsSource)
				{
					DeleteNecessaryOrdersForThisSource(sourceOrders);
				}
			}
		}

		private void DeleteNecessaryOrdersForThisSource(FC2TerminalOrders currentSourceFc2TerminalOrders)
		{
			// Rows are narrowed to this source terminal by hash and then compared by
			// FirstParentTicket, so a row whose FirstParentTicket no longer appears in the
			// snapshot is deleted.
			List<SourceGridOrder> existingOrders = FindAll(existingOrder => existingOrder.TerminalHash == currentSourceFc2TerminalOrders.TerminalHash);
			List<SourceGridOrder> ordersForDeleting = new List<SourceGridOrder>();

			foreach (SourceGridOrder existingSourceGridOrder in existingOrders)
			{
				if (currentSourceFc2TerminalOrders.Find(o => o.FirstParentTicket == existingSourceGridOrder.FirstParentTicket) == null)
				{
					ordersForDeleting.Add(existingSourceGridOrder);
				} 
			}
			foreach(SourceGridOrder sourceGridOrder in ordersForDeleting)
			{
				// The index is taken before Remove, because IndexOf returns -1 afterwards and
				// ItemDeleted must report the position the row had.
				int deletingOrderIndex = IndexOf(sourceGridOrder);
				Remove(sourceGridOrder);
				OnListChanged(ListChangedType.ItemDeleted, deletingOrderIndex);
			}
		}

		#region update from Terminals

		private void UpdateAllSourceOrders(List<FC2TerminalOrders> terminalOrderses)
		{
			foreach (FC2TerminalOrders sourceOrders in terminalOrderses)
			{
				if (sourceOrders.IsSource)
				{
					UpdateSourceOrders(sourceOrders);
				}
			}
		}

		private void UpdateAllReceiverOrders(List<FC2TerminalOrders> terminalOrderses)
		{
			foreach (FC2TerminalOrders receiverOrders in terminalOrderses)
			{
				if (!receiverOrders.IsSource)
				{
					UpdateReceiverOrders(receiverOrders);
				}
			}
		}

		/// <summary>
		/// Update receiver's parent.
		/// </summary>
		private void UpdateReceiverOrders(FC2TerminalOrders receiverOrders)
		{
			foreach (Order receiverOrder in receiverOrders)
			{
				// Builds the grid form of the terminal order, tagged with the receiver's terminal
				// hash, so it can be compared with or stored under a source row.
				ReceiverGridOrder gridRecieverOrder = GridOrderBase.GetGridOrder<ReceiverGridOrder>(receiverOrder, receiverOrders.TerminalHash);

				// The parent is the linked source row whose FirstParentTicket equals the receiver
				// order's MagicNumber; for example, a receiver order with MagicNumber 1001
				// attaches under the source row with FirstParentTicket 1001. If no such row
				// exists, the receiver order is skipped.
				SourceGridOrder sourceOrderToUpdate = GetAppropriateSourceOrders(receiverOrders.TerminalHash).Find(
					delegate(SourceGridOrder currentSourceOrder)
						{
							return currentSourceOrder.FirstParentTicket == receiverOrder.MagicNumber;
						});
				if (sourceOrderToUpdate != null)
				{
					// Within the parent, children are matched by ticket: an unknown ticket adds a
					// child, and a known one has its fields refreshed.
					ReceiverGridOrder orderToUpdate = sourceOrderToUpdate.ReceiverOrders.Find(
						receiverInSource => receiverInSource.Ticket == gridRecieverOrder.Ticket);
					if (orderToUpdate == null)
					{
						AddNewReceiverOrder(gridRecieverOrder, sourceOrderToUpdate);
						OnListChanged(ListChangedType.ItemChanged, IndexOf(sourceOrderToUpdate));
					}
					else
					{
						UpdateExistingOrder(orderToUpdate, gridRecieverOrder);
						OnListChanged(ListChangedType.ItemChanged, IndexOf(sourceOrderToUpdate));
					}
                    
				}
			}
		}

		private void AddNewReceiverOrder(ReceiverGridOrder gridRecieverOrder, SourceGridOrder parentSourceOrder)
		{
			parentSourceOrder.ReceiverOrders.Add(gridRecieverOrder);
		}

		/// <summary>
		/// search sources for all grid sourceOrder;
		/// </summary>
		/// <param name="receiverTerminalHash">receiver's hash, which orders we are opening</param>
		/// <returns>all appropriate sources for non-synchronized orders hes receiver(as Terminal hash)</returns>
		private List<SourceGridOrder> GetAppropriateSourceOrders(string receiverTerminalHash)
		{
			// The scheme supplies the source terminal hashes for this receiver, and FindAll keeps
			// only the rows that come from those terminals.
			List<string> appropriateSourceTerminals = SchemeManager.Instance.GetSourcesForReceiver(receiverTerminalHash);

			return FindAll(currentGridOrder => appropriateSourceTerminals.Contains(currentGridOrder.TerminalHash));
		}

		/// <summary>
		/// Update for sources(FC2) orders
		/// </summary>
		/// <param name="sourceOrders">sourceOrders</param>
		private void UpdateSourceOrders(FC2TerminalOrders sourceOrders)
		{
			foreach (Order order in sourceOrders)
			{
				SourceGridOrder gridSourceOrder = GridOrderBase.GetGridOrder<SourceGridOrder>(order, sourceOrders.TerminalHash);
				// The match uses FirstParentTicket and whether the row's terminal is a source, not
				// this terminal's hash. So a row from any source terminal with the same
				// FirstParentTicket is refreshed instead of a new row being added.
				SourceGridOrder preExistingOrder = Find(g => g.FirstParentTicket == gridSourceOrder.FirstParentTicket && SchemeManager.Instance.IsSource(g.TerminalHash));

				if (preExistingOrder == null)
				{
					AddNewSourceOrder(gridSourceOrder);
					// After Add the new row is last, so IndexOf gives Count - 1.
					OnListChanged(ListChangedType.ItemAdded, IndexOf(gridSourceOrder));
				}
				else
				{
					UpdateExistingOrder(preExistingOrder, gridSourceOrder);
					OnListChanged(ListChangedType.ItemChanged, IndexOf(preExistingOrder));
				}
			}
		}

		/// <summary>
		/// Update existing order on grid from terminal.
		/// </summary>
		private void UpdateExistingOrder(GridOrderBase existingOrder, GridOrderBase orderFromTerminal)
		{
			existingOrder.CurrentMarketPrice = orderFromTerminal.CurrentMarketPrice;
			existingOrder.StopLoss = orderFromTerminal.StopLoss;
			existingOrder.TakeProfit = orderFromTerminal.TakeProfit;
			existingOrder.Entry = orderFromTerminal.Entry;
			existingOrder.CurrentProfit = orderFromTerminal.CurrentProfit;
			existingOrder.Comment = orderFromTerminal.Comment;

			// The ticket is overwritten as well, so a source row matched by FirstParentTicket
			// takes the ticket from the latest snapshot.
			existingOrder.Ticket = orderFromTerminal.Ticket;
			existingOrder.OpenTime = orderFromTerminal.OpenTime;
			existingOrder.ExpirationDate = orderFromTerminal.ExpirationDate;
			existingOrder.Lot = orderFromTerminal.Lot;
			existingOrder.Operation = orderFromTerminal.Operation;
			existingOrder.Swap = orderFromTerminal.Swap;
			existingOrder.Commission = orderFromTerminal.Commission;
		}

		/// <summary>
		/// Add new order.
		/// - Order from source
		/// </summary>
		/// <param name="newGridOrder">order to add</param>
		private void AddNewSourceOrder(SourceGridOrder newGridOrder)
		{
			Add(newGridOrder);
		}
		#endregion
	}
}
