using System;
using System.IO;

namespace NorraLio.Lib
{
    public enum LogMessageType
    {
        Information,
        Error,
        ERROR
    }

    /// <summary>
    /// The older log kinds. Files that also use NorraLio.Lib.Forms name the message box's kind with
    /// the alias `using MessageType = NorraLio.Lib.Forms.MessageType;`.
    /// </summary>
    public enum MessageType
    {
        ExceptionOccurred
    }

    /// <summary>
    /// The program's log: one text file in the program's folder, where the log collector picks up
    /// the *.txt files.
    /// </summary>
    public class Logger
    {
        private static readonly Logger instance = new Logger();
        private readonly object sync = new object();

        public static Logger Instance
        {
            get { return instance; }
        }

        private readonly string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");

        public void Log(string message)
        {
            Write(message);
        }

        public void Log(string message, LogMessageType type)
        {
            Write(type + ": " + message);
        }

        public void Log(string message, MessageType type)
        {
            Write(type + ": " + message);
        }

        public void LogException(Exception ex)
        {
            Write("Exception: " + ex);
        }

        public void LogException(Exception ex, string message)
        {
            Write("Exception: " + message + " " + ex);
        }

        private void Write(string line)
        {
            lock (sync)
            {
                try
                {
                    File.AppendAllText(filePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
