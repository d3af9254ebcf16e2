/*
 * Saves and loads the diagram as two XML files next to the executable: one for the ExpertData node
 * list and one for the arrow list. Config is a lazily created singleton. SaveConfig serializes the
 * nodes, deletes both files, then writes the node file and the arrow file, all behind a wait
 * dialog, and only logs errors. LoadData reads the nodes and clears ArrowManager's current arrows
 * and configurators. LoadArrowsData is a separate call whose Guid lookups only find configurators
 * already registered in ArrowManager.
 */
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator
{
    /// <summary>
    /// Handles all important saving / loading operations
    /// </summary>
    public class Config
    {
        private static Config _instance;

        public static Config Instance
        {
            get
            {
                // Created on first access; later calls return the same instance.
                return _instance ?? (_instance = new Config());
            }
        }

        #region Private methods

        private Config()
        { }

        const string CONFIGURATORS_SAVE_FILE_NAME = "configurators.xml";
        private const string DATA_FILE_NAME = "arrows.xml";

        private void SerializeConfigurators()
        {
            // The nodes are serialized to memory before both files are deleted, so OpenOrCreate below
            // writes into a fresh file. The nodes file is written before the arrows file.
            var xmlSerializer = new XmlSerializer(typeof(List<ExpertData>));
            var buffer = new MemoryStream();
            xmlSerializer.Serialize(buffer, ArrowManager.Instance.GetAllExpertData());

            DeleteSaveFiles();

            var filePath = GetConfiguratorDataFilePath();
            using (var fileStream = File.Open(filePath, FileMode.OpenOrCreate))
            {
                buffer.WriteTo(fileStream);
            }

            this.SaveArrowsData();
        }

        /// <summary>
        /// Only IOException is caught; File.Delete does nothing for a missing file, so a first save
        /// goes through without error.
        /// </summary>
        private void DeleteSaveFiles()
        {
            try
            {
                File.Delete(GetConfiguratorDataFilePath());
                File.Delete(ArrowDataFilePath);
            }
            catch (IOException e)
            {
                Logger.Instance.LogException(e);
            }
        }

        private List<ExpertData> DeserializeConfigurators()
        {
            // OpenOrCreate would create an empty file if none existed, which Deserialize would
            // then reject; LoadData checks that the file exists before calling this.
            using (var fileStream = File.Open(GetConfiguratorDataFilePath(), FileMode.OpenOrCreate))
            {
                var xmlSerializer = new XmlSerializer(typeof(List<ExpertData>));
                object value = xmlSerializer.Deserialize(fileStream);
                return (List<ExpertData>)value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Loads configurator data. If no save file is found, empty list returned.
        /// </summary>
        public List<ExpertData> LoadData()
        {
            WaitDialogManager.ShowWaitDialog();
            var deserializedDatas = new List<ExpertData>();
            var filePath = this.GetConfiguratorDataFilePath();
            try
            {
                // Returning inside try still runs finally, so the wait dialog is hidden on every
                // path.
                if (!File.Exists(filePath))
                    return new List<ExpertData>();
                deserializedDatas = this.DeserializeConfigurators();
                // Current arrows and configurators are removed only after deserialization
                // succeeds, so an unreadable file leaves the existing scheme in ArrowManager.
                ArrowManager.Instance.RemoveAllArowsAndConfigurators();
            }
            catch (System.InvalidOperationException e)
            {
                // XmlSerializer reports malformed or mismatched XML as InvalidOperationException;
                // the node file is deleted so the next load finds no file and returns an empty
                // list.
                Logger.Instance.LogException(e);
                File.Delete(filePath);
                new MagicMB("Was not able to load copying scheme. Please setup copying scheme again.").ShowDialog();
                return new List<ExpertData>();
            }
            catch (System.Exception e)
            {
                // Other failures are only logged, and the method returns deserializedDatas, which
                // is still empty unless the failure came after deserialization, from
                // RemoveAllArowsAndConfigurators.
                Logger.Instance.LogException(e);
            }
            finally
            {
                WaitDialogManager.HideWaitDialog();
            }

            return deserializedDatas;
        }

        /// <summary>
        /// Saves all config data.
        /// </summary>
        public void SaveConfig()
        {
            WaitDialogManager.ShowWaitDialog();
            try
            {
                this.SerializeConfigurators();
            }
            catch (System.Exception e)
            {
                Logger.Instance.LogException(e);
            }
            // The catch takes every Exception, so this line runs and closes the dialog even when
            // saving fails.
            WaitDialogManager.HideWaitDialog();
        }

        #endregion

        #region Helper methods

        private string GetConfiguratorDataFilePath()
        {
            return Path.Combine(Application.StartupPath, CONFIGURATORS_SAVE_FILE_NAME);
        }

        private static string ArrowDataFilePath
        {
            get
            {
                var filePath = Path.Combine(Application.StartupPath, DATA_FILE_NAME);
                return filePath;
            }
        }

        public void LoadArrowsData()
        {
            // The list is cleared first, so a missing or unreadable arrow file leaves no arrows.
            ArrowManager.Instance.ArrowList.Clear();
            DeserializeArrows();
        }

        private static void DeserializeArrows()
        {
            var filePath = ArrowDataFilePath;
            if (!File.Exists(filePath))
                return;
            try
            {
                using (var fileStream = File.Open(filePath, FileMode.OpenOrCreate))
                {
                    var xmlSerializer = new XmlSerializer(typeof(List<Arrow>));
                    var value = (List<Arrow>)xmlSerializer.Deserialize(fileStream);
                    foreach (var arrow in value)
                    {
                        Arrow closureArrow = arrow;
                        // After ReadXml, endpoints that are VisualExpertConfigurator instances are
                        // swapped for the configurator ArrowManager holds under the same Guid; the
                        // as casts yield null when that instance is not a VisualProvider (start)
                        // or VisualProcessor (end).
                        var dvp = arrow.StartingPoint as Forms.VisualExperts.VisualExpertConfigurator;
                        var dvprocessor = arrow.EndPoint as Forms.VisualExperts.VisualExpertConfigurator;

                        if (dvp != null)
                        {
                            closureArrow.StartingPoint = ArrowManager.Instance.GetExpertConfiguratorByGuid(dvp.ExpertData.Guid) as Forms.VisualExperts.VisualProvider; 
                        }
                        if (dvprocessor != null)
                        {
                            closureArrow.EndPoint = ArrowManager.Instance.GetExpertConfiguratorByGuid(dvprocessor.ExpertData.Guid) as Forms.VisualExperts.VisualProcessor;
                        }
                        // Only the two endpoints are passed on; the deserialized Arrow object
                        // itself is not added.
                        ArrowManager.Instance.AddArrow(closureArrow.StartingPoint, closureArrow.EndPoint);

                    }
                }
                // Redrawing happens once, after every arrow is added, and is skipped when reading
                // throws.
                ArrowManager.Instance.RedrawArrows();
            }
            catch(System.InvalidOperationException e)
            {
                Logger.Instance.LogException(e);
                // As in LoadData, an unreadable arrow file is deleted so later loads start with no
                // arrows.
                File.Delete(filePath);
                new MagicMB("Was not able to load copying scheme. Please setup copying scheme again.").ShowDialog();
            }
            catch(System.Exception e)
            {
                Logger.Instance.LogException(e);
            }
        }

        public void SaveArrowsData()
        {
            try
            {
                // FileMode.Create truncates an existing file, so a shorter list leaves no stale
                // XML behind.
                using (var fileStream = File.Open(ArrowDataFilePath, FileMode.Create))
                {
                    var xmlSerializer = new XmlSerializer(typeof(List<Arrow>));
                    xmlSerializer.Serialize(fileStream, ArrowManager.Instance.ArrowList);
                }
            }
            catch(System.Exception e)
            {
                Logger.Instance.LogException(e);
            }
        }
        #endregion
    }
}
