using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ForexTradeCopier2.OrdersManagement;
using NorraLio.Lib;
using OrdersEngine;

namespace ForexTradeCopier2.Mt4Communicate
{
	/// <summary>
	/// The hidden window the terminals' experts talk to. Each terminal of the scheme has three text
	/// boxes here: one holding its hash, by which the expert finds the others, and two into which
	/// the expert writes its open and its history orders, one order record a line.
	/// </summary>
	public class ForexCopierMt4CommunicatorForm : Form, IMtConnect
	{
		private readonly Dictionary<string, TerminalCommunicateInfo> terminals = new Dictionary<string, TerminalCommunicateInfo>();
		private readonly FlowLayoutPanel boxes = new FlowLayoutPanel { Dock = DockStyle.Fill };

		public event OrdersListChangedDelegate OpenOrdersListChanged;
		public event OrdersListChangedDelegate HistoryOrdersListChanged;

		public ForexCopierMt4CommunicatorForm()
		{
			Text = "ForexCopierMt4Communicator";
			ShowInTaskbar = false;
			Controls.Add(boxes);
		}

		public void AddTerminal(string terminalHash)
		{
			if (terminals.ContainsKey(terminalHash))
				return;
			var info = new TerminalCommunicateInfo(terminalHash);
			info.TextBoxWithTerminalOpenedOrders.TextChanged += (sender, e) => RaiseOrdersListChanged(OpenOrdersListChanged, t => t.TextBoxWithTerminalOpenedOrders);
			info.TextBoxWithTerminalHistoryOrders.TextChanged += (sender, e) => RaiseOrdersListChanged(HistoryOrdersListChanged, t => t.TextBoxWithTerminalHistoryOrders);
			boxes.Controls.AddRange(new Control[] { info.TextBoxWithTerminalHash, info.TextBoxWithTerminalOpenedOrders, info.TextBoxWithTerminalHistoryOrders });
			terminals.Add(terminalHash, info);
		}

		public void AddTerminals(params string[] terminalHashes)
		{
			foreach (string terminalHash in terminalHashes)
				AddTerminal(terminalHash);
		}

		public void RemoveTerminal(string terminalHash)
		{
			TerminalCommunicateInfo info;
			if (!terminals.TryGetValue(terminalHash, out info))
				return;
			terminals.Remove(terminalHash);
			foreach (TextBox box in new[] { info.TextBoxWithTerminalHash, info.TextBoxWithTerminalOpenedOrders, info.TextBoxWithTerminalHistoryOrders })
				box.Dispose();
		}

		public void RemoveTerminals(params string[] terminalHashes)
		{
			foreach (string terminalHash in terminalHashes)
				RemoveTerminal(terminalHash);
		}

		public void RemoveAllTerminals()
		{
			RemoveTerminals(new List<string>(terminals.Keys).ToArray());
		}

		/// <summary>
		/// Hands on the orders of every terminal, each terminal's list read from its box. A line
		/// that is not an order record is logged and left out.
		/// </summary>
		private void RaiseOrdersListChanged(OrdersListChangedDelegate handler, Func<TerminalCommunicateInfo, TextBox> ordersBox)
		{
			if (handler == null)
				return;
			var ordersOfTerminals = new List<FC2TerminalOrders>();
			foreach (TerminalCommunicateInfo info in terminals.Values)
			{
				var orders = new FC2TerminalOrders { TerminalHash = info.TerminalHash };
				foreach (string line in ordersBox(info).Lines)
				{
					if (line.Trim().Length == 0)
						continue;
					try
					{
						orders.Add(new Order(line));
					}
					catch (Exception e)
					{
						Logger.Instance.LogException(e, "Not an order record: " + line);
					}
				}
				ordersOfTerminals.Add(orders);
			}
			handler(ordersOfTerminals);
		}
	}
}
