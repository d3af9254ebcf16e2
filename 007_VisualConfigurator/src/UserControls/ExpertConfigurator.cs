using VisualConfigurator.Forms.VisualExperts;

namespace VisualConfigurator.UserControls
{
    /// <summary>
    /// The expert box of the copying scheme under the name the main window's side panel uses.
    /// </summary>
    public class ExpertConfigurator : VisualExpertConfigurator
    {
    }
}
