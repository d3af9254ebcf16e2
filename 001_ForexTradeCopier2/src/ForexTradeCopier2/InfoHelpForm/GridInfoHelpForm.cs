/*
 * A help window that explains dragging grid column headers to group, sort and filter orders. It
 * shows a picture beside one text block, with a second text block below. InitializeComponent
 * builds the controls and wires the Load and OK-click handlers. On Load, the two labels are filled
 * from the localizator by phrase IDs 1017 and 1018, each passed together with English text, and OK
 * closes the form.
 */
using System;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using NorraLio.Lib.Localizator;
namespace ForexTradeCopier2.InfoHelpForm
{
    public class GridInfoHelpForm : NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label dragColumnLable2Info;
        private NewStyleButton newStyleButtonOk;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label dragColumnLable2Info2;


        public GridInfoHelpForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing is all the OK button does; no DialogResult is set here.
        /// </summary>
        private void newStyleButtonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The label texts are set at Load, so the designer texts "Block 1" and "Block 2" never
        /// show once the form has loaded.
        /// </summary>
        private void GridInfoHelpForm_Load(object sender, EventArgs e)
        {           
            // The Replace calls turn two-character backslash-t and backslash-n sequences in the
            // returned phrase into real tabs and line breaks. The embedded English text already
            // holds real escape characters and no backslashes, so the Replace calls leave it
            // unchanged.
            dragColumnLable2Info.Text = Localizator.Instance.GetPhrase(1017, "\t \t \t \t To group the orders by any of the offered criteria drag a column header to the field above. Two black arrows in the field will show you that the field is active and you can release the mouse. \n \t \t \t \t To add another filter, drag as many column headers as you need. Pressing on the icon of the already created group allows you to filter the orders from A to Z and from Z to A.").Replace("\\t", "\t").Replace("\\n", "\n");
            dragColumnLable2Info2.Text = Localizator.Instance.GetPhrase(1018, "\t \t \t \t For example, you can group the trades by the Open Time and display them from the trade that was opened the first to the trade that was opened the last. \n \t \t \t \t Or you can display it in a reverse order: from the last to the first one  Press “plus” icon to expend the list of trades and to group the orders by the additional parameters. It can be done by the standard “drag and drop” method you have already done before.  \n \t \t \t \t All source accounts will be displayed in a bold font; all receiver accounts will be displayed in a regular font. \n \t \t \t \t To delete any filter, drag the column header from the field to any direction and drop it after the symbol of the red and white circle disappears.").Replace("\\t", "\t").Replace("\\n", "\n");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // throwing. base.Dispose still runs and disposes the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridInfoHelpForm));
            this.dragColumnLable2Info = new System.Windows.Forms.Label();
            this.newStyleButtonOk = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dragColumnLable2Info2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dragColumnLable2Info
            // 
            this.dragColumnLable2Info.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dragColumnLable2Info.Location = new System.Drawing.Point(396, 44);
            this.dragColumnLable2Info.Name = "dragColumnLable2Info";
            this.dragColumnLable2Info.Size = new System.Drawing.Size(321, 192);
            this.dragColumnLable2Info.TabIndex = 12;
            this.dragColumnLable2Info.Text = "Block 1";
            // 
            // newStyleButtonOk
            // 
            this.newStyleButtonOk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.newStyleButtonOk.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
            this.newStyleButtonOk.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.newStyleButtonOk.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.newStyleButtonOk.BaseText = "OK";
            this.newStyleButtonOk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.newStyleButtonOk.DefaultValue = "OK";
            this.newStyleButtonOk.DrawBorders = true;
            this.newStyleButtonOk.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.newStyleButtonOk.ForeColor = System.Drawing.Color.Black;
            this.newStyleButtonOk.LocalizeID = -1;
            this.newStyleButtonOk.Location = new System.Drawing.Point(642, 455);
            this.newStyleButtonOk.Name = "newStyleButtonOk";
            this.newStyleButtonOk.Size = new System.Drawing.Size(75, 35);
            this.newStyleButtonOk.TabIndex = 13;
            this.newStyleButtonOk.Click += new System.EventHandler(this.newStyleButtonOk_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(31, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(351, 192);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // dragColumnLable2Info2
            // 
            this.dragColumnLable2Info2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dragColumnLable2Info2.Location = new System.Drawing.Point(31, 249);
            this.dragColumnLable2Info2.Name = "dragColumnLable2Info2";
            this.dragColumnLable2Info2.Size = new System.Drawing.Size(686, 203);
            this.dragColumnLable2Info2.TabIndex = 15;
            this.dragColumnLable2Info2.Text = "Block 2";
            // 
            // GridInfoHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Drag column info";
            this.ClientSize = new System.Drawing.Size(729, 505);
            this.Controls.Add(this.dragColumnLable2Info2);
            this.Controls.Add(this.newStyleButtonOk);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dragColumnLable2Info);
            this.DefaultValue = "Drag column info";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridInfoHelpForm";
            this.ShowStatusBar = false;
            this.Load += new System.EventHandler(this.GridInfoHelpForm_Load);
            this.Controls.SetChildIndex(this.dragColumnLable2Info, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.newStyleButtonOk, 0);
            this.Controls.SetChildIndex(this.dragColumnLable2Info2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
