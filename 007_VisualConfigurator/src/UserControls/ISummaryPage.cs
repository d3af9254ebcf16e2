/*
 * A page that refreshes itself from the given expert data.
 */
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls
{
    public interface ISummaryPage
    {
        void RefreshPage(ExpertData data);
    }
}
