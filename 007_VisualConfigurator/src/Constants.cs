/*
 * Holds shared chart names, the chart file extension and relative paths to the bundled signal
 * provider and processor files, plus one mutable copier-type setting.
 */
using System.IO;
using System.Windows.Forms;

namespace VisualConfigurator
{
    public static class Constants
    {
        public const string CHART_FILE_EXTENSION = ".chr";

        public const string SIGNAL_PROVIDER_CHART_NAME = "chart100500";

        public const string SIGNAL_PROCESSOR_CHART_NAME = "chart100501";

        public static readonly string SignalProcessorEaPath = Path.Combine("Files", "SignalProcessor.ex4");
        public static readonly string SignalProcessorDllPath = Path.Combine("Files", "SignalProcessor.dll");
        public static readonly string SignalProviderEaPath = Path.Combine("Files", "SignalProvider.ex4");
        public static readonly string SignalProviderDllPath = Path.Combine("Files", "SignalProvider.dll");
        /// <summary>
        /// Unlike the rest, this is a writable static field whose value is shared across the whole
        /// process.
        /// </summary>
        public static CopierType CopierType;
    }
}
