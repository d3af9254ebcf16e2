/*
 * Collects file names used by the configurator. Most are bare names, and LastSchemeFile is a full
 * path into the application's startup folder, computed once when the class is first used.
 */
using System.IO;
using System.Windows.Forms;
using NorraLio.Lib;
using VisualConfigurator.Forms;
using VisualConfigurator.Forms.VisualExperts;

namespace VisualConfigurator
{
    public static class VisualConfiguratorConstants
    {
        public const string UPDATE_MASTER_SETTINGS_FILE_NAME = "UpdateMasterSettings.txt";
        public const string UPDATE_SLAVE_SETTINGS_FILE_NAME = "UpdateSlaveSettings.txt";
        public const string UPDATE_INFO_ABOUT_HISTORY_ORDERS_FILE_NAME = "UpdateHistoryOrders.txt";
        /// <summary>
        /// Name of the settings element in settings XML.
        /// </summary>
        public const string SETTINGS_START_ELEMENT_NAME_IN_XML = "settings";


        public const string RECEIVER_CONFIG_FILE_NAME = "configReceiver.xml";
        public const string SOURCE_CONFIG_FILE_NAME = "configSource.xml";

        public const string LAST_PROFILE_INI_FILE = "lastprofile.ini";

        public static readonly string LastSchemeFile = Path.Combine(Application.StartupPath, "LastScheme.xml");

        public const string DONT_SHOW_TIP_FILES = "showTip.txt";
    }
}
