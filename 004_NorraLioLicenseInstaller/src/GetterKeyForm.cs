/*
 * Fetches a registration key from a web service on a worker thread, while the UI thread polls for
 * the result and then passes it to the Main form. Showing the form starts a request with a
 * 15-second limit, and the button repeats it with 10 seconds. GetKey stores its result in
 * responseRegkey, which the polling loop watches. A timeout or an exception becomes an
 * unsuccessful response with a message.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NorraLio.LicenseInstaller.ACWebServiceRef;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using System.Configuration;


namespace NorraLio.LicenseInstaller
{
	public partial class GetterKeyForm : Form
	{
		public enum KeyTypeEnum
		{
			Pro = 1,
			Multiaccount = 2,
			FXInfinity = 3,
			EOLE = 4,
			EOLEMulti = 5,
			YFM = 6,
			WET = 7
		}

		/// <summary>
		/// Written by the worker thread and read by the polling loop; null means no answer yet.
		/// </summary>
		private RegKeyResponse responseRegkey = null;
		ACWebService serviceClient = new ACWebService();
		/// <summary>
		/// Makes the first request send fixed test data and discard its result.
		/// </summary>
		private bool getTestKey = true;
		bool exit = false;

		public GetterKeyForm()
		{
			InitializeComponent();
			ShowWaitMessageIfProcessed(false);
		}

		/// <summary>
		/// Changes the height by 10 pixels each call, so paired true/false calls restore the
		/// original size.
		/// </summary>
		private void ShowWaitMessageIfProcessed(bool isProcessed)
		{
			if (isProcessed)
				this.Height += 10;
			else
				this.Height -= 10;

			btnGetRegistrationKey.Visible = !isProcessed;
			btnCancel.Visible = !isProcessed;
			lbWait.Visible = isProcessed;
			progressBar1.Visible = isProcessed;
		}

		private void ShowMainForm(RegKeyResponse regKeyResponse)
		{
			this.Visible = false;
			Main formMain = new Main(regKeyResponse);
			formMain.Show();
		}

		private RegKeyResponse GetKeyFromService(string hardwareId, string name, string email, string licenseType)
		{
			RegKeyResponse resp = null;
			try
			{
				if (getTestKey)
				{
					getTestKey = false;
					serviceClient.GetKey("B234AC423", "testFirstName", "testLastName", "test@mail.ru", "yfm");
				}
				else
					resp = serviceClient.GetKey(hardwareId, name, "MyLastName", email, licenseType);
			}
			catch (Exception exc)
			{
				// Any service failure becomes an unsuccessful response carrying the exception
				// text.
				resp = new RegKeyResponse();
				resp.IsSuccessful = false;
				resp.Message = exc.Message;
			}
			return resp;
		}

		private void StartGettingKeyThread(int pauseInSec = 10)
		{
			Thread t = new Thread(GetKey);
			t.Start();
			// Counts 100 ms polls, not milliseconds: pauseInSec 15 gives 150 polls, about 15
			// seconds.
			int millisecondsRemained = 10 * pauseInSec;
			while (responseRegkey == null && millisecondsRemained > 0 && !exit)
			{
				// Keeps the form responsive so FormClosing can set exit during the wait.
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
				millisecondsRemained -= 1;
			}

			if (millisecondsRemained < 1)
			{
				t.Abort();
				responseRegkey = new RegKeyResponse();
				responseRegkey.IsSuccessful = false;
				responseRegkey.Message = Localizator.Instance.GetPhrase(GetterRegistrationKeyFormExpr.CannotGetKeyFromService, "Can`t get key from service");
			}
		}

		private void GetKey()
		{
			responseRegkey = GetKeyFromService(LicenseInstaller.GetHardwareID(), tbName.Text, tbEmail.Text, GetLicenseTypeCode());
		}

		private string GetLicenseTypeCode()
		{
			// Falls back to "yfm" when appSettings has no licenseType key.
			string v = ConfigurationManager.AppSettings["licenseType"];
			if (v != null)
			{
				return v;
			}
			return "yfm";
		}

		private string GetLicenseTypeCode(KeyTypeEnum keyTypeEnum)
		{
			switch (keyTypeEnum)
			{
				case KeyTypeEnum.Pro:
					return "s";
				case KeyTypeEnum.Multiaccount:
					return "m";
				case KeyTypeEnum.FXInfinity:
					return "infs";
				case KeyTypeEnum.EOLE:
					return "eoles";
				case KeyTypeEnum.EOLEMulti:
					return "eolem";
				case KeyTypeEnum.YFM:
					return "yfm";
				case KeyTypeEnum.WET:
					return "winets";
				default:
					throw new ArgumentOutOfRangeException("License type is not supported");
			}
		}

		private void btnGetRegistrationKey_Click(object sender, EventArgs e)
		{
			responseRegkey = null;
			ShowWaitMessageIfProcessed(true);
			StartGettingKeyThread();
			ShowWaitMessageIfProcessed(false);

			if (responseRegkey.IsSuccessful)
				ShowMainForm(responseRegkey);
			else
			{
				// At width 85 the button ends at x 175, left of Cancel at x 183, so both fit.
				btnGetRegistrationKey.Width = 85;
				btnGetRegistrationKey.Text = "Retry";
				btnCancel.Visible = true;			
			}
		}

		private void GetterKeyForm_Shown(object sender, EventArgs e)
		{
			// The constructor's ShowWaitMessageIfProcessed(false) left Cancel visible.
			btnCancel.Visible = false;
			StartGettingKeyThread(15);
		}

		private void GetterKeyForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			exit = true;
			Application.ExitThread();
		}

		/// <summary>
		/// Opens Main with the stored response without retrying.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			ShowMainForm(responseRegkey);
		}
	}
}
