/*
 * Shared plumbing for actions that write an expert's settings as XML into a terminal's MQL4\Files
 * folder. A subclass gets the target path from GetPathToFileInMql4Folder and overwrites the file
 * with an empty root through CreateSettingsFile. It then loads that file, appends one element per
 * setting with the AppendChildNodeToSettingsFile overloads, and saves it. Last, it calls
 * CreateUpdateSettingsFile to create a second, empty file. None of these actions asks for a
 * terminal restart.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;

namespace VisualConfigurator.Installation.InstallationActions
{
    public abstract class ConfigureExpertSettingsActionBase : ITerminalInstallAction
    {
        protected string _terminalDataFolder;

        public abstract void PerformAction();

        protected ConfigureExpertSettingsActionBase(string terminalDataFolder)
        {
            _terminalDataFolder = terminalDataFolder;
        }

        public bool ShouldRestartTerminal
        {
            get { return false; }
        }

        /// <summary>
        /// The document must already have a root element, or DocumentElement is null. Each call
        /// appends at the end, so element order follows call order.
        /// </summary>
        protected void AppendChildNodeToSettingsFile(XmlDocument document, string nodeName, string innerValue)
        {
            XmlElement element = document.CreateElement(nodeName);
            element.InnerText = innerValue;
            document.DocumentElement.AppendChild(element);
        }

        protected void AppendChildNodeToSettingsFile(XmlDocument document, string nodeName, bool innerValue)
        {
            AppendChildNodeToSettingsFile(document, nodeName, Utils.GetBoolAsMqlString(innerValue));
        }

        /// <summary>
        /// The number overloads format with Utils.EN_US_Culture rather than the thread culture, so
        /// the text doesn't vary with the user's locale.
        /// </summary>
        protected void AppendChildNodeToSettingsFile(XmlDocument document, string nodeName, int innerValue)
        {
            AppendChildNodeToSettingsFile(document, nodeName, innerValue.ToString(Utils.EN_US_Culture));
        }

        protected void AppendChildNodeToSettingsFile(XmlDocument document, string nodeName, decimal innerValue)
        {
            AppendChildNodeToSettingsFile(document, nodeName, innerValue.ToString(Utils.EN_US_Culture));
        }

        /// <summary>
        /// Throws when the folder is null or empty, and creates MQL4\Files with any missing
        /// parents. For example, folder D and file s.xml give D\MQL4\Files\s.xml.
        /// </summary>
        protected string GetPathToFileInMql4Folder(string pathToTerminalFolder, string fileName)
        {
            Logger.Instance.Log("GetPathToFileInMql4Folder Path = " + pathToTerminalFolder);

            if (string.IsNullOrEmpty(pathToTerminalFolder)) {
                throw new Exception("Terminal path is not set");
            }

            string filesFolder = Path.Combine(pathToTerminalFolder, @"MQL4\Files");
            Logger.Instance.Log("GetPathToFileInMql4Folder filesFolder = " + filesFolder);

            if (!Directory.Exists(filesFolder)) {
                Directory.CreateDirectory(filesFolder);
            }

            return Path.Combine(filesFolder, fileName);
        }

        /// <summary>
        /// Creates the named file in the Files folder, or truncates it to zero length, and does
        /// nothing when mtPath is null or empty. A failure is logged and retried once after two
        /// seconds. A second failure is logged and shown in an error box, not thrown.
        /// </summary>
        protected void CreateUpdateSettingsFile(string mtPath, string fileName)
        {
            if (string.IsNullOrEmpty(mtPath)) {
                return;
            }

            string updateFilePath = Path.Combine(Path.Combine(Terminal.GetMQ4FolderPath(mtPath), "Files"),
                fileName);

            try {
                File.Create(updateFilePath).Dispose();
            }
            catch (Exception ex) {
                Logger.Instance.LogException(ex, "");

                Thread.Sleep(2000);

                try {
                    File.Create(updateFilePath).Dispose();
                }
                catch (Exception ex2) {
                    Logger.Instance.LogException(ex2, "");

                    var mb = new MagicMB("Could not update settings. File = " + updateFilePath, "", MessageType.Error, -1, false);
                    mb.Show();
                }
            }
        }

        /// <summary>
        /// Overwrites any existing file with only an XML declaration and an empty root, giving the
        /// fill methods a document to load and append to.
        /// </summary>
        protected static void CreateSettingsFile(string filePath)
        {
            using (var textWriter = new XmlTextWriter(filePath, Encoding.UTF8)) {
                textWriter.WriteStartDocument();
                textWriter.WriteStartElement(VisualConfiguratorConstants.SETTINGS_START_ELEMENT_NAME_IN_XML);

                textWriter.WriteEndElement();
                textWriter.Close();
            }
        }
    }
}
