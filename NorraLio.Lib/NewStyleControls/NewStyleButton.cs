namespace NorraLio.Lib.LocalizableControls.NewStyleControls
{
    public class NewStyleButton : MetroControls.MetroButton, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }
    }
}
