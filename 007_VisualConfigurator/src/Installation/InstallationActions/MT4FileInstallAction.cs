/*
 * Install step that copies one file to a destination path in the terminal. It creates the
 * destination directory first and asks for a terminal restart afterwards.
 */
using NorraLio.Lib;
using System.IO;

namespace VisualConfigurator.Installation.InstallationActions
{
    internal class MT4FileInstallAction : ITerminalInstallAction
    {
        private MtFile _mtFile;
        private string _destinationFilePath;

        public MT4FileInstallAction(MtFile mtFile, string destinationFilePath)
        {
            _mtFile = mtFile;
            _destinationFilePath = destinationFilePath;
        }

        public bool ShouldRestartTerminal {
            get { return true; }
        }

        public void PerformAction()
        {
            string filderToCreate = new FileInfo(_destinationFilePath).DirectoryName;
            Utils.EnsureDirectoryExists(filderToCreate);
            Logger.Instance.Log(string.Format("Try to copy file {0} to the terminal folder {1}", _mtFile.SourceFilePath, filderToCreate));
            // The true flag overwrites any existing file at the destination; a missing source file
            // makes File.Copy throw.
            File.Copy(_mtFile.SourceFilePath, _destinationFilePath, true);
        }
    }
}
