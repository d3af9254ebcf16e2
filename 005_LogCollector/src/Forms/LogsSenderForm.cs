/*
 * Shows a contact form prefilled from a MailMessage, lists the log sources of each PathFinder in a
 * checked list, and mails the ticked ones as an archive. The constructor fills the fields and the
 * list, may tick every entry, and hands the same finders to a lazily created LogCollector. On
 * Send, that collector archives the ticked entries and passes them to a fresh EmailSender. The
 * sender's success, failure and exception callbacks each hide the wait dialog before reporting,
 * and completion deletes the archive files from the working folder.
 */
namespace LogCollector.Forms
{
    #region using Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using NorraLio.Lib;
    using NorraLio.Lib.Forms;
    #endregion

   
    public class LogsSenderForm : Form
    {
        public delegate void OnFailSendEmailEventHandler(Exception exception);
        /// <summary>
        /// Raised from InvokeFailSendEmail after the wait dialog is hidden, carrying the sender's
        /// exception.
        /// </summary>
        public event OnFailSendEmailEventHandler FailSendEmail;
        public delegate void SendCompleteEventHandler();
        /// <summary>
        /// Raised by OnSendSucceed with the sender's completion arguments, before the success box
        /// is shown and the form closes.
        /// </summary>
        public event System.Net.Mail.SendCompletedEventHandler SendSucceed;
        private LogCollector _collector;
        #region Fields

        #region UI

        private CheckedListBox clbLogsList;
        private Label lbl_mail;
        private TextBox tbEmail;
        private Label lblMessage;
        private RichTextBox rtbMessage;
        private Button btnCancel;
        private Button btnSend;
        private TextBox tbName;
        private Label lblName;
        private CheckBox cbAddLogs;
        private NorraLio.Lib.UserControls.HelpIcon helpIcon1;
        private NorraLio.Lib.UserControls.HelpIcon helpIcon2;
        private TextBox tbSubject;
        private Label lblSubject;
        private IContainer components = null;
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Created on first read and then reused, so the constructor's CollectLogs and the later
        /// ArchiveLogs act on the same collector.
        /// </summary>
        public LogCollector Collector
        {
            get { return this._collector ?? (this._collector = new LogCollector(5)); }
        }

        #endregion

        #region Constructors

        public LogsSenderForm(List<PathFinder> logsPathes, MailMessage message)
            {
                this.InitializeComponent();
                this.tbEmail.Text = message.Email;
                this.tbName.Text = message.Name;
                this.tbSubject.Text = message.Subject;
                this.rtbMessage.Text = message.Message;
                foreach (PathFinder pathes in logsPathes)
                {    
                   if(pathes.PathList != null) 
                       clbLogsList.Items.AddRange(pathes.PathList.ToArray());
                }

                // Setting cbAddLogs.Checked to true changes it from its designer value of false,
                // so CbAddLogsCheckedChanged runs here. It shows and sizes the list, drops the
                // prefixed entries and ticks the rest again.
                if (message.AddingLogs)
                    {
                        for (int i = 0; i < this.clbLogsList.Items.Count; i++)
                        {
                            this.clbLogsList.SetItemChecked(i, true);
                        }
                        this.cbAddLogs.Checked = true;
                    }            
                // Runs after the list is filled; collection takes the finders themselves, not the
                // list box items.
                Collector.CollectLogs(logsPathes);
            }
        #endregion
        #region EventHandlers

        private void InvokeFailSendEmail(Exception exception)
        {
            // Hides the wait dialog first so it doesn't stay open over whatever the subscriber
            // shows.
            WaitDialogManager.HideWaitDialog();
            var invoke = this.FailSendEmail;
            if (invoke != null) invoke(exception);
        }

        private void SendButtonClick(object sender, EventArgs e)
        {
            // A new sender for each click, so the handlers below attach only to this attempt and
            // don't pile up across clicks.
            var emailSender = new EmailSender(OnErrorAction.DoNothing, OnSuccessAction.DoNothing);
            // Gathered before the address check; the list is empty when AddLogs is unchecked.
            List<AttachmentInfo> checkedLogsPathes = this.GetChekedLogs();
            if (EmailSender.IsValidEmail(this.tbEmail.Text))
            {
                emailSender.FailSendEmail += this.InvokeFailSendEmail;
                emailSender.SendSucceed += this.OnSendSucceed;
                emailSender.SendCompleted += this.OnSendCompleted;
                emailSender.FailSendEmail += this.OnFailSent;
                emailSender.OnException += this.emailSender_OnException;
                // The body is the message text with the name on the next line, e.g. "It crashes"
                // and "Tester" become two lines.
                string messageText = this.rtbMessage.Text + Environment.NewLine + this.tbName.Text;
                WaitDialogManager.ShowWaitDialog();
                // The archive is built from the ticked entries right at send time; the recipient
                // string holds two addresses separated by a semicolon.
                emailSender.SendEmail(this.tbEmail.Text, "developer@vendor.example;support@vendor.example", this.tbSubject.Text, messageText, this.Collector.ArchiveLogs(checkedLogsPathes));
            }
            else
            {
                // For an invalid address only an error box appears, and nothing is archived or
                // sent.
                var messageBox = new MagicMB("Incorrect e-mail", "", NorraLio.Lib.Forms.MessageType.Error);
                messageBox.ShowDialog();
            }
        }

        private void emailSender_OnException(string message)
        {
            WaitDialogManager.HideWaitDialog();
            Logger.Instance.Log($"Cannot send email:\nError message:{message}", NorraLio.Lib.MessageType.ExceptionOccurred);
            var messageBox = new MagicMB("Sorry for the inconvenience but the message cannot be sent, please email us directly at support@vendor.example.", "", NorraLio.Lib.Forms.MessageType.Information);
            messageBox.ShowDialog();
        }

        private void OnSendCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // Deletes the archives once the sender reports completion.
            WaitDialogManager.HideWaitDialog();
            this.DeleteLogsArchives();
        }

        public void OnSendSucceed(object sender, AsyncCompletedEventArgs asyncCompletedEventArgs)
        {
            WaitDialogManager.HideWaitDialog();
            var invoke = this.SendSucceed;
            if (invoke != null) invoke(this, asyncCompletedEventArgs);
            var messageBox = new MagicMB("The message was sent. Thank you for contacting us!", "", NorraLio.Lib.Forms.MessageType.Success);
            messageBox.ShowDialog();
            // Closing the form ends the caller's ShowDialog call.
            this.Close();
        }

        private void OnFailSent(Exception exception)
        {
            WaitDialogManager.HideWaitDialog();
            Logger.Instance.Log($"Cannot send email:\n{exception.StackTrace}", NorraLio.Lib.MessageType.ExceptionOccurred);
            var messageBox = new MagicMB("Sorry for the inconvenience but the message cannot be sent, please email us directly at support@vendor.example.", "", NorraLio.Lib.Forms.MessageType.Information);
            messageBox.ShowDialog();
        }
        private void DeleteLogsArchives()
        {
            // Searches the process's current working folder, not the startup folder, for names
            // ending in _logs.zip. The fixed config archive is removed too when present.
            string[] archives = System.IO.Directory.GetFiles("./", "*_logs.zip");
            foreach (string archive in archives)
            {
                System.IO.File.Delete(archive);
            }
            if(System.IO.File.Exists("Application_config.zip"))System.IO.File.Delete("Application_config.zip");
        }

        #endregion
        private List<AttachmentInfo> GetChekedLogs()
        {
            List<AttachmentInfo> result = new List<AttachmentInfo>();
            // When AddLogs is off nothing is attached, even if items are still ticked.
            if (this.cbAddLogs.Checked)
            foreach (var item in this.clbLogsList.CheckedItems)
            {
                // The cast requires every list item to be an AttachmentInfo, as added from the
                // finders' PathList in the constructor.
                result.Add((AttachmentInfo)item);
            }
            return result;
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CbAddLogsCheckedChanged(object sender, EventArgs e)
        {
            // The anchors are saved and set to Top|Left so that changing Height doesn't stretch
            // the message box or drag the checkbox and icon with the bottom edge. They are
            // restored afterwards.
            AnchorStyles rtbBkp = this.rtbMessage.Anchor;
            AnchorStyles cbBkp = this.cbAddLogs.Anchor;
            AnchorStyles hiBkp = this.helpIcon1.Anchor;
            this.rtbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.cbAddLogs.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.helpIcon1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.clbLogsList.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.clbLogsList.Visible = this.cbAddLogs.Checked;
            // Height grows or shrinks by the list's height, e.g. 385 + 94 = 479 when checked, and
            // back to 385 when unchecked.
            this.Height = this.cbAddLogs.Checked ? this.Height + this.clbLogsList.Height : this.Height - this.clbLogsList.Height;
            // Anchored to the bottom only after the resize, so it follows later resizing by the
            // user.
            this.clbLogsList.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.rtbMessage.Anchor = rtbBkp;
            this.cbAddLogs.Anchor = cbBkp;
            this.helpIcon1.Anchor = hiBkp;
            // Runs on every toggle; after the first pass no matching entries remain.
            RemoveEmptyTerminalLogsFromList();
            for (int i = 0; i < this.clbLogsList.Items.Count; i++)
            {
                // Ticking follows the checkbox, so checking AddLogs selects every remaining entry
                // and unchecking clears them all.
                this.clbLogsList.SetItemChecked(i, this.cbAddLogs.Checked);
            }

        }

        private void RemoveEmptyTerminalLogsFromList()
        {
            List<int> indxToRemove = new List<int>();
            for (int i = 0; i < this.clbLogsList.Items.Count; i++)
            {
                var item = this.clbLogsList.Items[i].ToString();
                // Tests the item's ToString text by prefix; matches are collected first and
                // removed in a second pass.
                if (item.StartsWith("_logs") || item.StartsWith("_experts_logs")) 
                    {
                        indxToRemove.Add(i);
                    }
            }
            // Removes from the highest index down so earlier removals don't shift the later ones;
            // with indices 1 and 3, removing 1 first would move the target at 3 to 2.
            for (int i = indxToRemove.Count - 1; i >= 0;  i--)
            {
                this.clbLogsList.Items.RemoveAt(indxToRemove[i]);
            }
        }

        private void HelpIcon2MouseMove(object sender, MouseEventArgs e)
        {
            this.helpIcon2.Show();
        }

        #region UI code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the log list starts hidden below AddLogs at y 304, and the form's
        /// minimum size is 387 by 385.
        /// </summary>
        private void InitializeComponent()
        {
            this.clbLogsList = new System.Windows.Forms.CheckedListBox();
            this.lbl_mail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.rtbMessage = new System.Windows.Forms.RichTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cbAddLogs = new System.Windows.Forms.CheckBox();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.helpIcon2 = new NorraLio.Lib.UserControls.HelpIcon();
            this.helpIcon1 = new NorraLio.Lib.UserControls.HelpIcon();
            this.SuspendLayout();
            // 
            // clbLogsList
            // 
            this.clbLogsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbLogsList.CheckOnClick = true;
            this.clbLogsList.Location = new System.Drawing.Point(13, 304);
            this.clbLogsList.Name = "clbLogsList";
            this.clbLogsList.Size = new System.Drawing.Size(348, 94);
            this.clbLogsList.TabIndex = 5;
            this.clbLogsList.Visible = false;
            // 
            // lbl_mail
            // 
            this.lbl_mail.AutoSize = true;
            this.lbl_mail.Location = new System.Drawing.Point(10, 41);
            this.lbl_mail.Name = "lbl_mail";
            this.lbl_mail.Size = new System.Drawing.Size(45, 13);
            this.lbl_mail.TabIndex = 1;
            this.lbl_mail.Text = "E-mail *:";
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmail.Location = new System.Drawing.Point(64, 38);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(297, 20);
            this.tbEmail.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(10, 97);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(53, 13);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "Message:";
            // 
            // rtbMessage
            // 
            this.rtbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbMessage.Location = new System.Drawing.Point(12, 113);
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.Size = new System.Drawing.Size(349, 162);
            this.rtbMessage.TabIndex = 3;
            this.rtbMessage.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(12, 311);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Location = new System.Drawing.Point(266, 311);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(95, 23);
            this.btnSend.TabIndex = 6;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.SendButtonClick);
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(64, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(297, 20);
            this.tbName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(9, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Name:";
            // 
            // cbAddLogs
            // 
            this.cbAddLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAddLogs.AutoSize = true;
            this.cbAddLogs.Location = new System.Drawing.Point(13, 281);
            this.cbAddLogs.Name = "cbAddLogs";
            this.cbAddLogs.Size = new System.Drawing.Size(68, 17);
            this.cbAddLogs.TabIndex = 4;
            this.cbAddLogs.Text = "AddLogs";
            this.cbAddLogs.UseVisualStyleBackColor = true;
            this.cbAddLogs.CheckedChanged += new System.EventHandler(this.CbAddLogsCheckedChanged);
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubject.Location = new System.Drawing.Point(64, 62);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(297, 20);
            this.tbSubject.TabIndex = 2;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(9, 65);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(46, 13);
            this.lblSubject.TabIndex = 9;
            this.lblSubject.Text = "Subject:";
            // 
            // helpIcon2
            // 
            this.helpIcon2.Location = new System.Drawing.Point(69, 88);
            this.helpIcon2.Name = "helpIcon2";
            this.helpIcon2.Size = new System.Drawing.Size(26, 22);
            this.helpIcon2.TabIndex = 11;
            this.helpIcon2.TooltipMessage = "Please describe your problem or new feature";
            this.helpIcon2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HelpIcon2MouseMove);
            // 
            // helpIcon1
            // 
            this.helpIcon1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpIcon1.Location = new System.Drawing.Point(85, 278);
            this.helpIcon1.Name = "helpIcon1";
            this.helpIcon1.Size = new System.Drawing.Size(25, 24);
            this.helpIcon1.TabIndex = 10;
            this.helpIcon1.TooltipMessage = "If you have problems with the program then please send us program log files which" +
    " can help us to identify the problem";
            // 
            // LogsSenderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 346);
            this.Controls.Add(this.helpIcon2);
            this.Controls.Add(this.helpIcon1);
            this.Controls.Add(this.cbAddLogs);
            this.Controls.Add(this.tbSubject);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.rtbMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lbl_mail);
            this.Controls.Add(this.clbLogsList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(387, 385);
            this.Name = "LogsSenderForm";
            this.ShowIcon = false;
            this.Text = "Contacts us";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
