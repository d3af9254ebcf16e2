/*
 * Dialog for editing a list of symbol name mappings. Each mapping lives in the Tag of one ListView
 * row, with its ToString as the row text. The SymbolNameMappingList property loads rows in and
 * rebuilds the list from them. Add and Edit open a OneSymbolNameMappingForm. Delete asks for
 * confirmation. Save closes with OK only when the list passes its own validation. Edit and Delete
 * buttons follow the selection count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.Experts.FieldTypes;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using NorraLio.Lib.LocalizableControls.NewStyleControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms
{
    public class SymbolMappingsForm : NewStyleForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvAllMappings;
        private NewStyleButton btnAdd;
        private NewStyleButton btnEdit;
        private NewStyleButton btnDelete;
        private NewStyleButton btnSave;
        private ColumnHeader theOnlyColumn;

        public SymbolMappingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter builds a new list from the rows in their displayed order on every read.
        /// </summary>
        public SymbolNameMappingList SymbolNameMappingList
        {
            get
            {
                SymbolNameMappingList result = new SymbolNameMappingList();

                foreach (ListViewItem l in lvAllMappings.Items)
                {
                    result.Add((SymbolNameMapping) l.Tag);
                }

                return result;
            }
            // The setter appends to the existing rows rather than replacing them.
            set
            {
                foreach (var symbolNameMapping in value)
                {
                    AddSymbolNameMapping(symbolNameMapping);
                }
            }
        }

        private void AddSymbolNameMapping(SymbolNameMapping symbolNameMapping)
        {
            ListViewItem lvi = PrepareListViewItem(symbolNameMapping);

            lvAllMappings.Items.Add(lvi);

        }

        private static ListViewItem PrepareListViewItem(SymbolNameMapping symbolNameMapping)
        {
            return new ListViewItem
                       {
                           Tag = symbolNameMapping,
                           Text = symbolNameMapping.ToString()
                       };
        }

        private void InsertSymbolNameMapping(int index, SymbolNameMapping symbolNameMapping)
        {
            ListViewItem lvi = PrepareListViewItem(symbolNameMapping);

            lvAllMappings.Items.Insert(index, lvi);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OneSymbolNameMappingForm symbolForm = new OneSymbolNameMappingForm();
            symbolForm.PrepareForNew();

            if (symbolForm.ShowDialog() == DialogResult.OK)
            {
                AddSymbolNameMapping(symbolForm.SymbolNameMapping);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditIfNecessary();
        }

        private void EditIfNecessary()
        {
            if (lvAllMappings.SelectedItems.Count == 1)
            {
                // The dialog edits a clone, so cancelling leaves the stored mapping unchanged.
                SymbolNameMapping sm = (SymbolNameMapping)lvAllMappings.SelectedItems[0].Tag;
                int index = lvAllMappings.SelectedIndices[0];

                OneSymbolNameMappingForm symbolForm = new OneSymbolNameMappingForm();
                symbolForm.SymbolNameMapping = sm.Clone();

                if (symbolForm.ShowDialog() == DialogResult.OK)
                {
                    // The row is replaced at the same index so the mapping keeps its place in the
                    // list.
                    lvAllMappings.Items.RemoveAt(index);
                    InsertSymbolNameMapping(index, symbolForm.SymbolNameMapping);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string message;

            // Validation runs on the list rebuilt from the rows and fills message with the reason
            // when it fails.
            if (SymbolNameMappingList.IsValid(out message))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MagicMB mmb = new MagicMB(message, "Please correct symbol mappings", MessageType.ERROR_OK);
                mmb.ShowDialog();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            AskAndDeleteSelectedItems();
        }

        private void AskAndDeleteSelectedItems()
        {
            MagicMB mmb = new MagicMB("Do you want to delete selected item(s)?", "Delete confirmation", MessageType.INFO_YES_NO);

            // The count check comes first, so with nothing selected no question is asked.
            if (lvAllMappings.SelectedItems.Count >= 1 && mmb.AskYesNo() == DialogResult.Yes)
            {
                // Selected items are copied out first, because removing rows while iterating
                // SelectedItems would change that collection mid-loop.
                ListViewItem[] lvis = new ListViewItem[lvAllMappings.SelectedItems.Count];

                lvAllMappings.SelectedItems.CopyTo(lvis, 0);

                foreach (var lvi in lvis)
                {
                    lvAllMappings.Items.Remove(lvi);
                }

            }
        }

        /// <summary>
        /// F2 edits a single selected row and Delete removes the selected rows, matching the
        /// buttons.
        /// </summary>
        private void lvAllMappings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2 && lvAllMappings.SelectedItems.Count == 1)
            {
                EditIfNecessary();
            }

            if (e.KeyData == Keys.Delete && lvAllMappings.SelectedItems.Count >= 1)
            {
                AskAndDeleteSelectedItems();
            }
        }

        private void lvAllMappings_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvAllMappings.SelectedItems.Count == 1)
            {
                EditIfNecessary();
            }
        }

        private void lvAllMappings_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableEditDelete();
        }

        private void EnableDisableEditDelete()
        {
            // Editing needs exactly one selected row; deleting works on one or more.
            btnEdit.Enabled = lvAllMappings.SelectedItems.Count == 1;
            btnDelete.Enabled = lvAllMappings.SelectedItems.Count >= 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Edit and Delete start disabled until a row is selected. The single column, with its
        /// header hidden, fills the list's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvAllMappings = new ListView();
            this.theOnlyColumn = new ColumnHeader();
            this.btnAdd = new NewStyleButton();
            this.btnEdit = new NewStyleButton();
            this.btnDelete = new NewStyleButton();
            this.btnSave = new NewStyleButton();
            this.SuspendLayout();
            // 
            // lvAllMappings
            // 
            this.lvAllMappings.Columns.AddRange(new ColumnHeader[] {
            this.theOnlyColumn});
            this.lvAllMappings.FullRowSelect = true;
            this.lvAllMappings.HeaderStyle = ColumnHeaderStyle.None;
            this.lvAllMappings.Location = new Point(12, 51);
            this.lvAllMappings.Name = "lvAllMappings";
            this.lvAllMappings.Size = new Size(452, 292);
            this.lvAllMappings.TabIndex = 11;
            this.lvAllMappings.UseCompatibleStateImageBehavior = false;
            this.lvAllMappings.View = View.Details;
            this.lvAllMappings.SelectedIndexChanged += new EventHandler(this.lvAllMappings_SelectedIndexChanged);
            this.lvAllMappings.KeyDown += new KeyEventHandler(this.lvAllMappings_KeyDown);
            this.lvAllMappings.MouseDoubleClick += new MouseEventHandler(this.lvAllMappings_MouseDoubleClick);
            // 
            // theOnlyColumn
            // 
            this.theOnlyColumn.Width = 448;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.WhiteSmoke;
            this.btnAdd.BackgroundColorHover = Color.WhiteSmoke;
            this.btnAdd.BackgroundColorNormal = Color.FromArgb(235, 235, 235);
            this.btnAdd.BackgroundColorPressed = Color.FromArgb(225, 225, 225);
            this.btnAdd.BaseText = "Add";
            this.btnAdd.BorderColor = Color.FromArgb(215, 215, 215);
            this.btnAdd.DefaultValue = "Add";
            this.btnAdd.DrawBorders = true;
            this.btnAdd.Font = new Font("Segoe UI", 11F);
            this.btnAdd.ForeColor = Color.Black;
            this.btnAdd.LocalizeID = 1013;
            this.btnAdd.Location = new Point(12, 359);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(105, 27);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = Color.WhiteSmoke;
            this.btnEdit.BackgroundColorHover = Color.WhiteSmoke;
            this.btnEdit.BackgroundColorNormal = Color.FromArgb(235, 235, 235);
            this.btnEdit.BackgroundColorPressed = Color.FromArgb(225, 225, 225);
            this.btnEdit.BaseText = "Edit";
            this.btnEdit.BorderColor = Color.FromArgb(215, 215, 215);
            this.btnEdit.DefaultValue = "Edit";
            this.btnEdit.DrawBorders = true;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new Font("Segoe UI", 11F);
            this.btnEdit.ForeColor = Color.Black;
            this.btnEdit.LocalizeID = 452;
            this.btnEdit.Location = new Point(123, 359);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(105, 27);
            this.btnEdit.TabIndex = 13;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.WhiteSmoke;
            this.btnDelete.BackgroundColorHover = Color.WhiteSmoke;
            this.btnDelete.BackgroundColorNormal = Color.FromArgb(235, 235, 235);
            this.btnDelete.BackgroundColorPressed = Color.FromArgb(225, 225, 225);
            this.btnDelete.BaseText = "Delete";
            this.btnDelete.BorderColor = Color.FromArgb(215, 215, 215);
            this.btnDelete.DefaultValue = "Delete";
            this.btnDelete.DrawBorders = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new Font("Segoe UI", 11F);
            this.btnDelete.ForeColor = Color.Black;
            this.btnDelete.LocalizeID = 1014;
            this.btnDelete.Location = new Point(234, 359);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(105, 27);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundColorHover = Color.WhiteSmoke;
            this.btnSave.BackgroundColorNormal = Color.FromArgb(235, 235, 235);
            this.btnSave.BackgroundColorPressed = Color.FromArgb(225, 225, 225);
            this.btnSave.BaseText = "Save changes";
            this.btnSave.BorderColor = Color.FromArgb(215, 215, 215);
            this.btnSave.DefaultValue = "Save changes";
            this.btnSave.DrawBorders = true;
            this.btnSave.Font = new Font("Segoe UI", 11F);
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.LocalizeID = 1005;
            this.btnSave.Location = new Point(341, 398);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(123, 27);
            this.btnSave.TabIndex = 15;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // SymbolMappingsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BaseText = "SymbolMappingForm";
            this.ClientSize = new Size(480, 462);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvAllMappings);
            this.DefaultValue = "SymbolMappingForm";
            this.Font = new Font("Segoe UI", 12F);
            this.LocalizeID = 655;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(478, 401);
            this.Name = "SymbolMappingsForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.SizingGrip = false;
            this.Controls.SetChildIndex(this.lvAllMappings, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
