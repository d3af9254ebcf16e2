namespace NorraLio.Lib.LocalizableControls
{
    /// <summary>
    /// A control whose text comes from the localizer: BaseText is the text shown, DefaultValue the
    /// English text, LocalizeID the phrase id (-1: the text is not localized).
    /// </summary>
    public interface ILocalizableControl
    {
        string BaseText { get; set; }
        string DefaultValue { get; set; }
        int LocalizeID { get; set; }
    }
}
