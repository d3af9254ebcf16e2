using System;
using System.Windows.Forms;

namespace NorraLio.Lib.LocalizableControls.NewStyleControls
{
    /// <summary>
    /// A radio button of a named group: checking it unchecks the group's other radio buttons under
    /// the same top-level control, whichever container they sit in.
    /// </summary>
    public class NewStyleRadioButton : LocalizableRadioButton
    {
        public string GroupName { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && !string.IsNullOrEmpty(GroupName))
            {
                Control top = this;
                while (top.Parent != null)
                    top = top.Parent;
                UncheckGroup(top);
            }
            base.OnCheckedChanged(e);
        }

        private void UncheckGroup(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var radio = control as NewStyleRadioButton;
                if (radio != null && radio != this && radio.GroupName == GroupName)
                    radio.Checked = false;
                UncheckGroup(control);
            }
        }
    }
}
