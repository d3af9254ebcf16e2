/*
 * Borderless, centred dialog that hosts a FeedbackControl filling its client area and passes its
 * configuration setters straight through to that control. When the control raises MessageSent, the
 * form sets DialogResult to OK, which closes it when it was shown modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Net.Mail;
using System.Windows.Forms;

namespace CommonLib.UI
{
	/// <summary>
	///  Form for Feedback
	/// </summary>
	public class FeedbackForm : System.Windows.Forms.Form
	{
		private FeedbackControl feedbackControl;
		private IContainer components = null;

		public FeedbackForm()
		{
			InitializeComponent();
			// Subscribed after InitializeComponent because the control only exists from that point
			// on.
			feedbackControl.MessageSent += feedbackControl_MessageSent;
		}

		public List<string> OurEmails { set => feedbackControl.OurEmails = value; }

		public string FromEmail { set => feedbackControl.FromEmail = value; }

		public int SkipInSec { set => feedbackControl.SkipInSec = value; }

		public string AdditionalInfo { set => feedbackControl.AdditionalInfo = value; }

		public string HeaderProductName { set => feedbackControl.HeaderProductName = value; }

		public bool ExistsOldMails()
		{
			throw new Exception("ExistsOldEmails");
		}

		public bool ReSendOldMails()
		{
            throw new Exception("ReSendOldEmails");
		}

		void feedbackControl_MessageSent()
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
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
			this.feedbackControl = new FeedbackControl();
			this.SuspendLayout();
			// 
			// feedbackControl
			// 
			this.feedbackControl.BackColor = Color.FromArgb(153, 180, 209);
			this.feedbackControl.Dock = DockStyle.Fill;
			this.feedbackControl.Location = new Point(0, 0);
			this.feedbackControl.Name = "feedbackControl";
			this.feedbackControl.Size = new Size(362, 198);
			this.feedbackControl.TabIndex = 0;
			// 
			// FeedbackForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(362, 198);
			this.Controls.Add(this.feedbackControl);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FeedbackForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "FeedbackForm";
			this.ResumeLayout(false);
		}
	}
}
