/*
 * Shows a symbol name in a text box with a small remove icon. Clicking the icon raises
 * RemoveCommandInvoked with this control as sender, and the control never removes itself.
 */
using System.ComponentModel;
using System.Windows.Forms;

using NorraLio.Controls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls {
	public partial class SymbolNameControl : UserControl {
		public SymbolNameControl() {
			InitializeComponent();
		}
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue("")]
		public string Text {
			get { return this.tbSymbolName.Text; }
			set { this.tbSymbolName.Text = value; }
		}

		public EventWithSender RemoveCommandInvoked;
		private void InvokeRemoveCommand() {
			// Copying the delegate to a local first means a handler detached between the null
			// check and the call cannot cause a null call.
			EventWithSender evt = this.RemoveCommandInvoked;
			if (evt != null) {
				evt(this);
			}
		}

		private void pbRemove_Click(object sender, System.EventArgs e) {
			this.InvokeRemoveCommand();
		}
	}
}
