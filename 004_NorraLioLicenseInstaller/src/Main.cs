/*
 * Runs the license-installer window. On load it shows the hardware ID, fills the folder list with
 * MetaTrader paths from the last saved scheme, and shows or hides the Demo button from config. On
 * the key tab the trimmed key is checked and then installed into each listed folder, unless a
 * MetaTrader terminal is running. On the request tab, name, email and order number are validated
 * and a key-request email is sent asynchronously, with the outcome reported by the sender's
 * events. Error marks set by validation are cleared whenever any of the three required boxes
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.LocalizableControls;
using NorraLio.Lib.Localizator;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.LicenseInstaller.ACWebServiceRef;
using VisualConfigurator;

namespace NorraLio.LicenseInstaller {
	public partial class Main : Form {
		private const string errorKeyMessage = "Sorry I was not able to retrieve the key from server, please request it manually thru the “I need to request my key fow”";
		public Main() {
			InitializeComponent();
		}
		/// <summary>
		/// InitializeComponent must run first because ShowRegKey writes to txtRegKey; a successful
		/// response fills the key box, and its TextChanged handler then enables Register.
		/// </summary>
		public Main(RegKeyResponse RegKeyResponse) {
			InitializeComponent();
			ShowRegKey(RegKeyResponse);
		}
		private void OnMainLoad(object sender, EventArgs e) {
			txtHardwareId.Text = LicenseInstaller.GetHardwareID();
			PopulateWithInstalledInstances();
			btnEvaluate.Visible = AllowDemoMode();
		}

        /// <summary>
        /// A missing setting allows demo mode. A present value goes through bool.Parse, so anything
        /// other than true or false (any case) throws during load. Only btnEvaluate is affected;
        /// btnEvaluate2 on the request tab is not touched here.
        /// </summary>
        private bool AllowDemoMode()
        {
            if (ConfigurationManager.AppSettings["allowDemoMode"] != null)
            {
               return bool.Parse(ConfigurationManager.AppSettings["allowDemoMode"]);
            }
            return true;
        }

		/// <summary>
		/// When checked, the order box gets the checkbox's own localized text, so ValidateInputs'
		/// non-empty check passes; read-only stops the user editing it. Unchecking clears the box.
		/// </summary>
		private void OnDontRememberCheckedChanged(object sender, EventArgs e) {
			txtOrderNo.Text = chkDontRemember.Checked ? chkDontRemember.Text : string.Empty;
			txtOrderNo.ReadOnly = chkDontRemember.Checked;
		}
		/// <summary>
		/// Shared by the name, email and order boxes. It clears all three marks because
		/// ValidateInputs stops at its first failure, and the user may be fixing any of them.
		/// </summary>
		private void OnTextChanged(object sender, EventArgs e) {
			errorProvider.SetError(txtName, string.Empty);
			errorProvider.SetError(txtEmail, string.Empty);
			errorProvider.SetError(txtOrderNo, string.Empty);
		}
		/// <summary>
		/// Both Demo buttons share this handler: it shows the notice modally and then closes the
		/// form, which ends the application through Main_FormClosing.
		/// </summary>
		private void OnBtnEvaluateClick(object sender, EventArgs e) {
			string message = Localizator.Instance.GetPhrase(-1, "Note that some orders will not be copied in Demo Mode. Please see details below:\r\n\r\n- BUY orders are NOT copied in Demo Mode\r\n- SELL Stop orders are NOT copied in Demo Mode\r\n- Sell Limit orders are NOT copied in Demo Mode\r\n\r\nThese orders are supported only in paid version of a program.\r\nOther types of orders will be copied like in paid version");
			string caption = Localizator.Instance.GetPhrase(-1, "Demo Mode notice");
			new MagicMB(message, caption, MessageType.Info, -1, false).ShowDialog();
			Close();
		}
		private void OnBtnPasteClick(object sender, EventArgs e) {
			txtRegKey.Text = Clipboard.GetText();
		}
		/// <summary>
		/// A whitespace-only key still enables the button; trimming happens only in
		/// OnBtnRegisterClick.
		/// </summary>
		private void OnRegKeyTextChanged(object sender, EventArgs e) {
			btnRegister.Enabled = !String.IsNullOrEmpty(txtRegKey.Text);
		}
		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			linkRegisterInfo.LinkVisited = true;
			Utils.OpenLink("http://www.product-site.example/Help/Registration", e);
		}
		/// <summary>
		/// A folder is listed only if IsMetaTraderFolder accepts it; repeats are not checked, so
		/// the same folder can appear twice.
		/// </summary>
		private void OnBtnAddClick(object sender, EventArgs e) {
			if (folderBrowserDialog.ShowDialog() != DialogResult.OK) return;
			string mt4path = folderBrowserDialog.SelectedPath;
			if (Utils.IsMetaTraderFolder(mt4path))
				listBoxPaths.Items.Add(mt4path);
		}
		private void OnBtnRemoveClick(object sender, EventArgs e) {
			RemoveSelectedPath();
		}
		/// <summary>
		/// After removal the same index stays selected, so the next item takes the removed one's
		/// place; removing the last item wraps to index 0. Example: with 3 items, removing index 2
		/// leaves 2 items, 2 is not below 2, so index 0 is selected.
		/// </summary>
		private void RemoveSelectedPath() {
			int selIndex = listBoxPaths.SelectedIndex;
			if (selIndex >= 0) {
				listBoxPaths.Items.Remove(listBoxPaths.SelectedItem);
				if (listBoxPaths.Items.Count > 0) {
					if (selIndex < listBoxPaths.Items.Count)
						listBoxPaths.SelectedIndex = selIndex;
					else
						listBoxPaths.SelectedIndex = 0;
				}
			}
		}
		/// <summary>
		/// The key is trimmed once here, and that same string is used for both the check and the
		/// install.
		/// </summary>
		private void OnBtnRegisterClick(object sender, EventArgs e) {
			string regKey = txtRegKey.Text.Trim();
			if (IsRegKeyValid(regKey)) {
				PerformRegistration(regKey);
			}
		}

		private bool IsRegKeyValid(string regKey) {
			bool result = LicenseInstaller.CheckRegistrationKey(regKey, LIGlobals.LicenseType);
			if (!result) {
				MessageBox.Show("Registration key is invalid", "Error");
			}
			return result;
		}

		/// <summary>
		/// The early return happens before the try, so the finally does not run and Register stays
		/// disabled until the key text changes. Folders are installed in list order; the first
		/// exception stops the loop and leaves earlier folders installed. With an empty list, the
		/// success message still appears.
		/// </summary>
		private void PerformRegistration(string regKey) {
			btnRegister.Enabled = false;
			if (Utils.IsMetaTraderRunning()) {
				ShowWarningAboutMTRunning();
				return;
			}
			Cursor cur = Cursor.Current;
			Cursor = Cursors.WaitCursor;
			try {
				foreach (string mt4Folder in listBoxPaths.Items) {
					LicenseInstaller.Instance.InstallLicense(mt4Folder, regKey);
				}
				ShowRegistrationOkMessage();
			} catch (Exception ex) {
				ShowErrorMessage(ex.Message);
			} finally {
				Cursor = cur;
				btnRegister.Enabled = true;
			}
		}

		/// <summary>
		/// Handles Click events for SendRequest button, sends Key Request
		/// </summary>
		/// <param name="s">button object</param>
		/// <param name="e">event arguments</param>
		private void OnBtnSendRequestClick(object s, EventArgs e) {
			SendKeyRequest();
		}
		/// <summary>
		/// Sends key request with appropriate parameters
		/// </summary>
		private void SendKeyRequest() {
			// The handlers are attached before SendAsync so that no completion event is missed.
			// Each click creates a new sender.
			if (!ValidateInputs()) return;
			string clientEmail = txtEmail.Text;
			string clientName = txtName.Text;
			string regAddr = this.GetRequestBody(clientEmail, clientName);
			string subject = string.Format("Key request from {0}", clientName);
			string sourceEmail = LIGlobals.VendorEmail;
			EmailSender eSender = new EmailSender(clientEmail, sourceEmail, subject, regAddr);
			eSender.SendSucceed += new NorraLio.Lib.eSendSucceedHandler(eSender_SendSucceed);
			eSender.SendFailed += new eSendFailedHandler(eSender_SendFailed);
			eSender.SendProccesFailed += new eSendFailedHandler(eSender_SendProccesFailed);
			eSender.SendAsync();
		}

		/// <summary>
		/// The fields fill placeholders {0}–{6} in order; the order number goes into memo, and
		/// price is fixed at 1. A blank answer to the how-did-you-know field becomes "SKIPPED", so
		/// that line is never empty.
		/// </summary>
		private string GetRequestBody(string clientEmail, string clientName) {
			string hardwareId = txtHardwareId.Text;
			string orderNo = txtOrderNo.Text;
			string licenseType = LIGlobals.LicenseType;
			string msg = txtMessage.Text;
			string howDidYouKnow = txtHowDidYouKnow.Text;
			if (string.IsNullOrEmpty(howDidYouKnow)) howDidYouKnow = "SKIPPED";
			const string body = @"name = {0}
id = {1}
email = {2}
price = 1
memo = {3}
licencetype = {4}
affiliate =
_ _ _ _Forex Copier _ _ _ _ 
Message:
{5}
How did you know about us:
{6}";
			return string.Format(body, clientName, hardwareId, clientEmail, orderNo, licenseType, msg, howDidYouKnow);
		}

		void OnSendCompleted(object sender, AsyncCompletedEventArgs args) {
			btnSendRequest.Enabled = true;
		}

		private void PopulateWithInstalledInstances() {
			// A null ExpertData list from the scheme is treated as empty; each MtPath is added
			// as-is, with no folder check or de-duplication.
			List<VisualConfigurator.SerializeData.ExpertData> data = Config.Instance.LoadData(VisualConfiguratorConstants.LastSchemeFile).ExpertData ?? new List<VisualConfigurator.SerializeData.ExpertData>();
			foreach (VisualConfigurator.SerializeData.ExpertData d in data) {
				listBoxPaths.Items.Add(d.MtPath);
			}
		}
		/// <summary>
		/// Displays tooltips when error is found
		/// </summary>
		/// <param name="control">control with tooltip</param>
		/// <param name="errorText">error text</param>
		private void SetError(Control control, string errorText) {
			errorProvider.SetError(control, errorText);
		}
		/// <summary>
		/// Validated text input in Client inforation Controls
		/// </summary>
		/// <returns>boolean value - true if information valid</returns>
		private bool ValidateInputs() {
			if (String.IsNullOrEmpty(txtName.Text)) {
				SetError(txtName, "Please enter your name");
				return false;
			}
			if (String.IsNullOrEmpty(txtEmail.Text)) {
				SetError(txtEmail, "Please enter your email");
				return false;
			}
			if (!EmailSender.IsValidEmail(txtEmail.Text)) {
				SetError(txtEmail, "Invalid email address");
				return false;
			}
			if (String.IsNullOrEmpty(txtOrderNo.Text)) {
				SetError(txtOrderNo, "Enter paypal order number");
				return false;
			}
			return true;
		}
		private void ShowRegKey(RegKeyResponse regKeyResponse) {
			if (regKeyResponse.IsSuccessful)
				txtRegKey.Text = regKeyResponse.RegKey;
			else {
				MessageBox.Show(errorKeyMessage);
			}
		}
		private void listBoxPaths_KeyDown(object sender, KeyEventArgs e) {
			// Delete does the same as the minus button.
			if (e.KeyData == Keys.Delete) {
				RemoveSelectedPath();
			}
		}
		private void Main_FormClosing(object sender, FormClosingEventArgs e) {
			// Closing this window ends the whole application, including the close that follows the
			// Demo notice.
			Application.Exit();
		}
		private void ShowWarningAboutMTRunning() {
			new MagicMB("Please close all MetaTrader terminals and press Register again.", "", MessageType.Warning, -1, false).ShowDialog();
		}
		private void ShowRegistrationOkMessage() {
			new MagicMB("The registration key was installed into the listed MetaTrader folders.", "", MessageType.Success, -1, false).ShowDialog();
		}
		private void ShowErrorMessage(string message) {
			new MagicMB(message, "Error", MessageType.Error, -1, false).ShowDialog();
		}
		private void eSender_SendSucceed(object sender, AsyncCompletedEventArgs e) {
			new MagicMB("Your key request was sent. The key will be mailed to you.", "", MessageType.Success, -1, false).ShowDialog();
		}
		private void eSender_SendFailed(object sender, AsyncCompletedEventArgs e) {
			// e.Error's message is included so the user sees the cause; the vendor address is
			// given as a manual fallback.
			ShowErrorMessage("Your key request could not be sent (" + e.Error.Message + "). Please email it to " + LIGlobals.VendorEmail + ".");
		}
		private void eSender_SendProccesFailed(object sender, AsyncCompletedEventArgs e) {
			// Failures in the send process are reported exactly like send failures.
			eSender_SendFailed(sender, e);
		}
	}
}
