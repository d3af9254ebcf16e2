using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using VisualConfigurator;
using VisualConfigurator.Forms;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using Xunit;

namespace ForexTradeCopier.Tests.VisualConfigurator
{
    /// <summary>
    /// The jobs of the copying-scheme screen, through its own buttons and handlers.
    /// </summary>
    public class SchemeScreenTests
    {
        /// <summary>
        /// Path of a file in a terminal's MQL4/Files folder, where the tests look for what adding a
        /// box or Apply leaves in that terminal.
        /// </summary>
        private static string FilesOf(string mtPath, string name)
        {
            return Path.Combine(mtPath, "MQL4", "Files", name);
        }

        [Fact]
        public void AddSourceShowsItsBoxAndAsksTheTerminalForItsHistory()
        {
            using (var scheme = new SchemeScreen())
            {
                string mt = scheme.NewTerminal();

                // Add returns the last box in the sources panel, so with an empty scheme this is
                // the new box, named "Source #1".
                var box = scheme.Add(true, mt);

                Assert.IsType<VisualProvider>(box);
                Assert.Equal("Source #1", box.ExpertData.NameInScheme);
                Assert.Equal("Source #1", FormDriver.Field<MetroControls.MetroPanelCategoryH>(box, "mainPanel").TextHeadline);
                Assert.Equal(mt, box.ExpertData.MtPath);
                Assert.Equal(1, MastersManager.Instance.GetSourcesCount());
                // Adding a source leaves this file in its terminal's Files folder.
                Assert.True(File.Exists(FilesOf(mt, "UpdateHistoryOrders.txt")));
            }
        }

        [Fact]
        public void AddReceiverShowsItsBoxRoutedFromTheOnlySource()
        {
            using (var scheme = new SchemeScreen())
            {
                var source = scheme.Add(true, scheme.NewTerminal());
                string mt = scheme.NewTerminal();

                // With exactly one source present, the new receiver is routed from it, with no
                // drag.
                var receiver = scheme.Add(false, mt);

                Assert.IsType<VisualProcessor>(receiver);
                Assert.Equal("Receiver #1", receiver.ExpertData.NameInScheme);
                Assert.Equal(1, SlavesManager.Instance.GetReceiversCount());
                Assert.True(File.Exists(FilesOf(mt, "UpdateHistoryOrders.txt")));
                var arrow = Assert.Single(SchemeManager.Instance.ArrowList);
                Assert.Same(source, arrow.StartingPoint);
                Assert.Same(receiver, arrow.EndPoint);
                // A route is held twice: as an arrow, and as the receiver's Guid in the source's
                // Receivers list.
                Assert.Equal(receiver.ExpertData.Guid, ((SourceData)source.ExpertData).Receivers.Single().Guid);
            }
        }

        [Fact]
        public void RoutesAreDrawnByDraggingAndRefusedToTheSameTerminalOrInALoop()
        {
            using (var scheme = new SchemeScreen())
            {
                // mtA and mtB each get a source and a receiver. receiverB came when sourceA was
                // the only source, so it was routed; receiverA came when two sources existed and
                // got no route, as the empty list after one deletion shows.
                string mtA = scheme.NewTerminal(), mtB = scheme.NewTerminal();
                var sourceA = scheme.Add(true, mtA);
                var receiverB = scheme.Add(false, mtB);
                var sourceB = scheme.Add(true, mtB);
                var receiverA = scheme.Add(false, mtA);
                var messages = new List<string>();

                // The route drawn when the receiver came is deleted from its context menu.
                var start = ((ISupportArrow)sourceA).GetArrowPoint(scheme.Screen);
                var end = ((ISupportArrow)receiverB).GetArrowPoint(scheme.Screen);
                // Deleting a relation asks first; that question becomes messages[0], so the later
                // refusals are messages[1] and [2].
                SchemeScreen.Answer(messages);
                scheme.ChooseInNextContextMenu("Delete relation");
                // The right click lands halfway between the two arrow points, on the line of the
                // only route; with points (100, 40) and (300, 80) it lands at (200, 60).
                FormDriver.Call(SchemeManager.Instance, "RemoveRelation", new MouseEventArgs(MouseButtons.Right, 1, (start.X + end.X) / 2, (start.Y + end.Y) / 2, 0));
                Assert.Empty(SchemeManager.Instance.ArrowList);

                // No message box is queued before this drag, because redrawing sourceA to
                // receiverB is accepted without one.
                scheme.Drag(sourceA, receiverB);
                SchemeScreen.Answer(messages);
                // sourceA and receiverA share mtA, so this route is refused.
                scheme.Drag(sourceA, receiverA);
                SchemeScreen.Answer(messages);
                // sourceB is in mtB and receiverA in mtA; with mtA already copying into mtB, this
                // route would close a loop and is refused.
                scheme.Drag(sourceB, receiverA);

                var route = Assert.Single(SchemeManager.Instance.ArrowList);
                Assert.Same(sourceA, route.StartingPoint);
                Assert.Same(receiverB, route.EndPoint);
                Assert.Contains("cannot copy it's own trades", messages[1]);
                Assert.Contains("infinite copying", messages[2]);
            }
        }

        [Fact]
        public void RemovingATerminalTakesItsRoutesAlongAndTheBoxMenusDeleteAllRelationsClearsABoxsRoutes()
        {
            using (var scheme = new SchemeScreen())
            {
                var source = scheme.Add(true, scheme.NewTerminal());
                var kept = scheme.Add(false, scheme.NewTerminal());
                var removed = scheme.Add(false, scheme.NewTerminal());
                // Each receiver came while a single source existed, so each got its route.
                Assert.Equal(2, SchemeManager.Instance.ArrowList.Count);

                // Closing a box asks first; Answer says Yes by default.
                SchemeScreen.Answer(new List<string>());
                // The box's close handler is called directly with a null sender.
                FormDriver.Call(removed, "PbCloseClick", null, System.EventArgs.Empty);

                Assert.Single(scheme.Boxes(false));
                Assert.Equal(1, SlavesManager.Instance.GetReceiversCount());
                Assert.Single(((SourceData)source.ExpertData).Receivers);
                Assert.Single(SchemeManager.Instance.ArrowList);

                // The box's own menu; the sources' receiver entries go with the routes.
                scheme.ChooseInNextContextMenu("Delete all relations");
                // A right click on the box opens its own menu, whose item was queued on the line
                // above.
                FormDriver.Call(source, "ControlMouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                Assert.Empty(SchemeManager.Instance.ArrowList);
                Assert.Empty(((SourceData)source.ExpertData).Receivers);
                // After the box's routes are cleared, a drag can draw a route anew.
                scheme.Drag(source, kept);
                Assert.Single(SchemeManager.Instance.ArrowList);
            }
        }

        [Fact]
        public void SettingsLoadedFromAnotherAccountAreTheNewTerminalsOwnWithItsRoutesDrawn()
        {
            using (var scheme = new SchemeScreen())
            {
                var alpha = scheme.Add(true, scheme.NewTerminal());
                var receiver = scheme.Add(false, scheme.NewTerminal());

                // copyOf picks Alpha in the form's account list, so Charlie takes Alpha's settings
                // and gets a route to Alpha's receiver.
                var charlie = scheme.Add(true, scheme.NewTerminal(), copyOf: alpha.ExpertData.NameInScheme);
                Assert.Contains(SchemeManager.Instance.ArrowList, arrow => arrow.StartingPoint == charlie && arrow.EndPoint == receiver);

                // Alpha's routes are drawn to the copied receiver, then Charlie's: each its own.
                var copied = scheme.Add(false, scheme.NewTerminal(), copyOf: receiver.ExpertData.NameInScheme);
                // Two sources times two receivers: Alpha and Charlie each to the old receiver and
                // to the copied one.
                Assert.Equal(4, SchemeManager.Instance.ArrowList.Count);
                // Each source lists the old receiver first and the copied one second; Assert.Equal
                // compares the two sequences in order.
                foreach (var source in new[] { alpha, charlie })
                    Assert.Equal(new[] { receiver.ExpertData.Guid, copied.ExpertData.Guid }, ((SourceData)source.ExpertData).Receivers.Select(entry => entry.Guid));
                // The copied receiver's comment list is its own object, not the same instance as
                // the receiver's.
                Assert.NotSame(((ReceiverData)receiver.ExpertData).AllowedComments, ((ReceiverData)copied.ExpertData).AllowedComments);
            }
        }

        [Fact]
        public void ApplyClosesARunningTerminalOfTheSchemeWhenTheUserAllows()
        {
            using (var scheme = new SchemeScreen())
            {
                string mtReceiver = scheme.NewTerminal(), terminal = Path.Combine(mtReceiver, "terminal.exe");
                scheme.Add(true, scheme.NewTerminal());
                scheme.Add(false, mtReceiver);
                // A shell started it, as a user does, and takes it back once it ends.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/bin/sh", "-c \"install /bin/sleep " + terminal + "; " + terminal + " 600; true\"") { UseShellExecute = false });
                // Polls up to 50 times, 100 ms apart, about five seconds in all, for
                // Terminal.IsLaunched to see the process.
                for (int i = 0; i < 50 && !Terminal.IsLaunched(mtReceiver); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.True(Terminal.IsLaunched(mtReceiver));

                // The separate program answers Yes to every message box, so it allows the close;
                // what it printed holds each message text.
                string said = scheme.Apply();
                Assert.Contains("Can Copier close these terminals now?", said);
                Assert.Contains("Configuration completed", said);
                Assert.False(Terminal.IsLaunched(mtReceiver));
                Assert.True(File.Exists(Path.Combine(mtReceiver, "MQL4", "Experts", "ReceiverEA.ex4")));
            }
        }

        [Fact]
        public void SchemeSavedClearedAndLoadedBackAndTheLastOneRestoredOnTheNextStart()
        {
            using (var scheme = new SchemeScreen())
            {
                var source = scheme.Add(true, scheme.NewTerminal());
                var receiver = scheme.Add(false, scheme.NewTerminal());
                string file = Path.Combine(scheme.Root, "scheme.fc");
                // The save dialog is answered by a timer queued before SaveScheme opens it.
                SchemeScreen.ChooseFile(FormDriver.Field<SaveFileDialog>(scheme.Screen, "saveFileDialog"), file);
                scheme.Screen.SaveScheme();
                Assert.Contains(receiver.ExpertData.Guid.ToString(), File.ReadAllText(file));

                // Clearing the scheme asks first; the answer is Yes.
                SchemeScreen.Answer(new List<string>());
                SchemeManager.Instance.ClearScheme();
                Assert.Empty(scheme.Boxes(true));
                Assert.Empty(SchemeManager.Instance.ArrowList);
                Assert.Equal(0, MastersManager.Instance.GetSourcesCount());

                SchemeScreen.ChooseFile(FormDriver.Field<OpenFileDialog>(scheme.Screen, "openFileDialog"), file);
                scheme.Screen.LoadScheme();
                var route = Assert.Single(SchemeManager.Instance.ArrowList);
                // Loading builds new boxes, so the route's ends are matched by Guid rather than by
                // object.
                Assert.Equal(source.ExpertData.Guid, route.StartingPoint.ExpertData.Guid);
                Assert.Equal(receiver.ExpertData.Guid, route.EndPoint.ExpertData.Guid);

                // A file that cannot be read is reported and leaves the scheme on the screen.
                string broken = Path.Combine(scheme.Root, "broken.fc");
                // XML with no closing tags, which loading cannot read.
                File.WriteAllText(broken, "<Configuration><ExpertData>");
                var said = new List<string>();
                // Both handlers wait in timers: the message box is found by its type and the file
                // dialog by its type name, so neither picks the other's window.
                SchemeScreen.Answer(said);
                SchemeScreen.ChooseFile(FormDriver.Field<OpenFileDialog>(scheme.Screen, "openFileDialog"), broken);
                scheme.Screen.LoadScheme();
                Assert.Contains("Was not able to load copying scheme", Assert.Single(said));
                Assert.Single(scheme.Boxes(true));
                // The failed load left both experts of the loaded scheme in place.
                Assert.Equal(2, SchemeManager.Instance.GetAllExpertData().Count);
                Assert.Single(SchemeManager.Instance.ArrowList);

                // The main window saves the last scheme when it closes.
                Config.Instance.SaveConfig(VisualConfiguratorConstants.LastSchemeFile);
                // Start disposes the window and clears the three managers' singletons, so the new
                // screen starts fresh from the last scheme file saved just above.
                scheme.Start();
                Assert.Equal(source.ExpertData.Guid, scheme.Boxes(true).Single().ExpertData.Guid);
                Assert.Equal(receiver.ExpertData.Guid, scheme.Boxes(false).Single().ExpertData.Guid);
                Assert.Single(SchemeManager.Instance.ArrowList);

                // A receiver without a route gets none when the scheme is loaded.
                var unrouted = scheme.Add(false, scheme.NewTerminal());
                // The new receiver came while one source existed, so it was routed; deleting all
                // its relations leaves it without one.
                scheme.ChooseInNextContextMenu("Delete all relations");
                FormDriver.Call(unrouted, "ControlMouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                file = Path.Combine(scheme.Root, "scheme2.fc");
                SchemeScreen.ChooseFile(FormDriver.Field<SaveFileDialog>(scheme.Screen, "saveFileDialog"), file);
                scheme.Screen.SaveScheme();
                SchemeScreen.ChooseFile(FormDriver.Field<OpenFileDialog>(scheme.Screen, "openFileDialog"), file);
                scheme.Screen.LoadScheme();
                // The saved and reloaded scheme keeps the unrouted receiver's box.
                Assert.Equal(2, scheme.Boxes(false).Count);
                // The source still lists only the receiver routed before the restart.
                Assert.Single(((SourceData)scheme.Boxes(true).Single().ExpertData).Receivers);
            }
        }

        [Fact]
        public void ApplyWritesEachTerminalsSettingsExpertAndChart()
        {
            using (var scheme = new SchemeScreen())
            {
                var messages = new List<string>();
                string mtSource = scheme.NewTerminal(), mtReceiver = scheme.NewTerminal();
                scheme.Add(true, mtSource);
                // Applying with only a source shows one message box, queued here.
                SchemeScreen.Answer(messages);
                scheme.Screen.ApplyScheme();
                // Message loop pumped, then a short wait, then pumped again, so the timer can find
                // and close that box before the next Add queues its own handler.
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
                scheme.Add(false, mtReceiver);

                string said = scheme.Apply();

                // Single also proves that this warning was the only message shown on the screen.
                Assert.Contains("at least one source terminal and at least one receiver terminal", messages.Single());
                Assert.Contains("Configuration completed", said);
                string config = File.ReadAllText(FilesOf(mtSource, "configSource.xml"));
                // The source's settings name the receiver's folder and the lot multiplier set when
                // the settings are the defaults.
                Assert.Contains("<path>" + mtReceiver + "</path>", config);
                Assert.Contains("<lotMultiplierForReceiver>1</lotMultiplierForReceiver>", config);
                Assert.True(File.Exists(FilesOf(mtSource, "UpdateMasterSettings.txt")));
                Assert.True(File.Exists(FilesOf(mtReceiver, "configReceiver.xml")));
                Assert.True(File.Exists(FilesOf(mtReceiver, "UpdateSlaveSettings.txt")));
                Assert.True(File.Exists(Path.Combine(mtSource, "MQL4", "Experts", "SourceEA.ex4")));
                Assert.True(File.Exists(Path.Combine(mtReceiver, "MQL4", "Experts", "ReceiverEA.ex4")));
                // Apply gives the receiver's terminal exactly one chart with the receiver expert
                // and none with the source expert.
                Assert.Single(Terminal.GetChartsByExpertName(mtReceiver, "ReceiverEA"));
                Assert.Empty(Terminal.GetChartsByExpertName(mtReceiver, "SourceEA"));
            }
        }

        /// <summary>
        /// The program ApplyWritesEachTerminalsSettingsExpertAndChart starts: the scheme screen
        /// with its last scheme, Apply pressed, and the message it ends with printed.
        /// </summary>
        public static void ApplyLastScheme()
        {
            // Run with "apply" inside the program copy that SchemeScreen.Apply makes, where
            // LastScheme.xml is the scheme being tested.
            var messages = new List<string>();
            using (var host = new Form())
            {
                // The new screen starts from the last scheme, the file SchemeScreen.Apply saved
                // beside this program.
                var screen = new CopyingSchemeConfigurator();
                host.Controls.Add(screen);
                host.Show();
                // The FormDriver callback answers Yes to each MagicMB and keeps its text; other
                // forms it leaves alone.
                using (new FormDriver(form =>
                {
                    if (!(form is MagicMB))
                        return;
                    messages.Add(FormDriver.TextOf(form));
                    form.DialogResult = DialogResult.Yes;
                }))
                    screen.ApplyScheme();
            }
            // One message per line on standard output, which SchemeScreen.Run reads back to its
            // end.
            Console.WriteLine(string.Join(Environment.NewLine, messages));
        }

        [Fact]
        public void UnregisteredCopyRefusesAThirdSourceAndShowsItsDemoLimits()
        {
            using (var scheme = new SchemeScreen())
            {
                // Two sources, the most that the Warning box below shows this copy allowing.
                scheme.Add(true, scheme.NewTerminal());
                scheme.Add(true, scheme.NewTerminal());
                bool warned = false, limitsShown = false;

                // Handlers are queued before each click, because the warning and the demo-limits
                // dialog open from the click.
                SchemeScreen.OnDialog<Warning>(warning => { warned = true; warning.Close(); });
                FormDriver.Field<Button>(scheme.Screen, "btnAddMasters").PerformClick();
                SchemeScreen.OnDialog<Demo>(demo => { limitsShown = true; demo.Close(); });
                FormDriver.Call(scheme.Screen, "nsllSeeDemoLimitations_LinkClicked", null, null);

                Assert.True(warned);
                Assert.Equal(2, scheme.Boxes(true).Count);
                // The panel with the demo-limits link is shown on the screen.
                Assert.True(FormDriver.Field<Control>(scheme.Screen, "pnDemo").Visible);
                Assert.True(limitsShown);
            }
        }
    }
}
