/*
 * Tests the licence installer's windows by showing Main without a modal loop, reaching its private
 * controls by reflection through FormDriver and clicking its buttons directly. The FormDriver made
 * in the constructor answers each message box shown during a test and records its text in boxes,
 * which the tests then compare. RunLicenceInstaller is what the first test runs through
 * SchemeScreen, and its console output is what that test checks. Dispose stops the driver,
 * disposes the forms still open, then deletes the last-scheme file and the test's temporary
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ForexTradeCopier.Tests.LogCollector;
using ForexTradeCopier.Tests.Mt4;
using ForexTradeCopier.Tests.VisualConfigurator;
using NorraLio.LicenseInstaller;
using NorraLio.Lib.Forms;
using VisualConfigurator;
using VisualConfigurator.SerializeData;
using Xunit;

namespace ForexTradeCopier.Tests.LicenceInstaller
{
    /// <summary>
    /// The licence installer's two windows. They end the program when closed, so the tests show
    /// them without a modal loop and dispose them instead.
    /// </summary>
    public class LicenceInstallerTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so tests share no files; Dispose deletes it along
        /// with all its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "fc-installer-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Message box texts in the order they were answered; only the two box kinds the
        /// constructor recognises are added here.
        /// </summary>
        private readonly List<string> boxes = new List<string>();
        private readonly FormDriver messageBoxes;

        public LicenceInstallerTests()
        {
            Directory.CreateDirectory(folder);
            // Answers the message boxes, keeping their texts: the program's own and WinForms'.
            messageBoxes = new FormDriver(form =>
            {
                // MagicMB's text is gathered from its labels. WinForms' own box is matched by type
                // name and its text is read from a private field. Any other form returns before
                // Close, so it stays open for the test.
                if (form is MagicMB)
                    boxes.Add(FormDriver.TextOf(form));
                else if (form.GetType().Name == "MessageBoxForm")
                    boxes.Add(FormDriver.Field<string>(form, "msgbox_text"));
                else
                    return;
                // Closing ends the box's modal loop, so the click that raised it can return.
                form.Close();
            });
        }

        public void Dispose()
        {
            messageBoxes.Dispose();
            // The list is copied first because disposing a form removes it from OpenForms while
            // the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Only one test writes this file, but it is deleted after every test; File.Delete does
            // not throw when the file is missing.
            File.Delete(VisualConfiguratorConstants.LastSchemeFile);
            Directory.Delete(folder, true);
        }

        private static void RunUntil(Func<bool> done, int seconds = 10)
        {
            // Pumps messages so timers and posted calls run on this thread. With the default 10
            // seconds and 20 ms sleeps, that is roughly 500 polls before the final assert fails.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        private static Main OpenMain()
        {
            var main = new Main();
            // Show runs without a modal loop, so DoEvents lets queued messages run before the test
            // reads the controls.
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// The program ARefusedKeyTurnsTheButtonToRetryAndCancelOpensMainWithTheFailure starts:
        /// Program.Main, driven as a user does, printing what the windows show.
        /// </summary>
        public static void RunLicenceInstaller()
        {
            using (new FormDriver(form =>
            {
                if (form is GetterKeyForm)
                {
                    // The user waits for the first request, then asks for the key.
                    var later = new System.Windows.Forms.Timer { Interval = 16000 };
                    later.Tick += (sender, e) =>
                    {
                        later.Dispose();
                        FormDriver.Click(form, "btnGetRegistrationKey");
                        // Prints the button's new text and whether Cancel is visible, which the
                        // test expects as "Retry True".
                        Console.WriteLine(FormDriver.Field<Button>(form, "btnGetRegistrationKey").Text + " " + FormDriver.Field<Button>(form, "btnCancel").Visible);
                        FormDriver.Click(form, "btnCancel");
                    };
                    later.Start();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    Console.WriteLine(FormDriver.Field<string>(form, "msgbox_text"));
                    form.Close();
                }
                else if (form is Main)
                    form.Close();
            }))
                typeof(Main).Assembly.GetType("NorraLio.LicenseInstaller.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Console.WriteLine("ended");
        }

        [Fact]
        public void ARefusedKeyTurnsTheButtonToRetryAndCancelOpensMainWithTheFailure()
        {
            using (new LicenceServer())
            {
                // The output is split on newlines with empty entries dropped, so it can be
                // compared line by line.
                string said = SchemeScreen.Run(SchemeScreen.CopyOfTestProgram(folder), "licence-installer");

                Assert.Equal(new[] { "Retry True", "Sorry I was not able to retrieve the key from server, please request it manually thru the “I need to request my key fow”", "ended" },
                             said.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public void MainListsTheSchemesTerminalsAndAddsOnlyMetaTraderFolders()
        {
            string source = StubTerminal.CopyTo(Path.Combine(folder, "source"));
            using (var writer = new StreamWriter(VisualConfiguratorConstants.LastSchemeFile))
                new XmlSerializer(typeof(Configuration)).Serialize(writer, new Configuration(new List<ExpertData> { new SourceData { MtPath = source } }, new List<Arrow>()));
            string terminal = StubTerminal.CopyTo(Path.Combine(folder, "terminal"));
            string notATerminal = Directory.CreateDirectory(Path.Combine(folder, "documents")).FullName;

            Main main = OpenMain();
            var paths = FormDriver.Field<ListBox>(main, "listBoxPaths");
            // The hardware id must be four groups of four uppercase hex digits, joined by dashes.
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", FormDriver.Field<TextBox>(main, "txtHardwareId").Text);
            Assert.Equal(new[] { source }, paths.Items.Cast<string>());

            var browser = FormDriver.Field<FolderBrowserDialog>(main, "folderBrowserDialog");
            foreach (string chosen in new[] { notATerminal, terminal })
            {
                browser.SelectedPath = chosen;
                // Each Add opens the folder browser; this driver answers its dialog with OK so
                // SelectedPath is used. The plain folder is refused, as the next assert shows.
                using (new FormDriver(form => { if (form.GetType().Name == "DialogForm") form.DialogResult = DialogResult.OK; }))
                    FormDriver.Click(main, "btnAdd");
            }
            Assert.Equal(new[] { source, terminal }, paths.Items.Cast<string>());

            paths.SelectedIndex = 0;
            FormDriver.Click(main, "btnRemove");
            Assert.Equal(new[] { terminal }, paths.Items.Cast<string>());
            // Calls the key handler directly with Delete, which removes the one remaining path.
            FormDriver.Call(main, "listBoxPaths_KeyDown", paths, new KeyEventArgs(Keys.Delete));
            Assert.Empty(paths.Items);
        }

        [Fact]
        public void RegisterRefusesAKeyTheLicenceCheckRejectsAndWritesNothing()
        {
            string terminal = StubTerminal.CopyTo(Path.Combine(folder, "terminal"));
            string[] charts = Directory.GetFiles(terminal, "*.chr", SearchOption.AllDirectories);
            // The chart files' bytes are captured before registration and compared afterwards, to
            // show a refused key changes no file.
            byte[][] before = charts.Select(File.ReadAllBytes).ToArray();
            Main main = OpenMain();
            FormDriver.Field<ListBox>(main, "listBoxPaths").Items.Add(terminal);

            // A malformed key and a blank one must each give the same refusal.
            foreach (string key in new[] { "FC2-1234-5678-9ABC", "   " })
            {
                FormDriver.Field<TextBox>(main, "txtRegKey").Text = key;
                FormDriver.Click(main, "btnRegister");
            }

            Assert.Equal(new[] { "Registration key is invalid", "Registration key is invalid" }, boxes);
            Assert.Equal(before, charts.Select(File.ReadAllBytes).ToArray());
        }

        [Fact]
        public void AKeyRequestIsValidatedThenMailedToTheVendor()
        {
            using (var smtp = new SmtpServer())
            {
                Main main = OpenMain();
                // The key request form is on the second tab.
                FormDriver.Field<TabControl>(main, "tabControl1").SelectedIndex = 1;
                var errors = FormDriver.Field<ErrorProvider>(main, "errorProvider");
                var email = FormDriver.Field<TextBox>(main, "txtEmail");
                FormDriver.Field<TextBox>(main, "txtName").Text = "Sam";
                FormDriver.Field<TextBox>(main, "txtOrderNo").Text = "PP-42";
                email.Text = "sam-at-example";
                FormDriver.Click(main, "btnSendRequest");
                // The bad address is reported through the error provider, with no box and no mail.
                Assert.Equal("Invalid email address", errors.GetError(email));

                email.Text = "sam@example.com";
                FormDriver.Click(main, "btnSendRequest");
                // The confirmation box arrives later through the message loop, so RunUntil pumps
                // messages until the driver has answered it.
                RunUntil(() => boxes.Count == 1);

                Assert.Equal(new[] { "Your key request was sent. The key will be mailed to you." }, boxes);
                string mail = Assert.Single(smtp.Mails);
                Assert.Contains("To: keys@vendor.example", mail);
                Assert.Contains("Subject: Key request from Sam", mail);
                Assert.Contains("memo = PP-42", mail);
                Assert.Contains("SKIPPED", mail);
            }
        }

        [Fact]
        public void PasteTakesTheClipboardsKey()
        {
            Main main = OpenMain();
            Clipboard.SetText("FC2-PASTED-KEY");
            FormDriver.Click(main, "btnPaste");

            Assert.Equal("FC2-PASTED-KEY", FormDriver.Field<TextBox>(main, "txtRegKey").Text);
            // Pasting a key also enables Register.
            Assert.True(FormDriver.Field<Button>(main, "btnRegister").Enabled);
        }
    }
}
