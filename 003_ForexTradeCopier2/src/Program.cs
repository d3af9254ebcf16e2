/*
 * Sets up and runs the WinForms application. It installs two global exception handlers, forces an
 * en-US UI culture, and shows the MT4 communicator form, hiding it when Utils.OsIs7orHigher
 * returns true. It then gives that form to OrdersManager, touches the configuration singleton and
 * runs the Main form. Global exceptions are logged, shown in an error dialog with an email read
 * from the registry, and then end the application; an AccessViolationException raised from
 * ComboBox.WndProc in the AppDomain handler is only logged.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using NorraLio.Lib;
using Microsoft.Win32;
using ForexTradeCopier2.Mt4Communicate;

namespace ForexTradeCopier2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var communicator = new Mt4Communicate.ForexCopierMt4CommunicatorForm();
            communicator.Show();
            if (Utils.OsIs7orHigher())
            {
                communicator.Visible = false;
            }
            // Before the Main form starts, OrdersManager is unlocked and holds the communicator
            // form as its IMtConnect.
            InitManagers(communicator);

            // Reading Instance creates the configuration singleton before the main form runs; the
            // value is discarded.
            var _ = VisualConfigurator.Config.Instance;
            Application.Run(new Main());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ResolveGlobalException(e.Exception);
        }

        static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                Logger.Instance.LogException(ex);
                // Matching exceptions are logged but skip the error dialog and the exit.
                if (IsExceptionBugOfNetFramework(ex))
                {
                    Logger.Instance.Log("Bug of the .Net Framework 2.0");
                }
                else
                {
                    ResolveGlobalException(ex);
                }
            }
        }

        static bool IsExceptionBugOfNetFramework(Exception ex)
        {
            if (ex is AccessViolationException)
            {
                // Both the exception type and a stack trace containing ComboBox.WndProc are
                // required; a null or empty trace returns false.
                if (!string.IsNullOrEmpty(ex.StackTrace) && ex.StackTrace.Contains("System.Windows.Forms.ComboBox.WndProc"))
                {
                    Logger.Instance.Log("Often this exception throws when user try to set custom MT4 folder and then cancel this action");
                    Logger.Instance.Log("Some error in combobox on selectedIndexChanged");
                    return true;
                }
            }
            return false;
        }

        private static void InitManagers(IMtConnect mtConnect)
        {
            InitOrdersManager(mtConnect);
        }

        private static void InitOrdersManager(IMtConnect mtConnect)
        {
            OrdersManager.Instance.Locked = false;
            OrdersManager.Instance.MtConnect = mtConnect;
        }

        static void ResolveGlobalException(Exception e)
        {
            try
            {
                if (e.StackTrace != null)
                {
                    Logger.Instance.Log(e.Message + Environment.NewLine + e.StackTrace);
                }
                else
                {
                    Logger.Instance.Log(e.Message);                    
                }
                // Starting from an empty string means the dialog still gets a value if the
                // registry read throws.
                var errorEmail = "";
                try
                {
                    errorEmail = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\ForexCopier", "Email", "");
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogException(ex);
                }

                LogCollector.Forms.GlobalErrorForm errorForm = new LogCollector.Forms.GlobalErrorForm(e.Message, errorEmail, true);
                // ShowDialog blocks until the user closes the dialog; any failure building or
                // showing it is logged by the outer catch.
                errorForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex);
            }
            // Runs whether or not the dialog succeeded, so each exception reaching this method
            // ends the application.
            Application.Exit();
        }
    }
}
