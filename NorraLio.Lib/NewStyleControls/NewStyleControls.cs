using System.Windows.Forms;

// The new-style screens' controls. Where a localizable control already exists they are that
// control; the others add the localized text themselves.
namespace NorraLio.Lib.LocalizableControls.NewStyleControls
{
    public class NewStyleLabel : LocalizableLabel
    {
    }

    public class NewStyleLinkLabel : LocalizableLinkLabel
    {
    }

    public class NewStyleCheckBox : LocalizableCheckBox
    {
    }

    public class NewStyleGroupBox : GroupBox, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class NewStyleComboBox : ComboBox, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class NewStyleNumericUpDown : NumericUpDown
    {
    }

    /// <summary>
    /// A percentage: 0 to 100 unless the screen sets other limits.
    /// </summary>
    public class NewStyleNumericUpDownPercentage : NewStyleNumericUpDown
    {
        public NewStyleNumericUpDownPercentage()
        {
            Maximum = 100;
        }
    }

    public class NewStyleTextBox : System.Windows.Forms.Metro.TextBox
    {
    }
}
