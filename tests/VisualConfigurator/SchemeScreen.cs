using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using VisualConfigurator;
using VisualConfigurator.Forms;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls;

namespace ForexTradeCopier.Tests.VisualConfigurator
{
    /// <summary>
    /// The copying-scheme screen in a bare window, as the main window will host it, with fresh
    /// managers, no last scheme and copies of the stand-in terminal (stubs/mt4) under a temporary
    /// folder. Modal dialogs are answered by a timer that ticks in their message loop.
    /// </summary>
    internal sealed class SchemeScreen : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "fc-scheme-" + Guid.NewGuid().ToString("N"));
        public Form Host;
        public CopyingSchemeConfigurator Screen;
        private int terminals;
        private readonly Func<Form> newHost;

        /// <summary>
        /// newHost builds the window holding the screen: a bare one if none is given.
        /// </summary>
        public SchemeScreen(Func<Form> newHost = null)
        {
            this.newHost = newHost ?? (() => new Form { Width = 1120, Height = 640, Controls = { new CopyingSchemeConfigurator { Dock = DockStyle.Fill } } });
            File.Delete(VisualConfiguratorConstants.LastSchemeFile);
            Environment.SetEnvironmentVariable("APPDATA", Path.Combine(Root, "appdata"));
            Start();
        }

        /// <summary>
        /// Closes the screen and opens it again, as a restart of the program does.
        /// </summary>
        public void Start()
        {
            if (Host != null)
                Host.Dispose();
            foreach (var manager in new[] { typeof(SchemeManager), typeof(MastersManager), typeof(SlavesManager) })
                manager.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Host = newHost();
            Screen = AllControls(Host).OfType<CopyingSchemeConfigurator>().Single();
            Host.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Host.Dispose();
            WaitDialogManager.HideWaitDialog();
            File.Delete(VisualConfiguratorConstants.LastSchemeFile);
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
        }

        public string NewTerminal()
        {
            return StubTerminal.CopyTo(Path.Combine(Root, "mt" + ++terminals));
        }

        /// <summary>
        /// A copy of the test program with the experts beside it, under root: a program of its
        /// own, whose startup folder, where a program keeps its files, is not the test run's.
        /// </summary>
        public static string CopyOfTestProgram(string root)
        {
            string program = Path.Combine(root, "program");
            Directory.CreateDirectory(Path.Combine(program, "Files"));
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Concat(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files"))))
                File.Copy(file, file.Replace(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'), program), true);
            return program;
        }

        /// <summary>
        /// Runs the copy with the command (EngineConfigProgram) and returns what it printed.
        /// </summary>
        public static string Run(string program, string command)
        {
            var info = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "\"" + Path.Combine(program, "ForexTradeCopier.Tests.exe") + "\" " + command) { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                string said = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return said;
            }
        }

        /// <summary>
        /// Acts once on the next shown form of type T (and of the type name given, if one is).
        /// </summary>
        public static void OnDialog<T>(Action<T> act, string typeName = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, args) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Picks a file in the file dialog about to open, as a user types its name and presses
        /// Open or Save in Mono's dialog.
        /// </summary>
        public static void ChooseFile(FileDialog dialog, string path)
        {
            // Mono's dialog opens in ~/Desktop, which a new machine lacks, and refuses to save from there.
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            OnDialog<Form>(form =>
            {
                FormDriver.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                FormDriver.Field<Button>(dialog, "openSaveButton").PerformClick();
            }, "DialogForm");
        }

        /// <summary>
        /// Answers the next message box and keeps its text in the list.
        /// </summary>
        public static void Answer(List<string> texts, DialogResult answer = DialogResult.Yes)
        {
            OnDialog<MagicMB>(box =>
            {
                texts.Add(string.Join(" ", AllControls(box).OfType<Label>().Select(label => label.Text)));
                box.DialogResult = answer;
                box.Close();
            });
        }

        /// <summary>
        /// Chooses an item of the context menu the screen is about to show. Mono's menu runs a
        /// loop of its own that ticks no timer, so a thread posts the choice into it; the menu is
        /// Mono's PopUpWindow, found among Mono's native windows.
        /// </summary>
        public void ChooseInNextContextMenu(string item)
        {
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(500);
                Host.BeginInvoke((MethodInvoker)(() =>
                {
                    var hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
                    var windows = (System.Collections.IDictionary)hwnd.GetField("windows", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    var popup = windows.Values.Cast<object>()
                        .Select(window => Control.FromHandle((IntPtr)hwnd.GetProperty("Handle").GetValue(window, null)))
                        .First(control => control != null && control.GetType().Name == "PopUpWindow" && control.Visible);
                    popup.Hide();
                    FormDriver.Field<Menu>(popup, "menu").MenuItems.Cast<MenuItem>().Single(menuItem => menuItem.Text == item).PerformClick();
                }));
            }).Start();
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(AllControls(child)));
        }

        /// <summary>
        /// Add source or Add receiver, with the terminal's folder and default settings, custom
        /// ones, whose dialog the caller answers, or with "Load copying settings from other
        /// account" and the account named copyOf.
        /// </summary>
        public VisualExpertConfigurator Add(bool source, string mtPath, bool custom = false, string copyOf = null)
        {
            OnDialog<BasicConfigurationForm>(form =>
            {
                FormDriver.Field<BaseMt4ConfigurationControl>(form, "baseMt4ConfigurationControl1").MtPath = mtPath;
                FormDriver.Field<RadioButton>(form, "rbCustomSettings").Checked = custom;
                if (copyOf != null)
                {
                    FormDriver.Field<RadioButton>(form, "rbLoadSettings").Checked = true;
                    var accounts = FormDriver.Field<ComboBox>(form, "cbSource");
                    accounts.SelectedItem = accounts.Items.Cast<ExpertData>().Single(account => account.NameInScheme == copyOf);
                }
                FormDriver.Field<Button>(form, "btnFinish").PerformClick();
            });
            FormDriver.Field<Button>(Screen, source ? "btnAddMasters" : "btnAddSlaves").PerformClick();
            return Boxes(source).LastOrDefault();
        }

        /// <summary>
        /// Applies the scheme and returns what was said. Apply copies the experts from the Files
        /// folder beside the program, so a program of its own, with that folder, applies this
        /// scheme as its last one (SchemeScreenTests.ApplyLastScheme).
        /// </summary>
        public string Apply()
        {
            string program = CopyOfTestProgram(Root);
            Config.Instance.SaveConfig(Path.Combine(program, "LastScheme.xml"));
            return Run(program, "apply");
        }

        public List<VisualExpertConfigurator> Boxes(bool source)
        {
            return FormDriver.Field<FlowLayoutPanel>(Screen, source ? "flpMasters" : "flpSlaves").Controls.OfType<VisualExpertConfigurator>().ToList();
        }

        /// <summary>
        /// Presses the mouse in the gap beside one box and lets it go beside another, as a drag
        /// from the first to the second.
        /// </summary>
        public void Drag(VisualExpertConfigurator from, VisualExpertConfigurator to)
        {
            Cursor.Position = Beside(from);
            FormDriver.Call(SchemeManager.Instance, "DrawControl_OnMouseDown", Screen, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Cursor.Position = Beside(to);
            FormDriver.Call(SchemeManager.Instance, "DrawControl_OnMouseUp", Screen, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        private static System.Drawing.Point Beside(VisualExpertConfigurator box)
        {
            var edge = box is VisualProvider ? box.Width + 20 : -20;
            return box.PointToScreen(new System.Drawing.Point(edge, box.Height / 2));
        }
    }
}
