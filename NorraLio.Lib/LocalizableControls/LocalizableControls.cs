/*
 * Seven control subclasses repeat one pattern. BaseText is the control's own Text, and setting
 * LocalizeID calls ControlLocalizer.Localize, which gets the phrase from Localizator and writes it
 * back through BaseText. The text is localized only at the moment the id is set, so a later
 * ChangeLanguage reaches a control only once its LocalizeID is set again.
 */
using System.Windows.Forms;

// The standard WinForms controls with a localized text: setting LocalizeID shows that phrase, with
// DefaultValue (or the text already set) as the fallback.
namespace NorraLio.Lib.LocalizableControls
{
    public class LocalizableButton : Button, ILocalizableControl
    {
        /// <summary>
        /// -1 means not localized: SetLocalizableText then writes the fallback text unchanged,
        /// because it asks Localizator only for ids of 0 or more.
        /// </summary>
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        /// <summary>
        /// This is read only inside the LocalizeID setter, so a DefaultValue set after LocalizeID
        /// shows nothing until LocalizeID is set again.
        /// </summary>
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class LocalizableCheckBox : CheckBox, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class LocalizableLabel : Label, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class LocalizableLinkLabel : LinkLabel, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class LocalizableRadioButton : RadioButton, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class LocalizableTabPage : TabPage, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }

    public class LocalizableTextBox : TextBox, ILocalizableControl
    {
        private int localizeID = -1;
        /// <summary>
        /// Setting LocalizeID replaces whatever this box holds, typed text included, because
        /// BaseText is Text.
        /// </summary>
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }
}
