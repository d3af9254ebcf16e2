/*
 * Turns orders into semicolon-separated task text and writes each task as a file for every
 * configured terminal path, and also deletes task files that have grown too old. ExecuteOrder
 * builds the text once through GetOrderTask. SendTaskToMt then gets a per-terminal file path from
 * GetTaskFileName and raises CreatedTaskFileName before it writes the file. ClearOldTasks walks
 * the same terminal folders and reports each folder where it deleted files through
 * FilesWasCleared. Both paths build the folder as APPDATA, then "ForexCopier" or "ForexSpeedUp"
 * depending on EngineConfig, then a hash of the lowercased terminal path. The static taskSequence
 * counter is shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NorraLio.Lib;
using Timer = System.Timers.Timer;

namespace OrdersEngine
{
    public class OrdersExecuter
    {
        #region Consts

        private const string BUY_NAME = "BUY";
        private const string SELL_NAME = "SELL";
        private const string BUY_LIMIT_NAME = "BUY_LIMIT";
        private const string BUY_STOP_NAME = "BUY_STOP";
        private const string SELL_LIMIT_NAME = "SELL_LIMIT";
        private const string SELL_STOP_NAME = "SELL_STOP";
        private const string DELETE_NAME = "DELETE";
        private const string MODIFY_NAME = "MODIFY";
        private const string EXECUTED_BUY_NAME = "EXECUTED BUY";
        private const string EXECUTED_SELL_NAME = "EXECUTED SELL";
        private const string PENDING_SELL_NAME = "SELL_PENDING";
        private const string PENDING_BUY_NAME = "BUY_PENDING";

        #endregion

        public delegate void CreatedTaskFileNameCallback(string fileName);

        public event CreatedTaskFileNameCallback CreatedTaskFileName;

        private void InvokeCreatedTaskFileName(string fileName)
        {
            // The handler is copied to a local first, so a handler that unsubscribes between the
            // null check and the call cannot cause a NullReferenceException.
            CreatedTaskFileNameCallback handler = CreatedTaskFileName;
            if (handler != null) handler(fileName);
        }

        public delegate void FilesWasClearedDelegate(int numberOfFiles, string tradePlatformPath);

        public event FilesWasClearedDelegate FilesWasCleared;
        private void InvokeFilesWasCleared(int numberoffiles, string tradeplatformpath)
        {
            FilesWasClearedDelegate handler = FilesWasCleared;
            if (handler != null) handler(numberoffiles, tradeplatformpath);
        }
        /// <summary>
        /// The event gets the count and the terminal path, not the tasks folder, and is raised only
        /// when at least one file was deleted.
        /// </summary>
        public void ClearOldTasks(int lifetimeTask_InSeconds = 5)
        {
            foreach (var mtFolderPath in EngineConfig.Instance.MtFolderPathes)
            {
                if (!string.IsNullOrEmpty(mtFolderPath))
                {
                    string tasksFolder = GetTasksFolder(mtFolderPath);
                    int n = ClearOldFilesInFolder(tasksFolder, lifetimeTask_InSeconds);
                    if (n > 0)
                    {
                        InvokeFilesWasCleared(n, mtFolderPath);
                    }
                }
            }
        }

        private int ClearOldFilesInFolder(string tasksFolder, int lifetimeTaskInSeconds = 5)
        {
            // A missing folder counts as nothing to clean rather than an error, because only
            // writing a task creates it.
            if (string.IsNullOrEmpty(tasksFolder) || !Directory.Exists(tasksFolder))
            {
                return 0;
            }
            int n = 0;
            string[] taskFiles = Directory.GetFiles(tasksFolder);
            if (taskFiles.Length > 0)
            {
                var expiredFiles = new List<string>();
                // Expired files are collected first and deleted in a second pass, and each file is
                // checked again because it can disappear in between. Age is measured from the
                // creation time to the local time now. A file created at 10:00:00 is expired at
                // 10:00:06 with the default 5 seconds, but not at exactly 10:00:05.
                foreach (var taskFile in taskFiles)
                {
                    if (File.Exists(taskFile))
                    {
                        if ((DateTime.Now - File.GetCreationTime(taskFile)).TotalSeconds > lifetimeTaskInSeconds)
                        {
                            expiredFiles.Add(taskFile);
                        }
                    }
                }
                foreach (var s in expiredFiles)
                {
                    if (File.Exists(s))
                    {
                        try
                        {
                            // A failed delete is logged and skipped, and it is not counted in the
                            // returned total.
                            File.Delete(s);
                            n++;
                        }
                        catch (Exception e)
                        {
                            Logger.Instance.Log("Can not delete task file " + s, LogMessageType.ERROR);
                            Logger.Instance.LogException(e);
                        }
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// This must build the same path as GetTaskFileName, or cleanup would look in a different
        /// folder from the one tasks are written to. The lowercasing makes paths that differ only
        /// in case share one folder.
        /// </summary>
        private string GetTasksFolder(string tradePlatformPath)
        {
            string tradingMethodFolderName = "ForexCopier";
            if (EngineConfig.Instance.isForexSpeedUp) tradingMethodFolderName = "ForexSpeedUp";
            string terminalHash = Utils.SpecialMtHash(tradePlatformPath.ToLower());
            return Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), tradingMethodFolderName), terminalHash);
        }

        private static int taskSequence;

        private static string GetTaskFileName(long providerTicket, string mtFolderPath)
        {
            // Milliseconds is only the 0 to 999 part of the time span, not its total. The &
            // int.MaxValue clears the sign bit once the counter wraps to negative, so the modulo
            // stays in 0 to 9999. A counter of int.MinValue gives 0, and ticket 123456 can give
            // "task_437_0_123456_42.dat".
            int miliseconds = Math.Abs((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).Milliseconds);
            int sequence = (Interlocked.Increment(ref taskSequence) & int.MaxValue) % 10000;
            // The millisecond part and a sequence number 0 to 9999 are all that separate two tasks
            // for the same ticket.
            string fileName = string.Format("task_{0}_{1}_{2}_{3}.dat", miliseconds, 0, providerTicket, sequence);

            string tradingMethodFolderName = "ForexCopier";
            if (EngineConfig.Instance.isForexSpeedUp) tradingMethodFolderName = "ForexSpeedUp";
            string terminalHash = Utils.SpecialMtHash(mtFolderPath.ToLower());

            string providerFolder = Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), tradingMethodFolderName), terminalHash);

            // The folder is created when the first task is written.
            if (!Directory.Exists(providerFolder))
            {
                Directory.CreateDirectory(providerFolder);
            }

            return Path.Combine(providerFolder, fileName);
        }

        private void SendTaskToMt(string message, long providerTicket, string mtFolderPath)
        {
            string fileName = GetTaskFileName(providerTicket, mtFolderPath);
            InvokeCreatedTaskFileName(fileName);
            // An existing file with the same name is overwritten. WriteLine adds a line break
            // after the message.
            using (var writer = new StreamWriter(fileName))
            {
                writer.WriteLine(message);
            }
        }

        /// <summary>
        /// Any OpType not listed throws ArgumentOutOfRangeException, which makes GetOrderTask fail
        /// for that order.
        /// </summary>
        private static string ConvertOperationToString(OpType opType)
        {
            switch (opType)
            {
                case OpType.OP_BUY:
                    return BUY_NAME;

                case OpType.OP_SELL:
                    return SELL_NAME;

                case OpType.OP_SELLSTOP:
                    return SELL_STOP_NAME;

                case OpType.OP_SELLLIMIT:
                    return SELL_LIMIT_NAME;

                case OpType.OP_BUYSTOP:
                    return BUY_STOP_NAME;

                case OpType.OP_BUYLIMIT:
                    return BUY_LIMIT_NAME;

                case OpType.OP_DELETE:
                    return DELETE_NAME;

                case OpType.OP_MODIFY:
                    return MODIFY_NAME;

                case OpType.OP_SELLEXECUTED:
                    return EXECUTED_SELL_NAME;

                case OpType.OP_BUYEXECUTED:
                    return EXECUTED_BUY_NAME;

                case OpType.OP_SELLPENDING:
                    return PENDING_SELL_NAME;

                case OpType.OP_BUYPENDING:
                    return PENDING_BUY_NAME;

                default:
                    throw new ArgumentOutOfRangeException("opType");
            }
        }

        public string GetOrderTask(Order order)
        {
            // The message has 17 fields in this fixed order. Prices use F5, so 1.1 becomes
            // "1.10000", and lots and money use 0.000, so 0.1 becomes "0.100". Field 9 repeats Lot
            // unless PreviousLot is positive.
            string message = string.Format(
                "{0:D};{1};{2};{3:F5};{4:F5};{5:F5};{6:0.000};{7:D};{8};{9:0.000};{10};{11};{12};{13:0.000};{14:0.000};{15:D};{16}", 
                order.Ticket, 
                ConvertOperationToString(order.Operation), 
                order.Symbol, 
                order.Entry, 
                order.StopLoss, 
                order.TakeProfit, 
                order.Lot, 
                Utils.GetMtDateTime(order.OpenTime), 
                order.Comment, 
                order.PreviousLot > 0 ? order.PreviousLot : order.Lot, 
                order.GmtVsLocalTimeDifferenceInHours, 
                order.MagicNumber, 
                order.AccountNumber, 
                order.AccountEquity, 
                order.AccountBalance,
                Utils.GetMtDateTime(order.ExpirationDate),
                GetCustomParameters(order)   
            );

            // Numbers are formatted with the current culture, and this replaces a decimal comma
            // with a point. It also changes any comma in Symbol or Comment.
            return message.Replace(",", ".");
        }

        private string GetCustomParameters(Order order)
        {
            // The last field is always empty, so every message ends with a semicolon.
            return "";
        }

        public void ExecuteOrder(Order order)
        {
            // The text is built once and the same text goes to every path, but each path gets its
            // own file name through the sequence counter. An exception while writing for one path
            // ends the loop, so later paths get no task.
            string message = GetOrderTask(order);

            foreach (var mtFolderPath in EngineConfig.Instance.MtFolderPathes)
            {
                if (!string.IsNullOrEmpty(mtFolderPath))
                {
                    SendTaskToMt(message, order.Ticket, mtFolderPath);
                }
            }
        }
    }
}
