/*
 * Tests the log collector's dialogs and mail sending from start to end. Each test builds terminal
 * folders under its own temporary folder. It then drives the modal forms through a FormDriver
 * callback that reacts to each form as it opens. Finally it checks what the local SMTP server
 * received. The constructor makes that folder the process's working directory, and Dispose
 * restores the directory, stops the server and deletes the folder. CloseMessageBox answers message
 * boxes and keeps their texts in boxes, in the order they appeared, so tests can assert on them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonLib.UI;
using Ionic.Zip;
using global::LogCollector;
using global::LogCollector.Forms;
using NorraLio.Lib.Forms;
using Xunit;

namespace ForexTradeCopier.Tests.LogCollector
{
    /// <summary>
    /// Sending logs, the global error dialog and feedback, through the SMTP server on this machine.
    /// </summary>
    public class LogCollectorTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each Fact, so each test starts its own
        /// server and sees only its own mails.
        /// </summary>
        private readonly SmtpServer smtp = new SmtpServer();
        /// <summary>
        /// The "N" format gives a hyphen-free name, so each test instance writes its terminals and
        /// zips into a folder of its own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "fc-logs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor changes it, so Dispose can put it back.
        /// </summary>
        private readonly string workingDirectory = Environment.CurrentDirectory;
        private readonly List<string> boxes = new List<string>();

        public LogCollectorTests()
        {
            // The log collector writes its zips into the working directory.
            Directory.CreateDirectory(folder);
            // The working directory is process-wide, so every relative path, including the zips'
            // names read by ZipFile.Read below, resolves inside the test folder.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // Restored before the delete, so the process no longer points into the folder removed
            // two lines below.
            Environment.CurrentDirectory = workingDirectory;
            smtp.Dispose();
            // The recursive delete also removes any zips a failed test left behind.
            Directory.Delete(folder, true);
        }

        /// <summary>A terminal with today's logs beside the stand-in's old ones.</summary>
        private string Terminal(string name)
        {
            // The folder name becomes the prefix of the terminal's list entries, as the assertions
            // show: "Demo" gives Demo_logs and Demo_experts_logs.
            string mtPath = StubTerminal.CopyTo(Path.Combine(folder, name));
            // The log names follow the yyyyMMdd pattern of the current day, so these files sit
            // beside the copied terminal's older logs.
            string today = DateTime.Now.ToString("yyyyMMdd") + ".log";
            File.WriteAllText(Path.Combine(mtPath, "logs", today), "terminal started");
            // This file in MQL4/Logs backs the terminal's "_experts_logs" entry.
            File.WriteAllText(Path.Combine(mtPath, "MQL4", "Logs", today), "expert loaded");
            return mtPath;
        }

        private static List<string> Entries(Form form)
        {
            // Reads the private CheckedListBox by field name and returns each item's display text
            // in list order, for comparison with the expected entry names.
            return FormDriver.Field<CheckedListBox>(form, "clbLogsList").Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        /// <summary>Answers each message box with OK, keeping its text.</summary>
        private bool CloseMessageBox(Form form)
        {
            // Only MagicMB forms count as message boxes; returning false lets the caller go on to
            // handle the other forms.
            if (!(form is MagicMB)) return false;
            boxes.Add(FormDriver.TextOf(form));
            form.Close();
            return true;
        }

        [Fact]
        public void SendLogsMailsTheTerminalsRecentLogsZippedAndDeletesTheZips()
        {
            string terminal = Terminal("Demo");
            List<string> entries = null;
            using (new FormDriver(form =>
            {
                // The callback runs for every form shown, including the confirmation box after
                // sending, which is recorded and closed here; any form other than the sender
                // dialog is ignored.
                if (CloseMessageBox(form) || !(form is LogsSenderForm)) return;
                entries = Entries(form);
                FormDriver.Click(form, "btnSend");
            }))
                new LogSender(terminal, "user@example.com").SendAllLogs(true);

            // The terminal's entries come first, then the application's own logs and config.
            Assert.Equal(new[] { "Demo_logs", "Demo_experts_logs", "Application_logs", "Application_config" }, entries);
            Assert.Equal(new[] { "The message was sent. Thank you for contacting us!" }, boxes);
            string mail = Assert.Single(smtp.Mails);
            Assert.Contains("To: developer@vendor.example, support@vendor.example", mail);
            Assert.Contains("name=Demo_logs.zip", mail);
            Assert.Contains("name=Demo_experts_logs.zip", mail);
            // The zips written into the working directory are gone after sending.
            Assert.Empty(Directory.GetFiles(folder, "*.zip"));
        }

        [Fact]
        public void SendLogsRefusesAnInvalidEmailAddress()
        {
            using (new FormDriver(form =>
            {
                // After the "Incorrect e-mail" box closes, the sender dialog is still open, so it
                // is found among the open forms and closed; SendAllLogs waits on that dialog until
                // then.
                if (CloseMessageBox(form))
                    Application.OpenForms.OfType<LogsSenderForm>().Single().Close();
                else if (form is LogsSenderForm)
                    FormDriver.Click(form, "btnSend");
            }))
                new LogSender(Terminal("Demo"), "user-at-example").SendAllLogs(true);

            Assert.Equal(new[] { "Incorrect e-mail" }, boxes);
            Assert.Empty(smtp.Mails);
        }

        [Fact]
        public void SendLogsListsTheLogsOfEveryTerminal()
        {
            List<string> entries = null;
            using (new FormDriver(form =>
            {
                // No send happens here, so no message box appears, and every form shown is the
                // sender dialog, which is read and closed without a type check.
                entries = Entries(form);
                form.Close();
            }))
                new LogSender(new List<string> { Terminal("Demo"), "", Terminal("Live") }, "user@example.com").SendAllLogs(true);

            Assert.Equal(new[] { "Demo_logs", "Demo_experts_logs", "Live_logs", "Live_experts_logs", "Application_logs", "Application_config" }, entries);
        }

        [Fact]
        public void EntriesSharingAFolderZipOnlyTheirOwnFiles()
        {
            // Both attachments point at the same folder, so each zip must hold only the files its
            // own finder matched: *.txt for logs, *.config and *.xml for config.
            string program = Path.Combine(folder, "program");
            Directory.CreateDirectory(program);
            File.WriteAllText(Path.Combine(program, "Log.txt"), "log");
            File.WriteAllText(Path.Combine(program, "config.xml"), "<config/>");
            var logs = new AttachmentInfo { Path = program, ShowingName = "Application logs" };
            var config = new AttachmentInfo { Path = program, ShowingName = "Application config" };
            var collector = new global::LogCollector.LogCollector(5);
            collector.CollectLogs(new List<PathFinder> { new PathFinder(logs, "*.txt"), new ConfigPathFinder(config, "*.config", "*.xml") });

            // ArchiveLogs returns the zip names, in the order of the attachments passed, with the
            // spaces in ShowingName turned into underscores ("Application logs" gives
            // Application_logs.zip).
            Assert.Equal(new[] { "Application_logs.zip", "Application_config.zip" }, collector.ArchiveLogs(new List<AttachmentInfo> { logs, config }));
            using (var zip = ZipFile.Read("Application_logs.zip"))
                Assert.Equal(new[] { "Log.txt" }, zip.EntryFileNames);
            using (var zip = ZipFile.Read("Application_config.zip"))
                Assert.Equal(new[] { "config.xml" }, zip.EntryFileNames);
        }

        [Fact]
        public void GlobalErrorShowsTheMessageAndOpensTheBugReport()
        {
            string shown = null;
            bool reportOpened = false;
            using (new FormDriver(form =>
            {
                // GlobalErrorForm opens first; clicking its button opens LogsSenderForm on top of
                // it, and the callback then sees that form and closes it unsent.
                if (form is GlobalErrorForm)
                {
                    shown = FormDriver.Field<Label>(form, "lbMessageText").Text;
                    FormDriver.Click(form, "btnSendBugReport");
                }
                else if (form is LogsSenderForm)
                {
                    reportOpened = true;
                    form.Close();
                }
            }))
            using (var errorForm = new GlobalErrorForm("Object reference not set", "user@example.com", true))
                errorForm.ShowDialog();

            Assert.Equal("Object reference not set", shown);
            Assert.True(reportOpened);
        }

        [Fact]
        public void FeedbackSendsTheMessageToEachAddressAndSkipSendsTheSkipMail()
        {
            using (var feedback = new FeedbackForm { OurEmails = new List<string> { "sales@vendor.example", "support@vendor.example" }, HeaderProductName = "Copier" })
            using (new FormDriver(form =>
            {
                // The same callback fills in and sends the form; one click sends to every address
                // in OurEmails.
                var control = FormDriver.Field<FeedbackControl>(form, "feedbackControl");
                control.tbName.Text = "Sam";
                control.tbEmail.Text = "sam@example.com";
                control.tbMessage.Text = "From a forum";
                control.btnSend.PerformClick();
            }))
                Assert.Equal(DialogResult.OK, feedback.ShowDialog());

            // One mail is sent for each address in OurEmails, and both carry the same subject.
            Assert.Equal(2, smtp.Mails.Length);
            Assert.All(smtp.Mails, mail => Assert.Contains("Subject: [Copier Feedback] Info source", mail));
            // Mails are sorted by file write time, so index 0 is the earlier delivery, here the
            // one to the first address.
            Assert.Contains("From: sam@example.com", smtp.Mails[0]);
            Assert.Contains("To: sales@vendor.example", smtp.Mails[0]);
            Assert.Contains("Message: From a forum", smtp.Mails[1]);

            // Starts as true, so the assertion fails if the callback never runs.
            bool enabledBeforeCountdown = true;
            // With SkipInSec = 1, the Skip button starts disabled and SkipEnabled fires when the
            // one-second countdown ends.
            using (var feedback = new FeedbackForm { SkipInSec = 1, HeaderProductName = "Copier" })
            using (new FormDriver(form =>
            {
                var control = FormDriver.Field<FeedbackControl>(form, "feedbackControl");
                enabledBeforeCountdown = control.btnSkip.Enabled;
                // Clicking Skip as soon as it becomes enabled sends the skip mail, and ShowDialog
                // returns after that.
                control.SkipEnabled += control.btnSkip.PerformClick;
            }))
                feedback.ShowDialog();

            Assert.False(enabledBeforeCountdown);
            // The server is the same one as above, so the two feedback mails remain and the skip
            // mail is the third.
            Assert.Equal(3, smtp.Mails.Length);
            Assert.Contains("Subject: [[Skiped] Copier Feedback] Info source", smtp.Mails[2]);
            Assert.Contains("Message: Feedback is skiped", smtp.Mails[2]);
        }
    }
}
