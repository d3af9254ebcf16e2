/*
 * Edits a list of symbol names as a row of editors joined by "=" labels inside a flow panel,
 * always inserting new controls just before the "add alias" link. The SymbolNameMapping setter,
 * PrepareForNew and the link all funnel through AddNewSymbolNameControl, which records each editor
 * in _aliasControlsList and stores the label on its left in its Tag. Removal reads the panel's
 * child order to decide which "=" label goes with the editor. OK rebuilds the mapping from the
 * editors and closes only if it validates.
 */
using NorraLio.Controls;
using NorraLio.Lib.Experts.FieldTypes;
using NorraLio.Lib.Forms;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.AdditionalForms
{
    public partial class OneSymbolNameMappingForm : NewStyleForm
    {
        #region Members

        /// <summary>
        /// Editors in the order they were added; the getter reads them in this order. The hidden
        /// template controls from the designer are never in it.
        /// </summary>
        private readonly List<SymbolNameControl> _aliasControlsList = new List<SymbolNameControl>();

        #endregion Members
        
        #region Ctors
        public OneSymbolNameMappingForm()
        { InitializeComponent(); }

        #endregion

        #region properties

        public SymbolNameMapping SymbolNameMapping
        {
            get
            {
                // A new mapping is built on every read, so changing the returned object does not
                // touch the editors.
                SymbolNameMapping result = new SymbolNameMapping();
                foreach (SymbolNameControl symbolNameControl in _aliasControlsList)
                    result.Add(symbolNameControl.Text);

                return result;
            }
            set
            {
                // An empty mapping yields two blank editors. The setter only appends and never
                // clears existing editors.
                if (value.Count == 0)
                    AddEmptyDefaultControls();

                foreach (string symbol in value)
                {
                    SymbolNameControl newSymbolNameControl = new SymbolNameControl();
                    newSymbolNameControl.Text = symbol;
                    AddNewSymbolNameControl(newSymbolNameControl);
                }
            }
        }
        #endregion properties

        #region public methods
        public void PrepareForNew()
        {
            AddEmptyDefaultControls();
        }
        #endregion public methods

        #region private methods
        private void AddNewSymbolNameControl(SymbolNameControl newSymbolNameControl)
        {
            NewStyleLabel equalsLabel = null;
            // The first editor gets no label, so its Tag stays null; each later one gets an "=" on
            // its left, styled from the hidden template label.
            if (_aliasControlsList.Count > 0) // add "=" label
            {
                equalsLabel = new NewStyleLabel();
                equalsLabel.Font = lblSampleEquals.Font;
                equalsLabel.BaseText = lblSampleEquals.BaseText;
                equalsLabel.Size = lblSampleEquals.Size;
                equalsLabel.Margin = lblSampleEquals.Margin;
                equalsLabel.AutoSize = lblSampleEquals.AutoSize;

                AddControlBeforeLink(equalsLabel);
            }

            newSymbolNameControl.Font = tbSampleSymbolAlias.Font;
            newSymbolNameControl.Size = tbSampleSymbolAlias.Size;
            newSymbolNameControl.Margin = tbSampleSymbolAlias.Margin;
            AddControlBeforeLink(newSymbolNameControl);
            
            newSymbolNameControl.RemoveCommandInvoked += RemoveCommandInvokedForOneOfControls;
            // The label on the left is kept here so removal can take it away with its editor.
            newSymbolNameControl.Tag = equalsLabel;
            _aliasControlsList.Add(newSymbolNameControl);
        }

        private void AddControlBeforeLink(Control control)
        {
            flpSymbolMappings.Controls.Add(control);
            // Add places the control last; moving it to the link's index pushes the link one step
            // right, so the link stays at the end.
            flpSymbolMappings.Controls.SetChildIndex(control, 
                flpSymbolMappings.Controls.GetChildIndex(linkAddAlias));
        }

        private void RemoveCommandInvokedForOneOfControls(Control sender)
        {
            // The label is removed first because IsLeftMost and the index lookups need the sender
            // still in the panel and still counted in the list.
            RemoveEqualsLabel((SymbolNameControl)sender);
            RemoveControlFromFlpSafe(sender);
            _aliasControlsList.Remove((SymbolNameControl)sender);
        }

        private void RemoveEqualsLabel(SymbolNameControl sender)
        {
            // With A = B = C, removing A drops the label between A and B, which is B's Tag, so B
            // starts the row with no "=" before it. A sole editor, or any editor that is not
            // first, removes its own Tag label.
            if (IsLeftMost(sender) && _aliasControlsList.Count > 1)
            {
                NewStyleLabel equalsLabel = GetEqualsLabelToTheRight(sender);
                if (equalsLabel != null)
                    RemoveControlFromFlpSafe(equalsLabel);
            }
            else
            {
                NewStyleLabel equalsLabel = sender.Tag as NewStyleLabel;
                if (equalsLabel != null)
                    RemoveControlFromFlpSafe(equalsLabel);
            }
        }

        private bool IsLeftMost(Control sender)
        {
            foreach (SymbolNameControl aliasControl in _aliasControlsList)
            {
                // The sender has the same index as itself, not a smaller one, so it never
                // disqualifies itself.
                if (flpSymbolMappings.Controls.GetChildIndex(aliasControl) < 
                    flpSymbolMappings.Controls.GetChildIndex(sender))
                    return false;
            }
            return true;
        }

        private NewStyleLabel GetEqualsLabelToTheRight(SymbolNameControl leftMostSymbolName)
        {
            int leftMostIndex = flpSymbolMappings.Controls.GetChildIndex(leftMostSymbolName);
            foreach (Control control in flpSymbolMappings.Controls)
            {
                if (flpSymbolMappings.Controls.GetChildIndex(control) == leftMostIndex + 1 
                    && control is NewStyleLabel)
                    return (NewStyleLabel)control;
            }
            return null;
        }

        private void RemoveControlFromFlpSafe(Control control)
        {
            // A label can already be gone, such as B's Tag after A was removed, so it is removed
            // only if still present.
            if (flpSymbolMappings.Controls.Contains(control))
                flpSymbolMappings.Controls.Remove(control);
        }
        #endregion private methods

        #region GUI event handlers
        private void AddEmptyDefaultControls()
        {
            SymbolNameControl symbolAlias1 = new SymbolNameControl();
            SymbolNameControl symbolAlias2 = new SymbolNameControl();
            
            symbolAlias1.Text= "";
            symbolAlias2.Text = "";
            
            AddNewSymbolNameControl(symbolAlias1);
            AddNewSymbolNameControl(symbolAlias2);
            
            symbolAlias1.Focus();
        }
        private void newStyleLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SymbolNameControl newSymbolNameControl = new SymbolNameControl();
            AddNewSymbolNameControl(newSymbolNameControl);

            newSymbolNameControl.Focus();
        }

        private void newStyleButton1_Click(object sender, EventArgs e)
        {
            string errorMessage;
            // If validation fails, the error is shown and the form stays open.
            if (SymbolNameMapping.IsValid(out errorMessage))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                new MagicMB(errorMessage, "Please correct symbol mapping").ShowDialog();
        }

        private void flpSymbolMappings_Resize(object sender, EventArgs e)
        {
            // Panel at left 11 and width 204 gives a form width of 220; the form's minimum size of
            // 291 still applies.
            Width = flpSymbolMappings.Width + 5 + flpSymbolMappings.Left;
        }

        #endregion

    }
}
