/*
 * Tests the orders engine. It parses semicolon-separated order records, writes one task file per
 * configured terminal under APPDATA/ForexCopier in a folder named by SpecialMtHash of the
 * lower-cased terminal path, and clears task files by age. It also keeps the list of terminal
 * folders across process starts. Each test points APPDATA at a fresh temp folder in the
 * constructor and deletes it in Dispose. The persistence test copies the test assembly with its
 * libraries to a folder and runs it twice as a child process, so EngineConfigProgram's Main does
 * the saving and the reading.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NorraLio.Lib;
using OrdersEngine;
using Xunit;

namespace ForexTradeCopier.Tests.OrdersEngine
{
    // One class, so its tests run one at a time: they share APPDATA. The terminals come from
    // the tests' App.config.
    public class OrdersEngineTests : IDisposable
    {
        private readonly string appData = Path.Combine(Path.GetTempPath(), "fc-appdata-" + Guid.NewGuid().ToString("N"));

        public OrdersEngineTests()
        {
            // The executer tests look for their task files under this folder, so it is set before
            // any test body runs.
            Environment.SetEnvironmentVariable("APPDATA", appData);
        }

        public void Dispose()
        {
            if (Directory.Exists(appData)) Directory.Delete(appData, true);
        }

        private string TaskFolder(string terminal)
        {
            // Mirrors the folder the executer writes to: the terminal path in lower case, hashed
            // with SpecialMtHash.
            return Path.Combine(Path.Combine(appData, "ForexCopier"), Utils.SpecialMtHash(terminal.ToLower()));
        }

        [Fact]
        public void OrderRecordFromTerminalIsParsed()
        {
            // By position, counting from 1: field 1 is the ticket and field 2 the operation (3 is
            // OP_SELLLIMIT, a pending order). Field 4 is the entry, where the comma is read as a
            // decimal point to give 1.2345. Field 8 is the open time in seconds from 1970 (3600
            // gives 01:00 on 1 January 1970), field 10 the magic number, field 13 the first parent
            // ticket and field 15 the commission.
            var order = new Order("1001;3;EURUSD;1,2345;1.2000;1.3000;0.10;3600;copied;77;-5.5;1.2350;900;0.3;-1.2");

            Assert.Equal(1001, order.Ticket);
            Assert.Equal(OpType.OP_SELLLIMIT, order.Operation);
            Assert.True(order.IsPending);
            Assert.False(order.IsMarket);
            Assert.Equal(1.2345, order.Entry);
            Assert.Equal(new DateTime(1970, 1, 1, 1, 0, 0), order.OpenTime);
            Assert.Equal(77, order.MagicNumber);
            Assert.Equal(900, order.FirstParentTicket);
            Assert.Equal(-1.2, order.Commission);
        }

        [Fact]
        public void OrderRecordWithUnknownOperationOrTooFewFieldsIsRefused()
        {
            // Operation 6 has no OpType and ends in InvalidCastException; a record of only three
            // fields ends in IndexOutOfRangeException.
            Assert.Throws<InvalidCastException>(() => new Order("1;6;EURUSD;1;1;1;1;0;c;1;0;1;0;0;0"));
            Assert.Throws<IndexOutOfRangeException>(() => new Order("1;0;EURUSD"));
        }

        [Fact]
        public void ExecuteOrderWritesOneTaskFilePerTerminal()
        {
            // Open time one minute after 1970, which the task record is expected to hold as 60.
            var order = new Order(OpType.OP_BUY, "EURUSD", 1.1, 0.1, 1.0, 1.2) { OpenTime = new DateTime(1970, 1, 1, 0, 1, 0) };
            var created = new List<string>();
            var executer = new OrdersExecuter();
            executer.CreatedTaskFileName += created.Add;

            executer.ExecuteOrder(order);

            // The empty folder entry between the two terminals gets nothing.
            Assert.Equal(2, created.Count);
            // The ticket is the fourth underscore-separated part of a task file name, after a
            // fixed 0, so the pattern finds just this order's file.
            string[] files = Directory.GetFiles(TaskFolder(@"C:\MT4\Terminal One"), "task_*_0_" + order.Ticket + "_*.dat");
            Assert.Single(files);
            Assert.Single(Directory.GetFiles(TaskFolder(@"C:\MT4\Terminal Two")));
            // Expected record: prices with five decimals, lots with three, open time as 60, an
            // empty comment field and a trailing ';', compared after trailing whitespace is
            // trimmed.
            Assert.Equal(order.Ticket + ";BUY;EURUSD;1.10000;1.00000;1.20000;0.100;60;;0.100;0;" + order.MagicNumber + ";0;0.000;0.000;0;",
                         File.ReadAllText(files[0]).TrimEnd());
        }

        [Fact]
        public void ClearOldTasksDeletesOnlyTasksPastTheirLifetime()
        {
            var executer = new OrdersExecuter();
            var cleared = new List<int>();
            executer.FilesWasCleared += (n, path) => cleared.Add(n);
            executer.ExecuteOrder(new Order(OpType.OP_SELL, "GBPUSD", 1.3, 0.2, 0, 0));

            // A lifetime of 60 seconds keeps the new task, so no file goes and FilesWasCleared
            // does not fire.
            executer.ClearOldTasks(60);
            Assert.Single(Directory.GetFiles(TaskFolder(@"C:\MT4\Terminal One")));
            Assert.Empty(cleared);

            // The pause lets the file age past zero, so a lifetime of 0 removes it; the event
            // fires once per terminal folder, each time with a count of 1.
            Thread.Sleep(50);
            executer.ClearOldTasks(0);
            Assert.Empty(Directory.GetFiles(TaskFolder(@"C:\MT4\Terminal One")));
            Assert.Equal(new[] { 1, 1 }, cleared);
        }

        [Fact]
        public void TerminalFoldersSetAreReadBackOnTheNextStart()
        {
            string folder = Path.Combine(appData, "program");
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, "EngineConfigProgram.exe");
            File.Copy(typeof(EngineConfigProgram).Assembly.Location, exe);
            // Every DLL beside the test assembly is copied too, so the child process can load the
            // same libraries from its own folder.
            foreach (string library in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(library, Path.Combine(folder, Path.GetFileName(library)));

            // Two separate processes: the second can only print what the first saved, so the list
            // must survive a new start.
            Run(exe, "set /mt4/A /mt4/B");

            Assert.Equal("/mt4/A" + Environment.NewLine + "/mt4/B" + Environment.NewLine, Run(exe, ""));
        }

        private static string Run(string exe, string arguments)
        {
            // Starts the executable of the current process with the copied assembly as its first
            // argument; output is redirected so the printed folders can be compared.
            var info = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                // ReadToEnd comes before WaitForExit, so a full output pipe cannot stall the child
                // while the parent waits.
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }
    }
}
