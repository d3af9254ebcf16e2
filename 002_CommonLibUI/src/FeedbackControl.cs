/*
 * Collects a name, email and message, or a skip, and mails them as a plain-text feedback report to
 * each address in the recipient list. The constructor starts a background thread that downloads a
 * web page and pulls the user's IP and country out of it into shared fields. The send path waits
 * briefly for those fields before reading them. On load, a one-second timer counts down the skip
 * delay and keeps the Skip button disabled until the count reaches zero. A send from either button
 * builds the report, mails it and raises MessageSent, after which further sends are ignored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using NorraLio.Lib.LocalizableControls;

namespace CommonLib.UI
{
	/// <summary>
	///  Form for Feedback
	/// </summary>
	public class FeedbackControl : UserControl
	{
		public string HeaderProductName { set => _headerProductName = value; }
		private Thread threadForGettingUserIp;
		/// <summary>
		/// Both fields hold the placeholder "Uknown" until the background lookup replaces them, and
		/// SendMessage compares against this exact text to tell whether the lookup has finished.
		/// </summary>
		private string ip = "Uknown";
		private string country = "Uknown";
		/// <summary>
		/// Seconds the Skip button stays disabled; TimerTick counts this field down in place, one
		/// per tick.
		/// </summary>
		private int skipInSec = 25;
		private List<string> _ourEmails = new List<string> { "support@feedback-desk.example" };
		private string _fromEmail = "feedback-sender@feedback-desk.example";
		private UserInfo _userInfo;
		private string _additionalInfo = "";
		private string _headerProductName = "ForexSpeedUp";
		private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };
		private bool _wasMailSent = false;
		private IContainer components = null;

		public LocalizableButton btnSend;
		public LocalizableLabel lbHowDoYouKnow;
		public TextBox tbMessage;
		public LocalizableButton btnSkip;
		public TextBox tbName;
		public LocalizableLabel lbName;
		public LocalizableLabel lbMessage;
		public LocalizableLabel lbEmail;
		public TextBox tbEmail;

		public FeedbackControl()
		{
			InitializeComponent();
			// The lookup starts at construction, so it can run for the whole time the control is
			// shown before a send needs its values.
			StartGetIpThread();
		}

		private void StartGetIpThread()
		{
			this.threadForGettingUserIp = new Thread(GetUserIpAndCountry);
			this.threadForGettingUserIp.Start();
		}

		public List<string> OurEmails
		{
			get => _ourEmails;
			set => _ourEmails = value;
		}

		public string FromEmail
		{
			get => _fromEmail;
			set => _fromEmail = value;
		}

		public int SkipInSec { set => skipInSec = value; }

		private string SkipButtonName
		{
			get => Localizator.Instance.GetPhrase(FeedbackPageExpr.Skip, "Skip");
		}

		public string AdditionalInfo { set => _additionalInfo = value; }

		public UserInfo UserInfo
		{
			get => _userInfo;
			set => _userInfo = value;
		}

		/// <summary>
		/// Runs on the background thread. Any network or parse failure is swallowed and leaves the
		/// placeholders, while a page with no match sets the field to an empty string.
		/// </summary>
		private void GetUserIpAndCountry()
		{
			try
			{
				// First we'll need a requests instance:
				WebRequest myRequest = WebRequest.Create("http://whatismycountry.com/");
				// Returned response are in HTML (garbage we'll have to clean-up)
				myRequest.ContentType = "text/html";

				string result = "";
				using (Stream stream = myRequest.GetResponse().GetResponseStream())
				{
					result = new StreamReader(stream).ReadToEnd();
				}
				lock (ip)
				{
					ip = Regex.Match(result, @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}").Value;
				}
				lock (country)
				{
					// Takes the text between a self-closing tag inside an h3 and the closing h3,
					// then strips surrounding spaces and commas, so " Canada, " becomes "Canada".
					country = Regex.Match(result, @"(?<=(<h3(.*)/>))(.*)(?=(</h3>))").Value.Trim().Trim(',').Trim();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns true as soon as any of the three boxes holds text; the Skip button uses this to
		/// turn a skip into a real send.
		/// </summary>
		public bool IsFilledData()
		{
			if (!string.IsNullOrEmpty(tbEmail.Text))
				return true;
			if (!string.IsNullOrEmpty(tbMessage.Text))
				return true;
			if (!string.IsNullOrEmpty(tbName.Text))
				return true;
			return false;
		}

		public bool WasMailSent
		{
			get
			{
				return this._wasMailSent;
			}
			set
			{
				this._wasMailSent = value;
			}
		}

		/// <summary>
		/// Runs on the UI thread for the whole send, so the wait loop pumps messages with DoEvents.
		/// It returns at once if a previous send already completed.
		/// </summary>
		private void SendMessage(string message, string name = "", string email = "", bool isSkiped = false)
		{
			if (WasMailSent)
				return;
			SetWaitMode();
			try
			{
				// Waits at most 1500 ms in 100 ms steps (15 rounds) and stops early once either
				// the IP or the country has been set.
				int mSecToWait = 1500;
				while (ip == "Uknown" && country == "Uknown" && mSecToWait > 0)
				{
					mSecToWait -= 100;
					Thread.Sleep(100);
					Application.DoEvents();
				}
				var emailSender = new EmailSender();

				var newLine = Environment.NewLine;
				var os = Utils.GetOSName();
				var hardwareId = Utils.GetHardwareId();

				var msg = "";
				// When a UserInfo is set, its ToString lines replace the typed name and email in
				// the report.
				if (UserInfo != null)
				{
					msg = $"{UserInfo}{newLine}Message: {message}" +
										$"{newLine}ip: {ip}" +
										$"{newLine}Country: {country}" +
										$"{newLine}OS: {os}" +
										$"{newLine}HardwareId: {hardwareId}" +
										$"{newLine}Additional Info: {_additionalInfo}";
				}
				else
				{
					msg = $"Name: {name}{newLine}Email: {email}{newLine}Message: {message}" +
										$"{newLine}ip: {ip}" +
										$"{newLine}Country: {country}" +
										$"{newLine}OS: {os}" +
										$"{newLine}HardwareId: {hardwareId}" +
										$"{newLine}Additional Info: {_additionalInfo}";
				}

				var header = "";
				if (isSkiped)
					header = $"[[Skiped] {_headerProductName} Feedback] Info source";
				else
					header = $"[{_headerProductName} Feedback] Info source";

				// A typed address that passes ValidEmail becomes the sender. A skip passes no
				// email, so it is always sent from FromEmail.
				var emailFrom = _fromEmail;
				if (ValidEmail(email))
					emailFrom = email;
				// Sends one separate mail per recipient; an exception stops the remaining mails
				// and is swallowed by the catch below.
				foreach (var emailTo in _ourEmails)
					emailSender.SendEmail(emailFrom, emailTo, header, msg, null, -1, false);
			}
			catch
			{
			}
			// Runs whether or not sending threw, so MessageSent fires and WasMailSent becomes true
			// even after a failed send.
			DisableWaitMode();
			InvokeMessageSent();
		}

		private void DisableWaitMode()
		{
			this.btnSend.Enabled = true;
			this.btnSkip.Enabled = true;
		}

		private void SetWaitMode()
		{
			this.btnSend.Enabled = false;
			this.btnSkip.Enabled = false;
			btnSend.Text = "Please wait...";
		}

		private static bool ValidEmail(string email)
		{
			if (!string.IsNullOrEmpty(email))
			{
				return Regex.IsMatch(email, @"\.*@\.*.\.*");
			}

			return false;
		}

		private void BtnSendClick(object sender, EventArgs e)
		{
			// Stops the countdown so the Skip button is not re-enabled or relabelled during or
			// after the send.
			this.timer.Stop();
			this.SendMessage(this.tbMessage.Text, this.tbName.Text, this.tbEmail.Text);
		}

		public delegate void EmptyDelegate();
		public event EmptyDelegate MessageSent;
		public event EmptyDelegate SkipEnabled;

		public void InvokeSkipEnabled()
		{
			var handler = SkipEnabled;
			if (handler != null)
				handler();
		}

		protected void InvokeMessageSent()
		{
			WasMailSent = true;
			var handler = MessageSent;
			if (handler != null)
				handler();
		}

		private void btnSkip_Click(object sender, EventArgs e)
		{
			if (IsFilledData())
			{
				// Routes through the Send button's click so the timer is stopped and the typed
				// fields are used.
				this.btnSend.PerformClick();
			}
			else
			{
				SendMessage("Feedback is skiped", isSkiped: true);
			}
		}

		private void Feedback_Load(object sender, EventArgs e)
		{
			// Shows the full count before the first tick, for example "Skip[25]".
			btnSkip.BaseText = SkipButtonName + "[" + skipInSec + "]";
			StartSkipTimer();
		}

		private void StartSkipTimer()
		{
			this.timer.Tick += TimerTick;
			this.timer.Start();
		}

		/// <summary>
		/// Each tick shows the current count and then decrements it. Starting from 25, the label
		/// reads [25] down to [1] over 25 ticks. The 26th tick enables Skip, restores its plain
		/// label, stops the timer and raises SkipEnabled.
		/// </summary>
		private void TimerTick(object sender, EventArgs e)
		{
			if (this.skipInSec < 1)
			{
				btnSkip.Enabled = true;
				btnSkip.BaseText = SkipButtonName;
				this.timer.Stop();
				InvokeSkipEnabled();
				return;
			}
			btnSkip.Enabled = false;
			btnSkip.BaseText = SkipButtonName + "[" + this.skipInSec + "]";
			this.skipInSec--;
		}

		private void FeedbackControl_Disposed(object sender, EventArgs e)
		{
			StopThread();
		}

		/// <summary>
		/// Aborts the lookup if it is still running when the control is disposed.
		/// </summary>
		private void StopThread()
		{
			if (this.threadForGettingUserIp != null && this.threadForGettingUserIp.IsAlive)
				this.threadForGettingUserIp.Abort();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnSend = new LocalizableButton();
			this.lbHowDoYouKnow = new LocalizableLabel();
			this.tbMessage = new TextBox();
			this.btnSkip = new LocalizableButton();
			this.tbName = new TextBox();
			this.lbName = new LocalizableLabel();
			this.lbEmail = new LocalizableLabel();
			this.tbEmail = new TextBox();
			this.lbMessage = new LocalizableLabel();
			this.SuspendLayout();
			// 
			// btnSend
			// 
			this.btnSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnSend.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
			this.btnSend.Location = new Point(6, 158);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new Size(220, 31);
			this.btnSend.TabIndex = 3;
			this.btnSend.Text = "Send";
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new EventHandler(this.BtnSendClick);
			// 
			// lbHowDoYouKnow
			// 
			this.lbHowDoYouKnow.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
			this.lbHowDoYouKnow.Location = new Point(6, -1);
			this.lbHowDoYouKnow.Name = "lbHowDoYouKnow";
			this.lbHowDoYouKnow.Size = new Size(349, 29);
			this.lbHowDoYouKnow.TabIndex = 2;
			this.lbHowDoYouKnow.Text = "How did you know about us?";
			this.lbHowDoYouKnow.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// tbMessage
			// 
			this.tbMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.tbMessage.Location = new Point(6, 72);
			this.tbMessage.Multiline = true;
			this.tbMessage.Name = "tbMessage";
			this.tbMessage.Size = new Size(349, 80);
			this.tbMessage.TabIndex = 2;
			// 
			// btnSkip
			// 
			this.btnSkip.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnSkip.Enabled = false;
			this.btnSkip.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
			this.btnSkip.Location = new Point(232, 158);
			this.btnSkip.Name = "btnSkip";
			this.btnSkip.Size = new Size(123, 31);
			this.btnSkip.TabIndex = 4;
			this.btnSkip.Text = "Skip";
			this.btnSkip.UseVisualStyleBackColor = true;
			this.btnSkip.Click += new EventHandler(this.btnSkip_Click);
			// 
			// tbName
			// 
			this.tbName.Location = new Point(41, 28);
			this.tbName.Name = "tbName";
			this.tbName.Size = new Size(100, 20);
			this.tbName.TabIndex = 0;
			// 
			// lbName
			// 
			this.lbName.AutoSize = true;
			this.lbName.Location = new Point(3, 31);
			this.lbName.Name = "lbName";
			this.lbName.Size = new Size(38, 13);
			this.lbName.TabIndex = 7;
			this.lbName.Text = "Name:";
			// 
			// lbEmail
			// 
			this.lbEmail.AutoSize = true;
			this.lbEmail.Location = new Point(142, 31);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Size = new Size(35, 13);
			this.lbEmail.TabIndex = 9;
			this.lbEmail.Text = "Email:";
			// 
			// tbEmail
			// 
			this.tbEmail.Location = new Point(177, 28);
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new Size(178, 20);
			this.tbEmail.TabIndex = 1;
			// 
			// lbMessage
			// 
			this.lbMessage.AutoSize = true;
			this.lbMessage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
			this.lbMessage.Location = new Point(142, 56);
			this.lbMessage.Name = "lbMessage";
			this.lbMessage.Size = new Size(66, 13);
			this.lbMessage.TabIndex = 10;
			this.lbMessage.Text = "Message*:";
			// 
			// FeedbackControl
			// 
			this.BackColor = Color.FromArgb(153, 180, 209);
			this.Controls.Add(this.lbMessage);
			this.Controls.Add(this.lbEmail);
			this.Controls.Add(this.tbEmail);
			this.Controls.Add(this.lbName);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.btnSkip);
			this.Controls.Add(this.tbMessage);
			this.Controls.Add(this.lbHowDoYouKnow);
			this.Controls.Add(this.btnSend);
			this.Name = "FeedbackControl";
			this.Size = new Size(362, 194);
			this.Load += new EventHandler(this.Feedback_Load);
			this.Disposed += new EventHandler(this.FeedbackControl_Disposed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
