/*
 * One step run against a terminal, which reports whether the terminal must restart afterwards.
 */
namespace VisualConfigurator.Installation
{
    public interface ITerminalInstallAction
    {
        bool ShouldRestartTerminal { get; }

        void PerformAction();
    }
}
