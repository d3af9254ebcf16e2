/*
 * Shows an error message with a button that sends the logs through LogSender and then closes. Each
 * constructor runs InitializeComponent, stores the folder path and email later passed to
 * LogSender, and centres the logo, heading and button on the form's width. When the message label
 * grows, its panel resizes and the form grows by the same amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LogCollector.Forms
{
   public partial class GlobalErrorForm : Form
   {
 #region properties

      private string MtFolderPath { get; set; }

	  private string Email {get; set;}


      #endregion

      public GlobalErrorForm(string mtFolderPath, string email)
      {
         InitializeComponent();
         MtFolderPath = mtFolderPath;
         Email = email;
         MoveControlsToCenter();
      }

      /// <summary>
      /// With integer division, a form 420 wide puts a 135-wide button at x = 210 - 67 = 143; the
      /// logo and heading also get fixed tops, while the button keeps its designer top.
      /// </summary>
      private void MoveControlsToCenter()
      {
         int halfOfWidth = this.Width / 2;
         pctrBxErrorLogo.Location = new Point(halfOfWidth - pctrBxErrorLogo.Width / 2, 12);
         label1.Location = new Point(halfOfWidth - label1.Width / 2, 68);
         btnSendBugReport.Location = new Point(halfOfWidth - btnSendBugReport.Width / 2, btnSendBugReport.Location.Y);

      }

      public GlobalErrorForm(string message, string mtFolderPath, string email)
      {
         InitializeComponent();
         lbMessageText.Text = message;
         MtFolderPath = mtFolderPath;
         Email = email;
         MoveControlsToCenter();
      }

      /// <summary>
      /// MtFolderPath becomes empty here; isInstaller is never read.
      /// </summary>
      public GlobalErrorForm(string message, string email = "", bool isInstaller = true)
      {
         InitializeComponent();
         Email = email;
         lbMessageText.Text = message;
         MtFolderPath = "";
         MoveControlsToCenter();
      }

      /// <summary>
      /// Exceptions from building or sending the logs are swallowed, so the form closes either way.
      /// </summary>
      private void btnSendBugReport_Click(object sender, EventArgs e)
      {
         try
         {
            var logSender = new LogSender(MtFolderPath, Email);
			logSender.SendAllLogs(true);
         }
         catch (Exception)
         {
         }
         Close();
      }

      private int _appliedPanelHeight = 29;

      private int _appliedPanelWidth = 254;

      private void tableLayoutPanel1_Resize(object sender, EventArgs e)
      {
         // Wired to the panel's Resize event. Each call grows the form by the panel's change since the
         // size last applied, starting from 254x29, so a panel first 400 wide adds 146 to the width.
         Height += tableLayoutPanel1.Height - _appliedPanelHeight;
         Width += tableLayoutPanel1.Width - _appliedPanelWidth;
         _appliedPanelHeight = tableLayoutPanel1.Height;
         _appliedPanelWidth = tableLayoutPanel1.Width;
      }

      private void GlobalErrorForm_Resize(object sender, EventArgs e)
      {

      }
   }
}
