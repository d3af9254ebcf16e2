namespace NorraLio.Lib.LocalizableControls
{
    public static class ControlLocalizer
    {
        /// <summary>
        /// Shows the phrase of the control's LocalizeID in the current language, with text as the
        /// fallback; a control without an id shows text itself.
        /// </summary>
        public static void SetLocalizableText(ILocalizableControl control, string text)
        {
            control.BaseText = control.LocalizeID >= 0
                ? Localizator.Localizator.Instance.GetPhrase(control.LocalizeID, text)
                : text;
        }

        /// <summary>
        /// Applies a newly set LocalizeID: the phrase with DefaultValue as fallback, or the text
        /// already shown where there is no DefaultValue.
        /// </summary>
        public static void Localize(ILocalizableControl control)
        {
            SetLocalizableText(control, string.IsNullOrEmpty(control.DefaultValue) ? control.BaseText : control.DefaultValue);
        }
    }
}
