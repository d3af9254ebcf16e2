/*
 * Pairs a terminal hash with three TextBox controls: one shows the hash, and two start empty for
 * opened and history orders. The parameterless constructor is private, so every instance is built
 * with a hash. TerminalHash has a public setter, but changing it does not update the first
 * TextBox, whose Text is copied once.
 */
using System.Windows.Forms;

namespace ForexTradeCopier2.Mt4Communicate
{
    class TerminalCommunicateInfo
    {
        private TerminalCommunicateInfo()
        {
        }

        public TerminalCommunicateInfo(string terminalHash)
        {
            TerminalHash = terminalHash;
            _textBoxWithTerminalHash = new TextBox(){ Text = terminalHash};
            _textBoxWithTerminalOpenedOpenedOrders = new TextBox();
            _textBoxWithTerminalHistoryOrders = new TextBox();            
        }

        public string TerminalHash { get; set; }


        private TextBox _textBoxWithTerminalHash;
        public TextBox TextBoxWithTerminalHash
        {
            get { return _textBoxWithTerminalHash; }
        }

        private TextBox _textBoxWithTerminalOpenedOpenedOrders;
        public TextBox TextBoxWithTerminalOpenedOrders
        {
            get { return _textBoxWithTerminalOpenedOpenedOrders; }
        }

        private TextBox _textBoxWithTerminalHistoryOrders;
        public TextBox TextBoxWithTerminalHistoryOrders
        {
            get { return _textBoxWithTerminalHistoryOrders; }
        }

    }
}
