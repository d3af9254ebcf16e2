/*
 * Passes each order list the terminal connection raises on to this class's matching event, unless
 * Locked. It also keeps the connection's terminals equal to the scheme's: setting MtConnect wires
 * the relays, subscribes to scheme changes and connects the current terminals at once.
 */
using System.Collections.Generic;
using System.Linq;
using ForexTradeCopier2.OrdersManagement;
using VisualConfigurator.Managers;

namespace ForexTradeCopier2.Mt4Communicate
{
	/// <summary>
	/// Relays the terminal connection's order lists to the grids while unlocked, and keeps the
	/// connection listening to the terminals of the copying scheme.
	/// </summary>
	public class OrdersManager
	{
		public delegate void OrdersListChangedDelegate(List<FC2TerminalOrders> updatedOrders);

		public event OrdersListChangedDelegate OpenOrdersListChanged;
		public event OrdersListChangedDelegate HistoryOrdersListChanged;

		private static OrdersManager instance;
		private IMtConnect mtConnect;

		public static OrdersManager Instance
		{
			get { return instance ?? (instance = new OrdersManager()); }
		}

		/// <summary>
		/// While true, lists arriving from the connection are dropped, not held back for later.
		/// </summary>
		public bool Locked { get; set; }

		public IMtConnect MtConnect
		{
			set
			{
				mtConnect = value;
				mtConnect.OpenOrdersListChanged += orders => Relay(OpenOrdersListChanged, orders);
				mtConnect.HistoryOrdersListChanged += orders => Relay(HistoryOrdersListChanged, orders);
				SchemeManager.Instance.TerminalsListChanged += ConnectSchemeTerminals;
				ConnectSchemeTerminals();
			}
		}

		private void Relay(OrdersListChangedDelegate handler, List<FC2TerminalOrders> orders)
		{
			if (!Locked && handler != null)
				handler(orders);
		}

		private void ConnectSchemeTerminals()
		{
			// Clearing first drops terminals that left the scheme; adding alone would skip
			// terminals already known and keep stale ones.
			mtConnect.RemoveAllTerminals();
			mtConnect.AddTerminals(SchemeManager.Instance.GetAllTerminalHashes().ToArray());
		}
	}
}
