using System;
using NorraLio.Lib.UserControls;

namespace NorraLio.Lib.LocalizableControls.NewStyleControls
{
    /// <summary>
    /// A help icon whose message is localized. One that does not show its message on hover
    /// (ShowDefaultMessage off) raises ShowHelpMessageNew when clicked, for a help window.
    /// </summary>
    public class NewStyleHelpIcon : HelpIcon, ILocalizableControl
    {
        private int localizeID = -1;
        public string BaseText { get { return TooltipMessage; } set { TooltipMessage = value; } }
        public string DefaultValue { get; set; }
        public int LocalizeID { get { return localizeID; } set { localizeID = value; ControlLocalizer.Localize(this); } }

        public event ShowHelpInfo ShowHelpMessageNew;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!ShowDefaultMessage && ShowHelpMessageNew != null)
                ShowHelpMessageNew();
        }
    }
}
