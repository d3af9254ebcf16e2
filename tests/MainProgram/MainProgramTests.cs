/*
 * Tests the main window's jobs as the real program starts it. Each test wraps MainProgram.Start in
 * a SchemeScreen, adds terminals, clicks menu items by field name and answers dialogs through
 * FormDriver callbacks or SchemeScreen helpers. Tests of what is kept across starts exit through
 * the File menu and then call program.Start again, so the new window reads what the old one wrote.
 * The constructor and Dispose delete the files the window keeps beside the program. Each test
 * therefore begins without a saved configuration or grid layout and leaves none behind. Some tests
 * also start the local SMTP or licence server, or put a logging xdg-open first on PATH.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ForexTradeCopier.Tests.LogCollector;
using ForexTradeCopier.Tests.Mt4;
using ForexTradeCopier.Tests.VisualConfigurator;
using ForexTradeCopier2;
using ForexTradeCopier2.InfoHelpForm;
using ForexTradeCopier2.UserControls;
using global::LogCollector.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator;
using VisualConfigurator.Forms;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls;
using Xunit;

namespace ForexTradeCopier.Tests.MainProgram
{
    /// <summary>
    /// The jobs of the main window, started as Program.Main starts it, through its menus.
    /// </summary>
    public class MainProgramTests : IDisposable
    {
        public MainProgramTests()
        {
            // Removes config and grid-order files left by an earlier run; a saved layout or scheme
            // would otherwise change what Start shows.
            MainProgram.DeleteFiles();
        }

        public void Dispose()
        {
            // Exit writes these files, so they are deleted again to keep them from reaching the
            // next test.
            MainProgram.DeleteFiles();
        }

        [Fact]
        public void StartShowsTheVersionTheLastSchemeAndBothOrdersGrids()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                var source = program.Add(true, program.NewTerminal());
                // Exiting writes the last scheme, and the following Start loads it.
                MainProgram.Click(program.Host, "exitToolStripMenuItem");

                program.Start();

                Version version = typeof(Main).Assembly.GetName().Version;
                // The caption shows only the first three parts of the assembly version.
                Assert.Equal("Forex Copier " + version.ToString(3), program.Host.Text);
                Assert.Same(FormDriver.Field<TabPage>(program.Host, "tpConfiguration"), program.Screen.Parent);
                // Compared by Guid because the boxes after the restart are new objects.
                Assert.Equal(source.ExpertData.Guid, program.Boxes(true).Single().ExpertData.Guid);
                var current = FormDriver.Field<OrdersGrid>(program.Host, "ordersGrid1");
                var history = FormDriver.Field<OrdersGrid>(program.Host, "ordersGrid2");
                Assert.Same(FormDriver.Field<TabPage>(program.Host, "tpCurrentOrders"), current.Parent);
                Assert.Equal(OrdersGrid.OrdersType.OpenedOrders, current.TypeOfOrders);
                Assert.Same(FormDriver.Field<TabPage>(program.Host, "tpCopyingHistory"), history.Parent);
                Assert.Equal(OrdersGrid.OrdersType.HistoryOrders, history.TypeOfOrders);
            }
        }
        /// <summary>
        /// Writes one order record a line into a terminal's box of the communicator window, as
        /// the terminal's expert does: the box after the one holding the terminal's hash holds
        /// its open orders, the next its history.
        /// </summary>
        private static void ExpertWrites(ExpertData terminal, bool history, params string[] records)
        {
            // The boxes come in the order AllControls yields them; that order is what lets the
            // positions after the hash box pick out the orders box and the history box.
            var boxes = SchemeScreen.AllControls(MainProgram.Communicator).OfType<TextBox>().ToList();
            int hashBox = boxes.FindIndex(box => box.Text == terminal.TerminalHash);
            // With the hash in box 4, open orders go to box 5 and history to box 6.
            boxes[hashBox + (history ? 2 : 1)].Text = string.Join(Environment.NewLine, records);
        }

        [Fact]
        public void OrdersFromTheExpertsShowAsSourceOrdersWithTheirCopiesUnder()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                var source = program.Add(true, program.NewTerminal()).ExpertData;
                var receiver = program.Add(false, program.NewTerminal()).ExpertData;
                var current = FormDriver.Field<OrdersGrid>(program.Host, "ordersGrid1");
                var grid = FormDriver.Field<UltraGrid>(current, "gridOrders");

                // Ticket;type;symbol;entry;SL;TP;lot;open time;comment;magic;profit;price;first parent ticket;swap;commission
                ExpertWrites(source, false, "1001;0;EURUSD;1.1000;1.0900;1.1200;0.10;1700000000;signal;0;5.5;1.1055;1001;0;0");
                // The receiver's tenth field, magic, is 1001, the source's ticket, which is what
                // places this order under order 1001 in the assertions below.
                ExpertWrites(receiver, false, "2001;0;EURUSD;1.1001;1.0900;1.1200;0.20;1700000005;copy;1001;11;1.1055;2001;0;0");
                // A history record of the source goes to the second grid, not the first.
                ExpertWrites(source, true, "900;1;GBPUSD;1.2500;0;0;0.10;1690000000;closed;0;-3;1.2530;900;0;0");

                // CurrentSourceOrders holds source orders only; the receiver's order appears
                // inside ReceiverOrders instead.
                var order = Assert.Single(current.CurrentSourceOrders);
                Assert.Equal(1001, order.Ticket);
                Assert.Equal(2001, Assert.Single(order.ReceiverOrders).Ticket);
                Assert.True(grid.Rows[0].HasChild());
                Assert.Equal(900, Assert.Single(FormDriver.Field<OrdersGrid>(program.Host, "ordersGrid2").CurrentSourceOrders).Ticket);

                // The context menu hides a column in both bands and expands every source order.
                var menu = FormDriver.Field<ContextMenuStrip>(current, "contextMenu");
                // Menu items are found by their text; clicking "Swap" hides that column.
                menu.Items.Cast<ToolStripItem>().Single(item => item.Text == "Swap").PerformClick();
                menu.Items.Cast<ToolStripItem>().Single(item => item.Text == "Expand All").PerformClick();
                Assert.True(grid.DisplayLayout.Bands[0].Columns["Swap"].Hidden);
                Assert.True(grid.DisplayLayout.Bands[1].Columns["Swap"].Hidden);
                Assert.True(grid.Rows[0].IsExpanded);

                bool helpShown = false;
                SchemeScreen.OnDialog<GridInfoHelpForm>(help => { helpShown = true; help.Close(); });
                // OnClick is invoked through FormDriver.Call, raising the control's Click as a
                // real click would.
                FormDriver.Call(FormDriver.Field<Control>(current, "infoColumnDrag"), "OnClick", EventArgs.Empty);
                Assert.True(helpShown);
            }
        }
        [Fact]
        public void ColumnOrderAndGroupingAreKeptForTheNextStart()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                foreach (string grid in new[] { "ordersGrid1", "ordersGrid2" })
                {
                    var layout = FormDriver.Field<UltraGrid>(FormDriver.Field<OrdersGrid>(program.Host, grid), "gridOrders").DisplayLayout;
                    // VisiblePosition 0 moves the column to the front of its band; band 0 holds
                    // source orders and band 1 their copies, as the getters at the end read back.
                    layout.Bands[0].Columns["Symbol"].Header.VisiblePosition = 0;
                    layout.Bands[1].Columns["Lot"].Header.VisiblePosition = 0;
                    // SortedColumns.Add(key, descending: false, groupBy: true) groups the rows by
                    // Symbol, then by Operation.
                    layout.Bands[0].SortedColumns.Add("Symbol", false, true);
                    layout.Bands[0].SortedColumns.Add("Operation", false, true);
                }
                // Exit writes the column orders and grouping into the grid-order files that the
                // constructor deleted.
                MainProgram.Click(program.Host, "exitToolStripMenuItem");

                program.Start();

                foreach (string grid in new[] { "ordersGrid1", "ordersGrid2" })
                {
                    var ordersGrid = FormDriver.Field<OrdersGrid>(program.Host, grid);
                    Assert.Equal("Symbol", ordersGrid.GetSourseColumnsCollection[0]);
                    Assert.Equal("Lot", ordersGrid.GetReceiverColumnsCollection[0]);
                    Assert.Equal(new[] { "Symbol", "Operation" }, ordersGrid.GetSortedColumnsCollection);
                }
            }
        }
        [Fact]
        public void FileMenuAppliesSavesClearsAndLoadsTheSchemeAndExitSavesTheSettings()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                var source = program.Add(true, program.NewTerminal());
                // With only a source terminal, Apply is refused.
                MainProgram.Click(program.Host, "applySchemeToolStripMenuItem");
                // The click returns with the warning still open, so it is found among the open
                // forms and closed here.
                var warning = Application.OpenForms.OfType<MagicMB>().Single();
                Assert.Contains("at least one source terminal and at least one receiver terminal", FormDriver.TextOf(warning));
                warning.Close();

                string file = Path.Combine(program.Root, "scheme.fc");
                // Presets the file the save dialog returns, so the Save menu writes scheme.fc
                // without a user.
                SchemeScreen.ChooseFile(FormDriver.Field<SaveFileDialog>(program.Screen, "saveFileDialog"), file);
                MainProgram.Click(program.Host, "saveSchemeToolStripMenuItem");
                SchemeScreen.Answer(new List<string>());
                MainProgram.Click(program.Host, "clearSchemeToolStripMenuItem");
                // Clearing leaves no source boxes; Load then brings back the same terminal by
                // Guid.
                Assert.Empty(program.Boxes(true));
                SchemeScreen.ChooseFile(FormDriver.Field<OpenFileDialog>(program.Screen, "openFileDialog"), file);
                MainProgram.Click(program.Host, "loadSchemeToolStripMenuItem");
                Assert.Equal(source.ExpertData.Guid, program.Boxes(true).Single().ExpertData.Guid);

                MainProgram.Click(program.Host, "exitToolStripMenuItem");
                Assert.True(program.Host.IsDisposed);
                // Exit wrote both the last-scheme file and config.xml.
                Assert.True(File.Exists(VisualConfiguratorConstants.LastSchemeFile));
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "config.xml")));
            }
        }
        [Fact]
        public void LanguageMenuSwitchesTheCaptionsAndTheChoiceIsKeptForTheNextStart()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                try
                {
                    // After the switch, the File menu's caption is the Malaysian word.
                    MainProgram.Click(program.Host, "malaysianToolStripMenuItem");
                    Assert.Equal("Fail", FormDriver.Field<ToolStripMenuItem>(program.Host, "fileToolStripMenuItem").Text);
                    MainProgram.Click(program.Host, "exitToolStripMenuItem");
                    // Resetting the live language to index 0 before the restart makes the
                    // Malaysian captions below come from the saved choice alone.
                    Localizator.Instance.ChangeLanguage(0);

                    program.Start();

                    Assert.Equal("Pesanan semasa", FormDriver.Field<TabPage>(program.Host, "tpCurrentOrders").Text);
                    Assert.True(FormDriver.Field<ToolStripMenuItem>(program.Host, "malaysianToolStripMenuItem").Checked);
                    MainProgram.Click(program.Host, "englishToolStripMenuItem");
                    Assert.Equal("File", FormDriver.Field<ToolStripMenuItem>(program.Host, "fileToolStripMenuItem").Text);
                    Assert.False(FormDriver.Field<ToolStripMenuItem>(program.Host, "malaysianToolStripMenuItem").Checked);
                }
                finally
                {
                    // Runs even when an assertion fails, so later tests see the index-0 captions.
                    Localizator.Instance.ChangeLanguage(0);
                }
            }
        }
        [Fact]
        public void RegistrationIsRefusedByTheKeyCheckAndTheServerAndAboutShowsTheVersion()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            using (new LicenceServer())
            {
                string refusal = null, about = null;
                // One callback answers three dialogs: it fills in and submits the registration
                // form, reads the failure form's text and reads the about box.
                using (new FormDriver(form =>
                {
                    if (form is RegistrationForm)
                    {
                        var activation = FormDriver.Field<UcProductActivation>(form, "ucProductActivation1");
                        FormDriver.Field<Control>(activation, "tbName").Text = "Test User";
                        FormDriver.Field<Control>(activation, "tbEmail").Text = "user@example.com";
                        FormDriver.Field<Control>(activation, "tbKey").Text = "FC2-0000-0000-0000";
                        // Activation checks the key and the server and opens the refusal form; the
                        // registration form is closed once that returns.
                        FormDriver.Click(activation, "btnActivate");
                        form.Close();
                    }
                    else if (form is RegistrationFailed)
                    {
                        refusal = FormDriver.Field<Control>(form, "ltbRegKey").Text;
                        form.Close();
                    }
                    else if (form is AboutBox)
                    {
                        about = FormDriver.TextOf(form);
                        form.Close();
                    }
                }))
                {
                    MainProgram.Click(program.Host, "registerProgramToolStripMenuItem");
                    MainProgram.Click(program.Host, "aboutProgramToolStripMenuItem");
                }
                Assert.Contains("This licence server is a stand-in: it refuses every key.", refusal);
                // The about box shows the full version, not the three parts of the caption.
                Assert.Contains("Version " + typeof(Main).Assembly.GetName().Version, about);
            }
        }
        [Fact]
        public void LinkItemsAndTheManualHandTheirAddressToXdgOpenAndTheProgramKeepsRunning()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                // A logging xdg-open first on PATH, as a desktop's opener.
                string bin = Path.Combine(program.Root, "bin"), opened = Path.Combine(program.Root, "opened.txt");
                Directory.CreateDirectory(bin);
                // The script appends its first argument as a line to opened.txt.
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                // Prepending the folder makes this script the xdg-open found first.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    MainProgram.Click(program.Host, "contactUsToolStripMenuItem");
                    MainProgram.Click(program.Host, "manualToolStripMenuItem");
                    // Waits up to 100 × 50 ms for both lines, since the menu clicks return before
                    // the openers finish.
                    for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
                        System.Threading.Thread.Sleep(50);
                }
                finally
                {
                    // PATH is restored even if the wait throws.
                    Environment.SetEnvironmentVariable("PATH", path);
                }

                // Both run at once: the order of their lines is the openers'.
                Assert.Equal(new[] { Path.Combine(Application.StartupPath, "Documents", "ForexCopier2UserManual.pdf"),
                    "http://www.copier.example/Help/Contacts?utm_source=Program&utm_medium=Copier2&utm_campaign=Program_Copier2&utm_term=MainForm_MenuContactUsLink" }, File.ReadAllLines(opened).OrderBy(line => line));
                // Opening the links left the main window running.
                Assert.False(program.Host.IsDisposed);
            }
        }
        [Fact]
        public void SendLogsMailsTheLogsOfEverySchemeTerminal()
        {
            using (var smtp = new SmtpServer())
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                foreach (bool source in new[] { true, false })
                {
                    string mtPath = program.NewTerminal();
                    // Each terminal gets a log named for the current day beside its copied files.
                    File.WriteAllText(Path.Combine(mtPath, "logs", DateTime.Now.ToString("yyyyMMdd") + ".log"), "terminal started");
                    program.Add(source, mtPath);
                }
                // The address goes into the temporary registry folder that MainProgram's static
                // constructor points Mono at.
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Email", "user@example.com");
                List<string> entries = null;
                string workingDirectory = Environment.CurrentDirectory;
                // The collector writes its zips into the working directory, so it is moved to the
                // test's root and restored in finally.
                Environment.CurrentDirectory = program.Root;
                try
                {
                    using (new FormDriver(form =>
                    {
                        if (form is MagicMB)
                            form.Close();
                        else if (form is LogsSenderForm)
                        {
                            // Reads the entries before sending, as in the log collector tests.
                            entries = FormDriver.Field<CheckedListBox>(form, "clbLogsList").Items.Cast<object>().Select(item => item.ToString()).ToList();
                            FormDriver.Click(form, "btnSend");
                        }
                    }))
                        MainProgram.Click(program.Host, "sendLogsToolStripMenuItem");
                }
                finally
                {
                    Environment.CurrentDirectory = workingDirectory;
                }

                // Entries are named after the terminals' folders, mt1 and mt2.
                Assert.Contains("mt1_logs", entries);
                Assert.Contains("mt2_logs", entries);
                string mail = Assert.Single(smtp.Mails);
                Assert.Contains("name=mt1_logs.zip", mail);
                Assert.Contains("name=mt2_logs.zip", mail);
            }
        }
        /// <summary>
        /// The program UnhandledErrorShowsTheErrorDialogAndEndsTheProgram starts: Program.Main,
        /// the error dialog's message printed and the dialog closed as a user closes it.
        /// </summary>
        public static void RunMainProgram()
        {
            // Prints the dialog's message so the test reading this output can check it, then
            // closes the dialog as a user would.
            using (new FormDriver(form =>
            {
                if (form is GlobalErrorForm)
                {
                    Console.WriteLine(FormDriver.Field<Label>(form, "lbMessageText").Text);
                    form.Close();
                }
            }))
                typeof(Main).Assembly.GetType("ForexTradeCopier2.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Printed only after Program.Main returns; the calling test checks that the output
            // ends with it.
            Console.WriteLine("ended");
        }

        [Fact]
        public void UnhandledErrorShowsTheErrorDialogAndEndsTheProgramAndTheDailyCheckPassesAnUnregisteredCopy()
        {
            using (var program = new SchemeScreen(MainProgram.Start))
            {
                // The check the timer runs: an unregistered copy returns at once, nothing opens.
                FormDriver.Call(program.Host, "TimerCallback", (object)null);
                Assert.Empty(Application.OpenForms.OfType<RegistrationFailed>());
                Assert.False(program.Host.IsDisposed);

                // A column order naming no column throws while the main window loads.
                string copy = SchemeScreen.CopyOfTestProgram(program.Root);
                File.WriteAllLines(Path.Combine(copy, "CurrentGridOrder.txt"), new[] { "NoSuchColumn" });
                // said is the run's printed output: the error dialog's message, then "ended".
                string said = SchemeScreen.Run(copy, "main");

                Assert.Contains("No column 'NoSuchColumn'", said);
                // Ending with "ended" shows that Program.Main returned after the dialog closed.
                Assert.EndsWith("ended", said.Trim());
            }
        }
    }
}
