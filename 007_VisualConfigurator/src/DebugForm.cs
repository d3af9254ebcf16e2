/*
 * Keeps one debug window that logs text lines in a list box and starts a terminal.exe for each
 * expert configuration from SchemeManager. On Windows Vista or later it does this through the task
 * scheduler: it calls schtasks.exe to create one task per terminal that is not already running,
 * and stores each task name in taskList. The run and delete buttons then act only on those stored
 * names, and delete empties the list afterwards, so tasks must be created before they can be run
 * or deleted. On older Windows the terminals are started directly with Terminal.Start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using System.Security.Principal;
using System.Threading;

namespace VisualConfigurator
{
    public partial class DebugForm : Form
    {
        /// <summary>
        /// Starts at 1 and is only ever incremented, so task names run ForexCopier_Task_1, _2, and
        /// so on. Deleting tasks does not reset it, so the numbers keep rising.
        /// </summary>
        private int _taskCount = 1;
        private static DebugForm _instance;

        /// <summary>
        /// Holds the names of the scheduled tasks created since the last delete. Run and delete
        /// loop over it by name.
        /// </summary>
        List<string> taskList = new List<string>();

        /// <summary>
        /// The constructor is private, so the form can only be reached through Instance.
        /// </summary>
        private DebugForm()
        {
            InitializeComponent();
        }

        public int TaskCount
        {
            get { return _taskCount; }
            set { _taskCount = value; }
        }


        public static DebugForm Instance
        {
            // Creates the form on first access and returns that same object afterwards, including
            // after a user close has hidden it.
            get { return _instance ?? (_instance = new DebugForm()); }
        }

        public void AddText(string inputText)
        {
            ListBoxDebug.Items.Add(inputText);
        }

        private void DebugForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close only hides the form, so the single instance keeps its log lines and task
            // list.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            e.Cancel = true;
            Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ListBoxDebug.Items.Clear();
        }

        static string GetWinVer()
        {
            // A major version below 6 counts as XP or older. For example, 5.1 returns "XpOrLower"
            // and 6.1 or 10.0 returns "VistaOrAbove". Callers compare these exact strings.
            if (Environment.OSVersion.Version.Major < 6)
            {
                return "XpOrLower";
            }
            else
            {
                return "VistaOrAbove";
            }
        }

        private void btnCreateTask_Click(object sender, EventArgs e)
        {
            foreach (ExpertData data in SchemeManager.Instance.GetAllExpertData())
            {
                bool isMTRun = false;
                // MtPath is a folder, so the executable name is appended to build the full path
                // that running processes are matched against.
                string mtFullPath = Path.Combine(data.MtPath, "terminal.exe");

                //  Check is MT running to solve the problem when user close MT from task manager
                foreach (var process in Process.GetProcessesByName("terminal"))
                {
                    // Reading MainModule can throw for some processes. The error is logged and the
                    // scan moves on to the next process.
                    try
                    {
                        if (process.MainModule.FileName.Equals(mtFullPath))
                        {
                            //  MT is running
                            isMTRun = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Log("Cannot read terminal process module:" + ex, LogMessageType.Error);
                    }
                }

                // A terminal already running from this exact path gets no new task or launch.
                if (!isMTRun)
                {
                    //  if OS is vista or above, we will use schtasks
                    //  else, we will start the terminal directly

                    //  Vista or above

                    if (GetWinVer().Equals("VistaOrAbove"))
                    {
                        Instance.AddText("");
                        Instance.AddText("Create Tasks");
                        Instance.AddText("------------");

                        ProcessStartInfo psi = new ProcessStartInfo
                        {
                            RedirectStandardOutput = true,
                            UseShellExecute = false,
                            CreateNoWindow = true,
                            FileName = Environment.SystemDirectory + "\\schtasks.exe",
                            WindowStyle = ProcessWindowStyle.Hidden
                        };

                        Instance.AddText(psi.FileName);

                        try
                        {
                            // /f overwrites any task with the same name, and the monthly January
                            // schedule just gives the task a trigger. The path is wrapped in quote
                            // characters so a path with spaces stays one argument. With TaskCount
                            // at 3, the task is named ForexCopier_Task_3.
                            psi.Arguments =
                            "/create /f " +
                            "/tn ForexCopier_Task_" + TaskCount +
                            " /sc MONTHLY /m JAN " +
                            "/tr " + "\"\"\"\"" + mtFullPath + "\"\"\"\"";

                            Instance.AddText(psi.Arguments);

                            Process.Start(psi);
                            // The name is stored as soon as Process.Start returns, without waiting
                            // for schtasks to exit or checking its result.
                            taskList.Add("ForexCopier_Task_" + TaskCount);
                            Thread.Sleep(1000);

                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Log("Try to create process windows task scheduler:" + ex, LogMessageType.Error);

                        }

                        // The counter still advances when Start threw, so a failed attempt uses up
                        // a number.
                        TaskCount++;
                    }
                    else
                    {//  xp or below                        
                        Instance.AddText("OS XP");
                        Instance.AddText(data.MtPath);
                        // The three-second sleep spaces out the terminal launches and blocks the
                        // UI thread meanwhile.
                        Terminal.Start(data.MtPath);
                        Thread.Sleep(3000);
                    }
                }
            }//  end foreach
        }

        private void btnRunTask_Click(object sender, EventArgs e)
        {
            //  Vista or above
            if (GetWinVer().Equals("VistaOrAbove"))
            {
                // Only tasks created by this form are run, so nothing happens until the create
                // button has added names.
                if (taskList.Count == 0)
                {
                    Instance.AddText("taskList is empty");
                    Instance.AddText("");
                    return;
                }

                Instance.AddText("");
                Instance.AddText("Run Tasks");
                Instance.AddText("---------");

                foreach (var task in taskList)
                {
                    // /run starts the task right away, regardless of its monthly schedule.
                    string cmd = "/run /tn " + task;

                    ProcessStartInfo psi = new ProcessStartInfo()
                    {
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        FileName = Environment.SystemDirectory + "\\schtasks.exe",
                        WindowStyle = ProcessWindowStyle.Hidden,
                    };

                    Instance.AddText(cmd);

                    try
                    {
                        psi.Arguments = cmd;
                        Process.Start(psi);
                        // Each task costs a one-second pause on the UI thread, so n tasks freeze
                        // the window for about n seconds.
                        Thread.Sleep(1000);

                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Log("Try to create process windows task scheduler:" + ex, LogMessageType.Error);

                    }
                }
            }
            else
            {
                Instance.AddText("OS XP or lower");
            }
        }

        private void btnDelTask_Click(object sender, EventArgs e)
        {
            if (GetWinVer().Equals("VistaOrAbove"))
            {
                if (taskList.Count != 0)
                {
                    Instance.AddText("");
                    Instance.AddText("Del Tasks");
                    Instance.AddText("---------");
                    Instance.AddText("");
                    foreach (var task in taskList)
                    {
                        // /f deletes without a confirmation prompt, which a hidden, windowless
                        // process could not answer anyway.
                        string cmd = "/delete /tn " + task + " /f"; ;

                        ProcessStartInfo psi = new ProcessStartInfo()
                        {
                            RedirectStandardOutput = true,
                            UseShellExecute = false,
                            CreateNoWindow = true,
                            FileName = Environment.SystemDirectory + "\\schtasks.exe",
                            WindowStyle = ProcessWindowStyle.Hidden
                        };



                        Instance.AddText(cmd);

                        try
                        {
                            psi.Arguments = cmd;

                            Process.Start(psi);
                            Thread.Sleep(1000);

                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.Log("Try to create process windows task scheduler:" + ex, LogMessageType.Error);

                        }



                    }




                }
                else
                {
                    Instance.AddText("taskList is empty");
                    Instance.AddText("");
                }
                // The list is cleared whether or not each schtasks call succeeded. Later run or
                // delete clicks find it empty until new tasks are created.
                taskList.Clear();
            }
            else
            {
                Instance.AddText("OS XP or lower");
            }
        }
    }
}
