/*
 * Install step that removes the expert from a chart and saves the chart through Terminal, then
 * asks for a terminal restart.
 */
using NorraLio.Lib;

namespace VisualConfigurator.Installation.InstallationActions
{
    internal class RemoveExpertFromChartAction : ITerminalInstallAction
    {
        private readonly Chart _chart;

        public RemoveExpertFromChartAction(Chart chart)
        {
            _chart = chart;
        }

        public bool ShouldRestartTerminal
        {
            get { return true; }
        }

        public void PerformAction()
        {
            Terminal.RemoveExpertFromChartAndSave(_chart);
        }
    }
}
