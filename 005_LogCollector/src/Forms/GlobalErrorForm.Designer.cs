namespace LogCollector.Forms
{
   partial class GlobalErrorForm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.btnSendBugReport = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.lbMessageText = new System.Windows.Forms.Label();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.pctrBxErrorLogo = new System.Windows.Forms.PictureBox();
         this.tableLayoutPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pctrBxErrorLogo)).BeginInit();
         this.SuspendLayout();
         // 
         // btnSendBugReport
         // 
         this.btnSendBugReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.btnSendBugReport.Location = new System.Drawing.Point(135, 171);
         this.btnSendBugReport.Margin = new System.Windows.Forms.Padding(4);
         this.btnSendBugReport.Name = "btnSendBugReport";
         this.btnSendBugReport.Size = new System.Drawing.Size(135, 39);
         this.btnSendBugReport.TabIndex = 0;
         this.btnSendBugReport.Text = "Send bug report";
         this.btnSendBugReport.UseVisualStyleBackColor = true;
         this.btnSendBugReport.Click += new System.EventHandler(this.btnSendBugReport_Click);
         // 
         // label1
         // 
         this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(131, 84);
         this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(140, 17);
         this.label1.TabIndex = 1;
         this.label1.Text = "Sorry, error occured:";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lbMessageText
         // 
         this.lbMessageText.AutoSize = true;
         this.lbMessageText.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lbMessageText.Location = new System.Drawing.Point(4, 0);
         this.lbMessageText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.lbMessageText.MaximumSize = new System.Drawing.Size(667, 0);
         this.lbMessageText.Name = "lbMessageText";
         this.lbMessageText.Size = new System.Drawing.Size(339, 36);
         this.lbMessageText.TabIndex = 2;
         this.lbMessageText.Text = "                           ";
         this.lbMessageText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.AutoSize = true;
         this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
         this.tableLayoutPanel1.ColumnCount = 1;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
         this.tableLayoutPanel1.Controls.Add(this.lbMessageText, 0, 0);
         this.tableLayoutPanel1.Location = new System.Drawing.Point(37, 119);
         this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
         this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(347, 36);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 1;
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(347, 36);
         this.tableLayoutPanel1.TabIndex = 3;
         this.tableLayoutPanel1.Resize += new System.EventHandler(this.tableLayoutPanel1_Resize);
         // 
         // pctrBxErrorLogo
         // 
         this.pctrBxErrorLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.pctrBxErrorLogo.Image = global::LogCollector.Properties.Resources.errorMem1;
         this.pctrBxErrorLogo.Location = new System.Drawing.Point(172, 15);
         this.pctrBxErrorLogo.Margin = new System.Windows.Forms.Padding(4);
         this.pctrBxErrorLogo.Name = "pctrBxErrorLogo";
         this.pctrBxErrorLogo.Size = new System.Drawing.Size(65, 60);
         this.pctrBxErrorLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.pctrBxErrorLogo.TabIndex = 4;
         this.pctrBxErrorLogo.TabStop = false;
         // 
         // GlobalErrorForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.ClientSize = new System.Drawing.Size(420, 225);
         this.Controls.Add(this.pctrBxErrorLogo);
         this.Controls.Add(this.btnSendBugReport);
         this.Controls.Add(this.tableLayoutPanel1);
         this.Controls.Add(this.label1);
         this.Margin = new System.Windows.Forms.Padding(4);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "GlobalErrorForm";
         this.ShowIcon = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Global error";
         this.SizeChanged += new System.EventHandler(this.GlobalErrorForm_Resize);
         this.Resize += new System.EventHandler(this.GlobalErrorForm_Resize);
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pctrBxErrorLogo)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.Button btnSendBugReport;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label lbMessageText;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.PictureBox pctrBxErrorLogo;

   }
}
