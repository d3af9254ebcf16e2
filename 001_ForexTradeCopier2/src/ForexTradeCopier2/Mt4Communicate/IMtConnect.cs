/*
 * Contract for a connector that keeps a set of terminals, identified by hash, and raises events
 * carrying order lists for open and history orders. The delegate receives one FC2TerminalOrders
 * entry per terminal.
 */
using System.Collections.Generic;
using ForexTradeCopier2.OrdersManagement;

namespace ForexTradeCopier2.Mt4Communicate
{
	public interface IMtConnect
	{
		event OrdersListChangedDelegate OpenOrdersListChanged;
		event OrdersListChangedDelegate HistoryOrdersListChanged;
		void AddTerminal(string terminalHash);
		void AddTerminals(params string[] terminalHashes);

		void RemoveTerminal(string terminalHash);
		void RemoveTerminals(params string[] terminalHashes);

		void RemoveAllTerminals();
	}

	public delegate void OrdersListChangedDelegate(List<FC2TerminalOrders> updatedOrders);
	
}
