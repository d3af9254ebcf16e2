/*
 * Contract for a configuration page that takes and returns expert data and reports failed
 * validation with a reason string.
 */
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators
{
    public interface IEaConfigurationPage
    {
        void SetData(ExpertData data);
        ExpertData GetData(ExpertData data);
        bool ValidateData(out string reason);
    }
}
