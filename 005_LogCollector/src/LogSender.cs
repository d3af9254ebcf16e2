namespace LogCollector
{
    using System;
    using System.Windows.Forms;
    using NorraLio.Lib;
    using Forms;

    /// <summary>
    /// This class sends logs to support mail
    /// </summary>
    public class LogSender
    {
        #region Properties
        
        private System.Collections.Generic.List<string> MtFolderPaths { get; set; }
       
        private string Email { get; set; }
        #endregion

        #region Constructor
        public LogSender(string mtFolderPath, string email)
            : this(new System.Collections.Generic.List<string> { mtFolderPath }, email)
        {
        }

        /// <summary>
        /// Collects the logs of each terminal folder; null or empty entries are skipped.
        /// </summary>
        public LogSender(System.Collections.Generic.List<string> mtFolderPaths, string email)
        {
            this.MtFolderPaths = mtFolderPaths;
            this.Email = email;
        }
        #endregion
        #region Methods

        #region public

        /// <summary>
        /// Sends a mail message to the support service
        /// </summary>
        public void SendAllLogs(bool sendingLogs = false)
        {      
                // Sources are listed in this order: terminal *.log files under each MT folder,
                // *.txt files in the startup folder, and *.config and *.xml files in the startup
                // folder.
                var list = new System.Collections.Generic.List<PathFinder>();
                foreach (string mtFolderPath in MtFolderPaths)
                    if (!string.IsNullOrEmpty(mtFolderPath)) list.Add(new MtPathFinder(mtFolderPath, "*.log"));
                PathFinder appLogs = new PathFinder(new AttachmentInfo { Path = Application.StartupPath, ShowingName = "Application logs" }, "*.txt");
                PathFinder appConfig = new ConfigPathFinder(new AttachmentInfo { Path = Application.StartupPath, ShowingName = "Application config" }, "*.config", "*.xml");
                list.AddRange(new[] {appLogs, appConfig});
	            // Subject and Name are left null, so those text boxes open empty.
	            MailMessage message = new MailMessage
	            {
		            Email = this.Email,
		            Message = "I have trouble with program or question",
		            AddingLogs = sendingLogs
	            };
	            // ShowDialog blocks until the dialog closes. The handlers attached here take no
	            // action.
	            var logsSenderForm = new LogsSenderForm(list, message);
	            logsSenderForm.SendSucceed +=LogSenderFormSendSucceed;
	            logsSenderForm.FailSendEmail += LogSenderFormFailSendEmail;
	            logsSenderForm.ShowDialog();
        }

        public static void SendMtLogs(int daysCount)
        {
        }
        #endregion


	    private static void LogSenderFormFailSendEmail(Exception exception)
	    {
	    }

	    private static void LogSenderFormSendSucceed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
	    {
	    }
        #endregion
    }
}
