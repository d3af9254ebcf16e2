using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace NorraLio.Lib
{
    public delegate void eSendSucceedHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void eSendFailedHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FailSendEmailHandler(Exception exception);
    public delegate void OnExceptionHandler(string message);

    public enum OnErrorAction
    {
        DoNothing
    }

    public enum OnSuccessAction
    {
        DoNothing
    }

    /// <summary>
    /// Sends mail through the SMTP server named in the running program's config (appSettings
    /// SmtpHost and SmtpPort). Recipients may be given as one ';'-separated string.
    /// </summary>
    public class EmailSender
    {
        private readonly string from;
        private readonly string to;
        private readonly string subject;
        private readonly string body;

        /// <summary>Raised when the server took the mail.</summary>
        public event eSendSucceedHandler SendSucceed;
        /// <summary>SendAsync: the server refused the mail or could not be reached.</summary>
        public event eSendFailedHandler SendFailed;
        /// <summary>SendAsync: the mail could not be put together or handed on.</summary>
        public event eSendFailedHandler SendProccesFailed;
        /// <summary>SendEmail: the server refused the mail or could not be reached.</summary>
        public event FailSendEmailHandler FailSendEmail;
        /// <summary>SendEmail: the mail could not be put together or handed on.</summary>
        public event OnExceptionHandler OnException;
        /// <summary>SendEmail: raised last, whatever the outcome.</summary>
        public event AsyncCompletedEventHandler SendCompleted;

        public EmailSender()
        {
        }

        public EmailSender(OnErrorAction onError, OnSuccessAction onSuccess)
        {
        }

        /// <summary>A mail that SendAsync sends.</summary>
        public EmailSender(string from, string to, string subject, string body)
        {
            this.from = from;
            this.to = to;
            this.subject = subject;
            this.body = body;
        }

        public static bool IsValidEmail(string email)
        {
            return !string.IsNullOrEmpty(email) && Regex.IsMatch(email.Trim(), @"^[^@\s;]+@[^@\s;]+\.[^@\s;.]+$");
        }

        /// <summary>
        /// Sends at once. smtpPort -1 takes the configured port.
        /// </summary>
        public void SendEmail(string from, string to, string subject, string body, List<string> attachments, int smtpPort = -1, bool enableSsl = false)
        {
            Exception error = null;
            try
            {
                using (MailMessage message = CreateMessage(from, to, subject, body, attachments))
                using (SmtpClient client = CreateClient(smtpPort, enableSsl))
                {
                    client.Send(message);
                }
            }
            catch (SmtpException e)
            {
                error = e;
                if (FailSendEmail != null) FailSendEmail(e);
            }
            catch (Exception e)
            {
                error = e;
                if (OnException != null) OnException(e.Message);
            }
            if (error == null && SendSucceed != null)
                SendSucceed(this, new AsyncCompletedEventArgs(null, false, null));
            if (SendCompleted != null)
                SendCompleted(this, new AsyncCompletedEventArgs(error, false, null));
        }

        /// <summary>
        /// Sends the mail given to the constructor in the background; the outcome comes back on
        /// the calling thread's context as SendSucceed, SendFailed or SendProccesFailed.
        /// </summary>
        public void SendAsync()
        {
            MailMessage message = null;
            SmtpClient client = null;
            try
            {
                message = CreateMessage(from, to, subject, body, null);
                client = CreateClient(-1, false);
                client.SendCompleted += (sender, e) =>
                {
                    message.Dispose();
                    client.Dispose();
                    if (e.Error == null)
                    {
                        if (SendSucceed != null) SendSucceed(this, e);
                    }
                    else if (e.Error is SmtpException)
                    {
                        if (SendFailed != null) SendFailed(this, e);
                    }
                    else if (SendProccesFailed != null) SendProccesFailed(this, e);
                };
                client.SendAsync(message, null);
            }
            catch (Exception e)
            {
                if (message != null) message.Dispose();
                if (client != null) client.Dispose();
                if (SendProccesFailed != null) SendProccesFailed(this, new AsyncCompletedEventArgs(e, false, null));
            }
        }

        private static MailMessage CreateMessage(string from, string to, string subject, string body, List<string> attachments)
        {
            var message = new MailMessage { From = new MailAddress(from), Subject = subject, Body = body };
            try
            {
                foreach (string address in to.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    message.To.Add(address.Trim());
                if (attachments != null)
                    foreach (string file in attachments)
                        message.Attachments.Add(new Attachment(file));
            }
            catch
            {
                message.Dispose();
                throw;
            }
            return message;
        }

        private static SmtpClient CreateClient(int smtpPort, bool enableSsl)
        {
            string host = ConfigurationManager.AppSettings["SmtpHost"];
            if (string.IsNullOrEmpty(host))
                throw new ConfigurationErrorsException("SmtpHost is not set in the program's config.");
            int port = smtpPort > 0 ? smtpPort : int.Parse(ConfigurationManager.AppSettings["SmtpPort"] ?? "25");
            return new SmtpClient(host, port) { EnableSsl = enableSsl };
        }
    }
}
