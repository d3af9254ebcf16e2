/*
 * Dialog for editing a list of strings and turning the result into one separator-joined string.
 * The constructor loads the given items into _editListUC; the Save button copies the control's
 * Symbols into Collection and sets DialogResult to OK, which closes a modal dialog. GetMqlString
 * then joins Collection, so before Save it still sees the empty list made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.UserControls;

namespace VisualConfigurator.Forms
{
    public partial class EditListForm : Form
    {
        public EditListForm(string title, IEnumerable<string> collection)
        {
            InitializeComponent();
            Collection = new List<string>();
            Text = title;
            _editListUC.AddSymbols(collection);
        }

        /// <summary>
        /// Empty until Save is pressed, so a caller that reads it after the dialog is cancelled
        /// gets an empty list, not the input items.
        /// </summary>
        public List<string> Collection { get; set; }

        private void localizableButton1_Click(object sender, EventArgs e)
        {
            // Clearing first makes repeated Save clicks replace the list rather than append to it.
            Collection.Clear();
            Collection.AddRange(_editListUC.Symbols);
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Example: ["EURUSD", "GBPUSD"] gives "EURUSD;GBPUSD", and an empty list gives "". TrimEnd
        /// removes every trailing separator, so an item that itself ends in the separator loses it
        /// too.
        /// </summary>
        public string GetMqlString(char separator = ';')
        {
            string result = "";
            if (Collection != null)
            {
                foreach (var key in Collection)
                {
                    result += String.Format("{0}{1}", key, separator);
                }
                result = result.TrimEnd(separator);
            }
            return result;
        }

    }
}
