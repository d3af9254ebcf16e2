namespace NorraLio.Lib.LocalizableControls.NewStyleControls
{
    /// <summary>
    /// A new-style dialog whose caption is localized.
    /// </summary>
    public class NewStyleForm : System.Windows.Forms.Metro.Form, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return Text; } set { Text = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }

        /// <summary>
        /// Set by the dialogs that want no status bar; this form draws none of its own.
        /// </summary>
        public bool ShowStatusBar { get; set; }
    }
}
