using System;
using System.Linq;
using OrdersEngine;

namespace ForexTradeCopier.Tests.OrdersEngine
{
    /// <summary>
    /// The test assembly started as a program: EngineConfig keeps its folders in the exe's own
    /// config, which inside the test host is the SDK's. "set a b" saves folders; no arguments
    /// prints what a new start reads, one a line.
    /// </summary>
    public static class EngineConfigProgram
    {
        public static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "apply")
                global::ForexTradeCopier.Tests.VisualConfigurator.SchemeScreenTests.ApplyLastScheme();
            else if (args.Length > 0 && args[0] == "main")
                global::ForexTradeCopier.Tests.MainProgram.MainProgramTests.RunMainProgram();
            else if (args.Length > 0 && args[0] == "licence-installer")
                global::ForexTradeCopier.Tests.LicenceInstaller.LicenceInstallerTests.RunLicenceInstaller();
            else if (args.Length > 0 && args[0] == "set")
                EngineConfig.Instance.MtFolderPathes = args.Skip(1).ToList();
            else
                foreach (var path in EngineConfig.Instance.MtFolderPathes)
                    Console.WriteLine(path);
        }
    }
}
