/*
 * Install step that saves a chart to disk through Terminal.SaveChartToHDD, then asks for a
 * terminal restart.
 */
using NorraLio.Lib;

namespace VisualConfigurator.Installation.InstallationActions
{
    internal class CreateNewChartInstallAction : ITerminalInstallAction
    {
        private readonly Chart _chart;

        public CreateNewChartInstallAction(Chart chart)
        {
            _chart = chart;
        }

        public bool ShouldRestartTerminal
        {
            get { return true; }
        }

        public void PerformAction()
        {
            Terminal.SaveChartToHDD(_chart);
        }
    }
}
