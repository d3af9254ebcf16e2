using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ForexTradeCopier2;
using ForexTradeCopier2.Mt4Communicate;
using VisualConfigurator;

namespace ForexTradeCopier.Tests.MainProgram
{
    /// <summary>
    /// Starts the main program as Program.Main does, short of its message loop: the communicator
    /// window, the orders manager joined to it (Program.InitManagers), the configuration read
    /// from config.xml, then the main window. Each start is a fresh one: the managers and the
    /// configuration are made anew.
    /// </summary>
    internal static class MainProgram
    {
        public static Form Communicator;

        /// <summary>What the main window keeps beside the program.</summary>
        private static readonly string[] Files = { "config.xml", "CurrentGridOrder.txt", "HistoryGridOrder.txt", "CurrOrdGridGroupedByColumns.txt", "HistOrdGridGroupedByColumns.txt" };

        /// <summary>
        /// Mono keeps HKEY_LOCAL_MACHINE, where the program reads and writes its registration,
        /// under the folder MONO_REGISTRY_PATH names (read at the first use): a temporary one.
        /// </summary>
        static MainProgram()
        {
            string registry = Path.Combine(Path.GetTempPath(), "fc-registry");
            if (Directory.Exists(registry))
                Directory.Delete(registry, true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        public static Form Start()
        {
            if (Communicator != null)
                Communicator.Dispose();
            typeof(OrdersManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(Config).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Communicator = new ForexCopierMt4CommunicatorForm();
            Communicator.Show();
            typeof(Main).Assembly.GetType("ForexTradeCopier2.Program").GetMethod("InitManagers", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Communicator });
            var _ = Config.Instance;
            return new Main();
        }

        public static void DeleteFiles()
        {
            foreach (string file in Files)
                File.Delete(Path.Combine(Application.StartupPath, file));
        }

        public static void Click(Form main, string menuItem)
        {
            FormDriver.Field<ToolStripMenuItem>(main, menuItem).PerformClick();
        }
    }
}
