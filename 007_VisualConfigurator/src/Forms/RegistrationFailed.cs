/*
 * Shows the registration-failed dialog: it builds a localized support message from the server
 * response and the user's details, and lets the user copy that message or the contact text to the
 * clipboard. The public constructor stores its arguments and then fills the message box from
 * GetMailText, which reads those fields, so they must be set first. Each copy button puts its text
 * box's BaseText on the clipboard. Load sets the title again with a different phrase ID.
 */
using System;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;

namespace VisualConfigurator.Forms
{
	public partial class RegistrationFailed : System.Windows.Forms.Metro.Form
	{
		/// <summary>
		/// Private, so other code must use the overload that takes the registration details;
		/// _response stays null here, so GetMailText would fail on such an instance.
		/// </summary>
		private RegistrationFailed()
		{
			InitializeComponent();

			Text = Localizator.Instance.GetPhrase(94, "Registration failed");
		}

		private readonly string _name;
		private readonly string _email;
		private readonly string _key;
		private readonly string _hid;
		
		private readonly NorraLio.Lib.KeyResponse _response;
		
		public RegistrationFailed(NorraLio.Lib.KeyResponse response, string name, string email, string key, string hid)
		{
			InitializeComponent();
			Text = Localizator.Instance.GetPhrase(94, "Registration failed");
			_name=name;
			_email=email;
			_key=key;
			_hid=hid;
			_response=response;

			ltbRegKey.BaseText = GetMailText();
			ltbRegKey.DefaultValue = GetMailText();
		}
		
		private  string GetMailText()
		{
			string hello=Localizator.Instance.GetPhrase(242, "Hello Forex Copier Team,");
			string text1 =Localizator.Instance.GetPhrase(243, "I was not able to register the program automatically.");
			string text2 =Localizator.Instance.GetPhrase(244, "Please help,");
			string text3 =Localizator.Instance.GetPhrase(245, "My HardwareID is:");
			string text4 =Localizator.Instance.GetPhrase(246, "My Master key is:");
			string error =Localizator.Instance.GetPhrase(1015, "Error");
			string thanks =Localizator.Instance.GetPhrase(248, "Thank you.");
			
			// Slot {0} is the newline, {1} to {5} are hid, key, response message, name and email,
			// and {6} to {12} are the phrases; the result is the greeting, a blank line, the
			// request lines, the ID and key lines, the error line, a blank line, the thanks, then
			// name and email.
			return string.Format(
				"{6},{0}{0} {7}{0}{8}{0}{9} {1}{0}{10} {2}{0}{11}: {3}{0}{0}{12}.{0}{4}{0}{5}",
				Environment.NewLine, _hid, _key, _response.Message, _name, _email, hello, text1, text2, text3, text4,
				error, thanks);
		}
		
		private void lbtnCopyRegKey_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(ltbRegKey.BaseText);
		}

		private void lbtnCopyHid_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(ltbHid.BaseText);
		}

		private void RegistrationFailed_Load(object sender, EventArgs e)
		{
			Text = Localizator.Instance.GetPhrase(380, "Registration failed");
		}
	}
}
