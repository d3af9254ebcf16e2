#pragma warning disable 1591

namespace VisualConfigurator.Forms
{
    public partial class EditListForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._editListUC = new NorraLio.Lib.UserControls.EditListUC();
            this.localizableButton1 = new NorraLio.Lib.LocalizableControls.LocalizableButton();
            this.SuspendLayout();
            // 
            // _editListUC
            // 
            this._editListUC.Location = new System.Drawing.Point(12, 12);
            this._editListUC.MinimumSize = new System.Drawing.Size(159, 181);
            this._editListUC.Name = "_editListUC";
            this._editListUC.Size = new System.Drawing.Size(163, 254);
            this._editListUC.TabIndex = 3;
            // 
            // localizableButton1
            // 
            this.localizableButton1.BaseText = "Save";
            this.localizableButton1.DefaultValue = "Save";
            this.localizableButton1.LocalizeID = -1;
            this.localizableButton1.Location = new System.Drawing.Point(12, 272);
            this.localizableButton1.Name = "localizableButton1";
            this.localizableButton1.Size = new System.Drawing.Size(162, 23);
            this.localizableButton1.TabIndex = 4;
            this.localizableButton1.UseVisualStyleBackColor = true;
            this.localizableButton1.Click += new System.EventHandler(this.localizableButton1_Click);
            // 
            // EditListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(186, 304);
            this.Controls.Add(this.localizableButton1);
            this.Controls.Add(this._editListUC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCurrencyPairs";
            this.ShowIcon = false;
            this.Text = "Edit currency pairs";
            this.ResumeLayout(false);

        }

        #endregion

        private NorraLio.Lib.UserControls.EditListUC _editListUC;
        private NorraLio.Lib.LocalizableControls.LocalizableButton localizableButton1;
    }
}
#pragma warning restore 1591
