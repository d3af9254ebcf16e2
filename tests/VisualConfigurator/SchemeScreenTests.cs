using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib;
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

                var box = scheme.Add(true, mt);

                Assert.IsType<VisualProvider>(box);
                Assert.Equal("Source #1", box.ExpertData.NameInScheme);
                Assert.Equal(mt, box.ExpertData.MtPath);
                Assert.Equal(1, MastersManager.Instance.GetSourcesCount());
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

                var receiver = scheme.Add(false, mt);

                Assert.IsType<VisualProcessor>(receiver);
                Assert.Equal("Receiver #1", receiver.ExpertData.NameInScheme);
                Assert.Equal(1, SlavesManager.Instance.GetReceiversCount());
                Assert.True(File.Exists(FilesOf(mt, "UpdateHistoryOrders.txt")));
                var arrow = Assert.Single(SchemeManager.Instance.ArrowList);
                Assert.Same(source, arrow.StartingPoint);
                Assert.Same(receiver, arrow.EndPoint);
                Assert.Equal(receiver.ExpertData.Guid, ((SourceData)source.ExpertData).Receivers.Single().Guid);
            }
        }

        [Fact]
        public void RoutesAreDrawnByDraggingAndRefusedToTheSameTerminalOrInALoop()
        {
            using (var scheme = new SchemeScreen())
            {
                string mtA = scheme.NewTerminal(), mtB = scheme.NewTerminal();
                var sourceA = scheme.Add(true, mtA);
                var receiverB = scheme.Add(false, mtB);
                var sourceB = scheme.Add(true, mtB);
                var receiverA = scheme.Add(false, mtA);
                var messages = new List<string>();

                // The route drawn when the receiver came is deleted from its context menu.
                var start = ((ISupportArrow)sourceA).GetArrowPoint(scheme.Screen);
                var end = ((ISupportArrow)receiverB).GetArrowPoint(scheme.Screen);
                SchemeScreen.Answer(messages);
                scheme.ChooseInNextContextMenu("Delete relation");
                SchemeScreen.Call(SchemeManager.Instance, "RemoveRelation", new MouseEventArgs(MouseButtons.Right, 1, (start.X + end.X) / 2, (start.Y + end.Y) / 2, 0));
                Assert.Empty(SchemeManager.Instance.ArrowList);

                scheme.Drag(sourceA, receiverB);
                SchemeScreen.Answer(messages);
                scheme.Drag(sourceA, receiverA);
                SchemeScreen.Answer(messages);
                scheme.Drag(sourceB, receiverA);

                var route = Assert.Single(SchemeManager.Instance.ArrowList);
                Assert.Same(sourceA, route.StartingPoint);
                Assert.Same(receiverB, route.EndPoint);
                Assert.Contains("cannot copy it's own trades", messages[1]);
                Assert.Contains("infinite copying", messages[2]);
            }
        }
    }
}
