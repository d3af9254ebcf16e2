/*
 * Holds the application's main settings as a lazily created singleton and moves scheme data
 * between the UI and XML files in the startup folder. Instance loads config.xml on first access
 * and falls back to defaults on any failure. SaveMainConfig writes it back together with the
 * current language. LoadData and SaveConfig read and write a Configuration of expert data and
 * arrows, showing the wait dialog while they run. LoadArrowsData and SaveArrowsData handle
 * arrows.xml alone, turning stored Guids back into provider and processor endpoints through the
 * scheme manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator
{
    public class Config
    {
        #region Fields
        /// <summary>
        /// XmlSerializer writes these public read/write properties to config.xml; it does not write
        /// the static or private members.
        /// </summary>
        public string RegistrationName { get; set; }
        public string SerialKey { get; set; }
        public string DefaultSettingsFile { get; set; }
        /// <summary>
        /// Language ID passed to the localizator on load and refreshed from it on save.
        /// </summary>
        public int Language { get; set; }

        private static Config _instance; 
        private const string CONFIGURATORS_SAVE_FILE_NAME = "configurators.xml";
        private const string DATA_FILE_NAME = "arrows.xml";
        private const string CONFIG_FILE_NAME = "config.xml";

        private string ConfiguratorDataFilePath { get { return Path.Combine(Application.StartupPath, CONFIGURATORS_SAVE_FILE_NAME); } }
        private static string ArrowDataFilePath { get { return Path.Combine(Application.StartupPath, DATA_FILE_NAME); } }
        private static string ConfigFilePath { get { return Path.Combine(Application.StartupPath, CONFIG_FILE_NAME); } }
        #endregion


        #region *Static Methods*
        public static Config Instance 
        { 
            get
            {                
                // First access triggers the load; LoadConfig always leaves _instance set, either
                // from the file or as defaults.
                if(_instance == null)
                {
                    LoadConfig();
                }

                return _instance;
            }
        }

        private Config()
        {
            // Defaults used when config.xml is missing or unreadable.
            SerialKey = Localizator.Instance.GetPhrase(-1, "UNREGISTERED");
			DefaultSettingsFile = "";
        }

        /// <summary>
        /// Loads from xml file and deserializes main configuration
        /// </summary>
        private static void LoadConfig()
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof (Config));

                using (var reader = new StreamReader(ConfigFilePath))
                {
                    _instance = (Config) xmlSerializer.Deserialize(reader);
                }

                // Instance is already set here, so this does not reload. If the language change
                // throws, the catch below replaces the loaded settings with defaults.
                Localizator.Instance.ChangeLanguage(Instance.Language);
            }
            catch (Exception)
            {
                _instance = new Config();
            }
        }
 
        /// <summary>
        /// Serializes and saves main configuration.
        /// </summary>
        public void SaveMainConfig()
        {
            try
            {
                // Copies the active language first so the saved file restores it on the next
                // start.
                Language = Localizator.Instance.LanguageID;
                var xmlSerializer = new XmlSerializer(typeof(Config));
                using (var writer = new StreamWriter(ConfigFilePath))
                {
                    // Writes the singleton, which is this object when the method is called through
                    // Instance.
                    xmlSerializer.Serialize(writer, _instance);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex);
            }
        }

        /// <summary>
        /// Loads from xml file and deserializes data about configurations and arrows which connects them and than create controls.
        /// </summary>
        public Configuration LoadData(string filePath = "")
        {
            // An empty path selects configurators.xml in the startup folder.
            string path = filePath == "" ? ConfiguratorDataFilePath : filePath; 

            WaitDialogManager.ShowWaitDialog();
            
            var configuration = new Configuration();
            
            // With no file, the method returns a fresh empty configuration and leaves the current
            // scheme as it is.
            if (!File.Exists(path)) 
            {
                WaitDialogManager.HideWaitDialog();
                return configuration;
            }

            try
            {
                configuration = DeserializeConfiguration(path); 
                
                // DeserializeConfiguration reports its own failures and returns null, so the
                // current scheme is cleared only after a successful read.
                if (configuration != null)
                {
                    SchemeManager.Instance.RemoveAllArowsAndConfigurators();
                }
            }
            catch (InvalidOperationException _invalidEx) // occurs when scheme xml file has incorrect structure
            {   
                Logger.Instance.LogException(_invalidEx);
                // Deleting the file means the next load finds nothing and returns an empty
                // configuration.
                File.Delete(path);
                new MagicMB("Was not able to load copying scheme. Please setup copying scheme again.", "", MessageType.Error).ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex);
            }

            WaitDialogManager.HideWaitDialog();

            // May be null when the file existed but could not be deserialized; otherwise it is a
            // loaded or empty Configuration.
            return configuration;
        }

        /// <summary>
        /// Deserialize configuration from file
        /// </summary>
        private Configuration DeserializeConfiguration(string filePath)
        {
           // Returns an empty Configuration rather than null when the file is gone, so null
           // signals only a read failure.
           if (!File.Exists(filePath))
           {
              return new Configuration();
           }

           try
           {
                Configuration configuration;
                using (var reader = new StreamReader(filePath))
                {
                    var xmlSerializer = new XmlSerializer(typeof(Configuration));
                    configuration = (Configuration)xmlSerializer.Deserialize(reader);
                }
              return configuration;
           }
            catch (Exception ex)
            {
                // Failures are handled here rather than thrown, so LoadData receives null.
                Logger.Instance.LogException(ex);
                new MagicMB("Was not able to load copying scheme. Please setup copying scheme again.", "", MessageType.Error).ShowDialog();
                return null;
            }
        }
       
        /// <summary>
        /// Serializes information about configurators and arrows and writes to xml file
        /// </summary>
        public void SaveConfig(string filePath = "")
        {
            // Uses the same default path as LoadData, so the next default load reads the scheme
            // saved here.
            string path = filePath == "" ? ConfiguratorDataFilePath : filePath; 
            WaitDialogManager.ShowWaitDialog();
            
            try
            {
                SerializeConfiguration(path);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex);
            }

            WaitDialogManager.HideWaitDialog();
        }

        /// <summary>
        /// Serializes configuration
        /// </summary>
        private void SerializeConfiguration(string filePath)
        {
            // Snapshot of the current scheme taken from the scheme manager.
            List<ExpertData> expertData = SchemeManager.Instance.GetAllExpertData();
            List<Arrow> arrows = SchemeManager.Instance.ArrowList;

            var configuration = new Configuration(expertData, arrows);

            // The scheme is serialized to memory before the old file is deleted, so if
            // serialization fails the old file stays. SaveConfig only logs the error.
            var buffer = new MemoryStream();
            using (var writer = new StreamWriter(buffer))
            {
                var xmlSerializer = new XmlSerializer(typeof(Configuration));
                xmlSerializer.Serialize(writer, configuration);
            }

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            // ToArray still works after the writer has closed the MemoryStream. Calling it after
            // the using block ensures the writer has flushed everything.
            File.WriteAllBytes(filePath, buffer.ToArray());
        }

        public void LoadArrowsData()
        {
            // Clears existing arrows so the file's arrows replace them rather than being added
            // alongside.
            SchemeManager.Instance.ArrowList.Clear();
            DeserializeArrows();
        }

        public void LoadArrows(List<Arrow> arrows)
        {
            SchemeManager.Instance.ArrowList.Clear();
            foreach (Arrow arr in arrows)
            {
                var arrow = arr;

                // Each Guid is first resolved to a control, and that control's expert Guid is then
                // used to fetch the configurator. A failed cast to VisualProvider or
                // VisualProcessor leaves that endpoint null.
                VisualExpertConfigurator startVec = SchemeManager.Instance.GetControlByGuid(arr.StartPointGuid);
                VisualExpertConfigurator endVec = SchemeManager.Instance.GetControlByGuid(arr.EndPointGuid);
              
                if (startVec != null)
                {
                    arrow.StartingPoint = SchemeManager.Instance.GetExpertConfiguratorByGuid(startVec.ExpertData.Guid) as VisualProvider;
                }

                if (endVec != null)
                {
                    arrow.EndPoint = SchemeManager.Instance.GetExpertConfiguratorByGuid(endVec.ExpertData.Guid) as VisualProcessor;
                }

                // The loaded Arrow object itself is not added; only its resolved endpoints are
                // passed to AddArrow.
                SchemeManager.Instance.AddArrow(arrow.StartingPoint, arrow.EndPoint);
            }

            // Redrawn once after all arrows are added.
            SchemeManager.Instance.RedrawArrows();
        }

        /// <summary>
        /// Deserialize arrows and ... control
        /// </summary>
        private static void DeserializeArrows()
        {
            // A missing arrows.xml leaves the list empty after LoadArrowsData cleared it.
            if (!File.Exists(ArrowDataFilePath))
            {
                return;
            }

            try
            {
                using (FileStream file = File.Open(ArrowDataFilePath, FileMode.OpenOrCreate))
                {
                    // Arrow.ReadXml reads each element and fills only the Guids; the endpoints are
                    // resolved below the same way as in LoadArrows.
                    var xmlSerializer = new XmlSerializer(typeof(List<Arrow>));

                    var arrList = ((List<Arrow>)(xmlSerializer.Deserialize(file)));

                    foreach (Arrow a in arrList)
                    {
                        var arrow = a;

                        var startVec = SchemeManager.Instance.GetControlByGuid(a.StartPointGuid);
                        var endVec = SchemeManager.Instance.GetControlByGuid(a.EndPointGuid);

                        if (startVec != null)
                        {
                            arrow.StartingPoint = SchemeManager.Instance.GetExpertConfiguratorByGuid(startVec.ExpertData.Guid) as VisualProvider;
                        }

                        if (endVec != null)
                        {
                            arrow.EndPoint = SchemeManager.Instance.GetExpertConfiguratorByGuid(endVec.ExpertData.Guid) as VisualProcessor; 

                        }

                        SchemeManager.Instance.AddArrow(arrow.StartingPoint, arrow.EndPoint);
                    }
                }
                SchemeManager.Instance.RedrawArrows();
            }
            catch (InvalidOperationException ex) // occurs when scheme xml file has incorrect structure
            {
                // XmlSerializer reports malformed XML as InvalidOperationException; the bad file
                // is deleted so the next start loads no arrows instead of failing again.
                Logger.Instance.LogException(ex);
                File.Delete(ArrowDataFilePath);
                new MagicMB("Was not able to load copying scheme. Please setup copying scheme again.", "", MessageType.Error).ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex);
            }
        }

        /// <summary>
        /// Serializes arrows 
        /// </summary> 
        public void SaveArrowsData()
        {
            try
            {
                // FileMode.Create truncates any existing file, so the list fully replaces what was
                // saved.
                using (FileStream file = File.Open(ArrowDataFilePath, FileMode.Create))
                {
                    var xmlSerializer = new XmlSerializer(typeof (List<Arrow>));
                    // Each Arrow goes through Arrow.WriteXml, so arrows that are not
                    // provider-to-processor are written without Guids.
                    xmlSerializer.Serialize(file, SchemeManager.Instance.ArrowList);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex);
            }
        }
        #endregion
    }
}
