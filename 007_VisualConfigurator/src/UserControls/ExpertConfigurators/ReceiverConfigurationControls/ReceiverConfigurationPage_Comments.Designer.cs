namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using NorraLio.Lib.LocalizableControls.NewStyleControls;

    partial class ReceiverConfigurationPage_Comments
    {
        private System.ComponentModel.IContainer components = null;

        private FlowLayoutPanel flpFixedComment;
        private NewStyleRadioButton rbReplaceComment;
        private NewStyleTextBox tbReplaceComment;
        private NewStyleRadioButton rbOriginalComment;
        private NewStyleRadioButton rbOriginalOrderNumber;
        private NewStyleLabel lblPutOriginalOrderNumber;
        private NewStyleLabel lblPutOriginalComment;
        private NewStyleHelpIcon hlpIcnSetComment;
        private NewStyleHelpIcon hlpIcnOriginalOrder;
        private NewStyleHelpIcon hlpIcnComment;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverConfigurationPage_Comments));
            this.flpFixedComment = new System.Windows.Forms.FlowLayoutPanel();
            this.rbReplaceComment = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.tbReplaceComment = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleTextBox();
            this.hlpIcnSetComment = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.rbOriginalComment = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.rbOriginalOrderNumber = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleRadioButton();
            this.lblPutOriginalOrderNumber = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.lblPutOriginalComment = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.hlpIcnOriginalOrder = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.hlpIcnComment = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            this.flpFixedComment.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpFixedComment
            // 
            this.flpFixedComment.AutoSize = true;
            this.flpFixedComment.Controls.Add(this.rbReplaceComment);
            this.flpFixedComment.Controls.Add(this.tbReplaceComment);
            this.flpFixedComment.Controls.Add(this.hlpIcnSetComment);
            this.flpFixedComment.Location = new System.Drawing.Point(50, 126);
            this.flpFixedComment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flpFixedComment.Name = "flpFixedComment";
            this.flpFixedComment.Size = new System.Drawing.Size(632, 35);
            this.flpFixedComment.TabIndex = 8;
            // 
            // rbReplaceComment
            // 
            this.rbReplaceComment.AutoSize = true;
            this.rbReplaceComment.BaseText = "Set this comment for each copied order on Receiver:";
            this.rbReplaceComment.DefaultValue = "Set this comment for each copied order on Receiver:";
            this.rbReplaceComment.GroupName = "ReceiverCommentsManagement";
            this.rbReplaceComment.LocalizeID = 643;
            this.rbReplaceComment.Location = new System.Drawing.Point(0, 0);
            this.rbReplaceComment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.rbReplaceComment.Name = "rbReplaceComment";
            this.rbReplaceComment.Size = new System.Drawing.Size(389, 25);
            this.rbReplaceComment.TabIndex = 3;
            this.rbReplaceComment.UseVisualStyleBackColor = true;
            // 
            // tbReplaceComment
            // 
            this.tbReplaceComment.BackColor = System.Drawing.Color.White;
            this.tbReplaceComment.BackgroundWorkerSearch = null;
            this.tbReplaceComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbReplaceComment.Location = new System.Drawing.Point(389, 0);
            this.tbReplaceComment.Margin = new System.Windows.Forms.Padding(0, 0, 2, 3);
            this.tbReplaceComment.Name = "tbReplaceComment";
            this.tbReplaceComment.ProgressBarColor = System.Drawing.Color.LightGreen;
            this.tbReplaceComment.Size = new System.Drawing.Size(155, 30);
            this.tbReplaceComment.TabIndex = 10;
            this.tbReplaceComment.TextFormat = "";
            this.tbReplaceComment.TextChanged += new System.EventHandler(this.tbReplaceComment_TextChanged);
            this.tbReplaceComment.Enter += new System.EventHandler(this.tbReplaceComment_Enter);
            // 
            // hlpIcnSetComment
            // 
            this.hlpIcnSetComment.BaseText = resources.GetString("hlpIcnSetComment.BaseText");
            this.hlpIcnSetComment.DefaultValue = resources.GetString("hlpIcnSetComment.DefaultValue");
            this.hlpIcnSetComment.LocalizeID = 646;
            this.hlpIcnSetComment.Location = new System.Drawing.Point(561, 5);
            this.hlpIcnSetComment.Margin = new System.Windows.Forms.Padding(15, 5, 0, 0);
            this.hlpIcnSetComment.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnSetComment.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnSetComment.Name = "hlpIcnSetComment";
            this.hlpIcnSetComment.ShowDefaultMessage = true;
            this.hlpIcnSetComment.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnSetComment.TabIndex = 12;
            this.hlpIcnSetComment.TooltipMessage = resources.GetString("hlpIcnSetComment.TooltipMessage");
            // 
            // rbOriginalComment
            // 
            this.rbOriginalComment.AutoSize = true;
            this.rbOriginalComment.BaseText = " ";
            this.rbOriginalComment.DefaultValue = " ";
            this.rbOriginalComment.GroupName = "ReceiverCommentsManagement";
            this.rbOriginalComment.LocalizeID = -1;
            this.rbOriginalComment.Location = new System.Drawing.Point(50, 95);
            this.rbOriginalComment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbOriginalComment.Name = "rbOriginalComment";
            this.rbOriginalComment.Size = new System.Drawing.Size(32, 25);
            this.rbOriginalComment.TabIndex = 7;
            this.rbOriginalComment.UseVisualStyleBackColor = true;
            // 
            // rbOriginalOrderNumber
            // 
            this.rbOriginalOrderNumber.AutoSize = true;
            this.rbOriginalOrderNumber.BaseText = " ";
            this.rbOriginalOrderNumber.Checked = true;
            this.rbOriginalOrderNumber.DefaultValue = " ";
            this.rbOriginalOrderNumber.GroupName = "ReceiverCommentsManagement";
            this.rbOriginalOrderNumber.LocalizeID = -1;
            this.rbOriginalOrderNumber.Location = new System.Drawing.Point(50, 65);
            this.rbOriginalOrderNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbOriginalOrderNumber.Name = "rbOriginalOrderNumber";
            this.rbOriginalOrderNumber.Size = new System.Drawing.Size(32, 25);
            this.rbOriginalOrderNumber.TabIndex = 5;
            this.rbOriginalOrderNumber.TabStop = true;
            this.rbOriginalOrderNumber.UseVisualStyleBackColor = true;
            // 
            // lblPutOriginalOrderNumber
            // 
            this.lblPutOriginalOrderNumber.AutoSize = true;
            this.lblPutOriginalOrderNumber.BaseText = "Put <b>original order number</b> from Source into comment on Receiver.";
            this.lblPutOriginalOrderNumber.DefaultValue = "Put <b>original order number</b> from Source into comment on Receiver.";
            this.lblPutOriginalOrderNumber.LocalizeID = 641;
            this.lblPutOriginalOrderNumber.Location = new System.Drawing.Point(70, 66);
            this.lblPutOriginalOrderNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPutOriginalOrderNumber.Name = "lblPutOriginalOrderNumber";
            this.lblPutOriginalOrderNumber.Size = new System.Drawing.Size(538, 21);
            this.lblPutOriginalOrderNumber.TabIndex = 7;
            this.lblPutOriginalOrderNumber.Click += new System.EventHandler(this.lblPutOriginalOrderNumber_Click);
            // 
            // lblPutOriginalComment
            // 
            this.lblPutOriginalComment.AutoSize = true;
            this.lblPutOriginalComment.BaseText = "Put <b>original comment</b> from Source into comment on Receiver";
            this.lblPutOriginalComment.DefaultValue = "Put <b>original comment</b> from Source into comment on Receiver";
            this.lblPutOriginalComment.LocalizeID = 642;
            this.lblPutOriginalComment.Location = new System.Drawing.Point(70, 97);
            this.lblPutOriginalComment.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPutOriginalComment.Name = "lblPutOriginalComment";
            this.lblPutOriginalComment.Size = new System.Drawing.Size(504, 21);
            this.lblPutOriginalComment.TabIndex = 9;
            this.lblPutOriginalComment.Click += new System.EventHandler(this.lblPutOriginalComment_Click);
            // 
            // hlpIcnOriginalOrder
            // 
            this.hlpIcnOriginalOrder.BaseText = resources.GetString("hlpIcnOriginalOrder.BaseText");
            this.hlpIcnOriginalOrder.DefaultValue = resources.GetString("hlpIcnOriginalOrder.DefaultValue");
            this.hlpIcnOriginalOrder.LocalizeID = 644;
            this.hlpIcnOriginalOrder.Location = new System.Drawing.Point(562, 65);
            this.hlpIcnOriginalOrder.Margin = new System.Windows.Forms.Padding(0);
            this.hlpIcnOriginalOrder.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnOriginalOrder.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnOriginalOrder.Name = "hlpIcnOriginalOrder";
            this.hlpIcnOriginalOrder.ShowDefaultMessage = true;
            this.hlpIcnOriginalOrder.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnOriginalOrder.TabIndex = 10;
            this.hlpIcnOriginalOrder.TooltipMessage = resources.GetString("hlpIcnOriginalOrder.TooltipMessage");
            // 
            // hlpIcnComment
            // 
            this.hlpIcnComment.BaseText = resources.GetString("hlpIcnComment.BaseText");
            this.hlpIcnComment.DefaultValue = resources.GetString("hlpIcnComment.DefaultValue");
            this.hlpIcnComment.LocalizeID = 645;
            this.hlpIcnComment.Location = new System.Drawing.Point(538, 97);
            this.hlpIcnComment.Margin = new System.Windows.Forms.Padding(0);
            this.hlpIcnComment.MaximumSize = new System.Drawing.Size(22, 23);
            this.hlpIcnComment.MinimumSize = new System.Drawing.Size(23, 23);
            this.hlpIcnComment.Name = "hlpIcnComment";
            this.hlpIcnComment.ShowDefaultMessage = true;
            this.hlpIcnComment.Size = new System.Drawing.Size(23, 23);
            this.hlpIcnComment.TabIndex = 11;
            this.hlpIcnComment.TooltipMessage = resources.GetString("hlpIcnComment.TooltipMessage");
            // 
            // ReceiverConfigurationPage_Comments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Comments management";
            this.Controls.Add(this.hlpIcnComment);
            this.Controls.Add(this.hlpIcnOriginalOrder);
            this.Controls.Add(this.lblPutOriginalOrderNumber);
            this.Controls.Add(this.lblPutOriginalComment);
            this.Controls.Add(this.rbOriginalOrderNumber);
            this.Controls.Add(this.flpFixedComment);
            this.Controls.Add(this.rbOriginalComment);
            this.DefaultValue = "Comments management";
            this.LocalizeID = 640;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ReceiverConfigurationPage_Comments";
            this.Controls.SetChildIndex(this.rbOriginalComment, 0);
            this.Controls.SetChildIndex(this.flpFixedComment, 0);
            this.Controls.SetChildIndex(this.rbOriginalOrderNumber, 0);
            this.Controls.SetChildIndex(this.lblPutOriginalComment, 0);
            this.Controls.SetChildIndex(this.lblPutOriginalOrderNumber, 0);
            this.Controls.SetChildIndex(this.hlpIcnOriginalOrder, 0);
            this.Controls.SetChildIndex(this.hlpIcnComment, 0);
            this.flpFixedComment.ResumeLayout(false);
            this.flpFixedComment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
