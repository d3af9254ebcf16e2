/*
 * A dialog for editing one string list (currency pairs, comments or magic numbers) and choosing
 * whether orders matching it are copied or not copied. The constructor sets localized texts and
 * loads either the disallow or the allow list into the editor control. The radio-button handlers
 * keep ResultType in step with the user's choice. Save copies the editor's items into Collection
 * and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NorraLio.Lib.Localizator;
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.Forms
{
    public class EditListForm : Form
    {
        private System.ComponentModel.IContainer components;
        private EditListUC _editListUC;
        private LocalizableButton btnSave;
        private Panel panel1;
        private LocalizableRadioButton rbCopy;
        private LocalizableRadioButton rbDoNotCopy;

        /// <summary>
        /// Stays empty until Save is clicked, then holds exactly the editor's items.
        /// </summary>
        public List<string> Collection{get; set;}
        public FilterType ResultType { get; set; }

        /// <summary>
        /// disallowCollection must not be null because its Count is read. A non-empty disallow list
        /// takes priority over the allow list.
        /// </summary>
        public EditListForm(EditListType type, List<string> allowCollection, List<string> disallowCollection)
        {
            this.InitializeComponent();

            Collection = new List<string>();
            
            // For any other value, the title and radio texts keep the currency-pair defaults set
            // by InitializeComponent.
            switch (type)
            {
                case EditListType.CurrencyPair:
                    this.Text = Localizator.Instance.GetPhrase(200, "Edit currency pairs");
                    rbCopy.BaseText = Localizator.Instance.GetPhrase(-1, "COPY orders for the pairs in the list");
                    rbDoNotCopy.BaseText = Localizator.Instance.GetPhrase(-1, "DO NOT COPY orders for the pairs in the list");

                    break;
                case EditListType.Comment:
                    this.Text = Localizator.Instance.GetPhrase(190, "Edit comments"); 
                    rbCopy.BaseText = Localizator.Instance.GetPhrase(-1, "COPY orders for the comments in the list");
                    rbDoNotCopy.BaseText = Localizator.Instance.GetPhrase(-1, "DO NOT COPY orders for the comments in the list");

                    break;
                case EditListType.MagicNumber:
                    this.Text = Localizator.Instance.GetPhrase(603, "Edit magic numbers");
                    rbCopy.BaseText = Localizator.Instance.GetPhrase(-1, "COPY orders for the magic numbers in the list");
                    rbDoNotCopy.BaseText = Localizator.Instance.GetPhrase(-1, "DO NOT COPY orders for the magic numbers in the list");

                    break;
            }

            // Example: a disallow list of 2 items and an allow list of 5 gives DO NOT COPY mode
            // showing the 2 items, and the allow list is not shown. If both lists are empty, COPY
            // mode starts with an empty editor.
            if (disallowCollection.Count > 0)
            {
                this.rbDoNotCopy.Checked = true;
                this.ResultType = FilterType.DisallowToCopy;
                this._editListUC.AddItems(disallowCollection);
            }
            else
            {
                // rbCopy reacts only to Click, not CheckedChanged, so setting Checked here does
                // not update ResultType; the next line must.
                this.rbCopy.Checked = true;
                this.ResultType = FilterType.AllowToCopy;
                this._editListUC.AddItems(allowCollection);
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            this.Collection.Clear();
            this.Collection.AddRange(_editListUC.Items);

            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void EditListForm_Load(object sender, EventArgs e)
        {
        }

        private void rbCopy_Click(object sender, EventArgs e)
        {
            this.ResultType = FilterType.AllowToCopy;
        }

        /// <summary>
        /// Fires whenever the checked state changes, whether the button becomes checked or
        /// unchecked.
        /// </summary>
        private void rbDoNotCopy_CheckedChanged(object sender, EventArgs e)
        {
            this.ResultType = FilterType.DisallowToCopy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with currency-pair texts that the constructor may replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.rbDoNotCopy = new LocalizableRadioButton();
            this.rbCopy = new LocalizableRadioButton();
            this.btnSave = new LocalizableButton();
            this._editListUC = new EditListUC();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDoNotCopy);
            this.panel1.Controls.Add(this.rbCopy);
            this.panel1.Location = new Point(13, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(250, 54);
            this.panel1.TabIndex = 5;
            // 
            // rbDoNotCopy
            // 
            this.rbDoNotCopy.AutoSize = true;
            this.rbDoNotCopy.BaseText = "DO NOT COPY orders for the pairs in the list";
            this.rbDoNotCopy.DefaultValue = "DO NOT COPY orders for the pairs in the list";
            this.rbDoNotCopy.LocalizeID = -1;
            this.rbDoNotCopy.Location = new Point(4, 28);
            this.rbDoNotCopy.Name = "rbDoNotCopy";
            this.rbDoNotCopy.Size = new Size(233, 17);
            this.rbDoNotCopy.TabIndex = 1;
            this.rbDoNotCopy.UseVisualStyleBackColor = true;
            this.rbDoNotCopy.CheckedChanged += new EventHandler(this.rbDoNotCopy_CheckedChanged);
            // 
            // rbCopy
            // 
            this.rbCopy.AutoSize = true;
            this.rbCopy.BaseText = "COPY orders for the pairs in the list";
            this.rbCopy.Checked = true;
            this.rbCopy.DefaultValue = "COPY orders for the pairs in the list";
            this.rbCopy.LocalizeID = -1;
            this.rbCopy.Location = new Point(4, 4);
            this.rbCopy.Name = "rbCopy";
            this.rbCopy.Size = new Size(188, 17);
            this.rbCopy.TabIndex = 0;
            this.rbCopy.TabStop = true;
            this.rbCopy.UseVisualStyleBackColor = true;
            this.rbCopy.Click += new EventHandler(this.rbCopy_Click);
            // 
            // btnSave
            // 
            this.btnSave.BaseText = "Save";
            this.btnSave.DefaultValue = "Save";
            this.btnSave.LocalizeID = 1005;
            this.btnSave.Location = new Point(12, 272);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(251, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.saveButton_Click);
            // 
            // _editListUC
            // 
            this._editListUC.Location = new Point(13, 73);
            this._editListUC.MinimumSize = new Size(159, 181);
            this._editListUC.Name = "_editListUC";
            this._editListUC.Size = new Size(250, 193);
            this._editListUC.TabIndex = 3;
            // 
            // EditListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(273, 304);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this._editListUC);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditListForm";
            this.ShowIcon = false;
            this.Text = "Edit currency pairs";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public enum EditListType
        {
            CurrencyPair,
            Comment,
            MagicNumber
        }
        public enum FilterType
        {
            /// <summary>
            /// The explicit numbers fix each member's integer value.
            /// </summary>
            AllowToCopy = 0,
            DisallowToCopy = 1
        }
    }
}
