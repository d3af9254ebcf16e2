using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorraLio.Lib.UserControls
{
    /// <summary>
    /// An editable list of strings: a box to type an item in, Add, the list, and Remove for the
    /// selected items.
    /// </summary>
    public class EditListUC : UserControl
    {
        private readonly TextBox tbItem = new TextBox();
        private readonly Button btnAdd = new Button();
        private readonly ListBox lbItems = new ListBox();
        private readonly Button btnRemove = new Button();

        public EditListUC()
        {
            tbItem.SetBounds(0, 0, 150, 23);
            tbItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnAdd.Text = "Add";
            btnAdd.SetBounds(155, 0, 75, 23);
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbItems.SetBounds(0, 28, 150, 150);
            lbItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbItems.SelectionMode = SelectionMode.MultiExtended;
            btnRemove.Text = "Remove";
            btnRemove.SetBounds(155, 28, 75, 23);
            btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Size = new Size(230, 180);
            Controls.AddRange(new Control[] { tbItem, btnAdd, lbItems, btnRemove });

            btnAdd.Click += (sender, e) => AddTypedItem();
            tbItem.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) AddTypedItem(); };
            btnRemove.Click += (sender, e) =>
            {
                var selected = new List<object>();
                foreach (object item in lbItems.SelectedItems)
                    selected.Add(item);
                foreach (object item in selected)
                    lbItems.Items.Remove(item);
            };
        }

        public List<string> Items
        {
            get
            {
                var items = new List<string>();
                foreach (object item in lbItems.Items)
                    items.Add((string)item);
                return items;
            }
        }

        public void AddItems(List<string> items)
        {
            foreach (string item in items)
                lbItems.Items.Add(item);
        }

        private void AddTypedItem()
        {
            string item = tbItem.Text.Trim();
            if (item.Length > 0 && !lbItems.Items.Contains(item))
                lbItems.Items.Add(item);
            tbItem.Clear();
        }
    }
}
