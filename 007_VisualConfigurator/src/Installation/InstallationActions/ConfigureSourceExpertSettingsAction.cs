/*
 * Writes a source expert's settings, including the receivers it feeds, to the source config file
 * in the terminal's MQL4\Files folder. The flow matches the receiver action: recreate the file
 * with an empty root, load it, append elements, save, then create the source update file, logging
 * each stage. A receivers element comes first, with a path and a lot multiplier for each receiver
 * found through SchemeManager. The copy filters, trading stops and display options follow it.
 */
using System;
using System.IO;
using System.Text;
using NorraLio.Lib;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using System.Xml;

namespace VisualConfigurator.Installation.InstallationActions
{
    public class ConfigureSourceExpertSettingsAction : ConfigureExpertSettingsActionBase
    {
        private readonly SourceData _sourceData;

        public ConfigureSourceExpertSettingsAction(SourceData sourceData, string terminalDataFolder)
            : base(terminalDataFolder)
        {
            _sourceData = sourceData;
        }

        public override void PerformAction()
        {
            SaveSettingsAsSource(_sourceData);
        }

        private void SaveSettingsAsSource(SourceData sourceData)
        {
            Logger.Instance.Log("SaveSettingsAsSource fot terminal '" + sourceData.NameInScheme + "' Path = " +
                                sourceData.MtPath);

            UpdateSourceSettings(sourceData, _terminalDataFolder);
        }

        #region Source settings

        /// <summary>
        /// Each log line marks a finished stage, so the log shows where a failed write stopped. The
        /// update file is created only after the save returns.
        /// </summary>
        private void UpdateSourceSettings(SourceData expertData, string mtPath)
        {
            Logger.Instance.Log("UpdateSourceSettings Path = " + mtPath);

            string filePath = GetPathToFileInMql4Folder(mtPath, VisualConfiguratorConstants.SOURCE_CONFIG_FILE_NAME);
            Logger.Instance.Log("UpdateSourceSettings configFilePath = " + filePath);

            CreateSettingsFile(filePath);
            Logger.Instance.Log("Settings file created");

            WriteDataForSource(expertData, filePath);
            Logger.Instance.Log("WriteDataForSource - finished");

            CreateUpdateSettingsFile(mtPath, VisualConfiguratorConstants.UPDATE_MASTER_SETTINGS_FILE_NAME);
            Logger.Instance.Log("UpdateSourceSettings - finished");
        }

        /// <summary>
        /// Appended before any other setting, so receivers is the root's first child, and it is
        /// written even when no receiver entry follows. RefreshReceivers runs before the loop, so
        /// the loop enumerates the list as it stands after that call. A receiver whose Guid has no
        /// configurator in SchemeManager is skipped without notice. Each entry stores the
        /// configurator's MtPath and the multiplier formatted with the same fixed culture as the
        /// other numbers.
        /// </summary>
        private void WriteReceiversNode(XmlDocument document, SourceData expertData)
        {
            XmlNode receivers = document.CreateElement("receivers");
            document.DocumentElement.AppendChild(receivers);

            expertData.RefreshReceivers();

            foreach (var receiverInfoForSource in expertData.Receivers) {
                ISupportArrow isa =
                    SchemeManager.Instance.GetExpertConfiguratorByGuid(receiverInfoForSource.Guid);

                if (isa != null) {
                    XmlNode receiver = document.CreateElement("receiver");
                    receivers.AppendChild(receiver);
                    XmlElement path = document.CreateElement("path");
                    path.InnerText = isa.ExpertData.MtPath;
                    receiver.AppendChild(path);
                    XmlElement lotMultiplier = document.CreateElement("lotMultiplierForReceiver");
                    lotMultiplier.InnerText = receiverInfoForSource.ReceiverLotMultiplier.ToString(Utils.EN_US_Culture);
                    receiver.AppendChild(lotMultiplier);
                }
            }
        }

        /// <summary>
        /// Saved through a StreamWriter using Encoding.Default, not by path like the receiver file.
        /// The bytes therefore follow the platform default encoding instead of the UTF-8 that
        /// CreateSettingsFile declared.
        /// </summary>
        private void WriteDataForSource(SourceData expertData, string filePath)
        {
            Logger.Instance.Log("WriteDataForSource");
            var document = new XmlDocument();
            document.Load(filePath);
            FillXmlDocWithSourceData(expertData, document);

            using (var sw = new StreamWriter(filePath, false, Encoding.Default)) {
                document.Save(sw);
            }
        }

        /// <summary>
        /// Elements follow the call order. RemoveSymbolPrefix comes from the RemoveSymbolPreffix
        /// property, and the registration key again comes from Config rather than sourceData.
        /// </summary>
        private void FillXmlDocWithSourceData(SourceData sourceData, XmlDocument document)
        {
            Logger.Instance.Log("FillXmlDocWithSourceData");

            WriteReceiversNode(document, sourceData);

            AppendChildNodeToSettingsFile(document, "RemoveSymbolPrefix", sourceData.RemoveSymbolPreffix);
            AppendChildNodeToSettingsFile(document, "RemoveSymbolSuffix", sourceData.RemoveSymbolSuffix);

            AppendChildNodeToSettingsFile(document, "CopyLong", sourceData.CopyLong);
            AppendChildNodeToSettingsFile(document, "CopyShort", sourceData.CopyShort);
            AppendChildNodeToSettingsFile(document, "CopyBuy", sourceData.CopyBuy);
            AppendChildNodeToSettingsFile(document, "CopySell", sourceData.CopySell);
            AppendChildNodeToSettingsFile(document, "CopyBuyLimit", sourceData.CopyBuyLimit);
            AppendChildNodeToSettingsFile(document, "CopySellLimit", sourceData.CopySellLimit);
            AppendChildNodeToSettingsFile(document, "CopyBuyStop", sourceData.CopyBuyStop);
            AppendChildNodeToSettingsFile(document, "CopySellStop", sourceData.CopySellStop);

            AppendChildNodeToSettingsFile(document, "CopyModifyOrders", sourceData.CopyModifyOrders);
            AppendChildNodeToSettingsFile(document, "CopyDeleteOrders", sourceData.CopyDeleteOrders);
            AppendChildNodeToSettingsFile(document, "CopyPendingOrders", sourceData.CopyPendingOrders);
            AppendChildNodeToSettingsFile(document, "CopyPendingExecutionOrders", sourceData.CopyPendingExecutionOrders);
            AppendChildNodeToSettingsFile(document, "CopyPendingExecutionOrders",
                sourceData.CopyPendingExecutionOrders);

            AppendChildNodeToSettingsFile(document, "CopyOnlyProfitableTrades", sourceData.CopyOnlyProfitableTrades);
            AppendChildNodeToSettingsFile(document, "MinimumProfitPips", sourceData.MinimumProfitPips);
            AppendChildNodeToSettingsFile(document, "CopyOnlyLosingTrades", sourceData.CopyOnlyLosingTrades);
            AppendChildNodeToSettingsFile(document, "MinimumLosingPips", sourceData.MinimumLosingPips);
            AppendChildNodeToSettingsFile(document, "StopTradingWhenEquityIsLessThan",
                sourceData.StopTradingWhenEquityIsLessThan);

            AppendChildNodeToSettingsFile(document, "StopTradingOnDrawdownPercent",
                sourceData.StopTradingOnDrawdownPercent);
            AppendChildNodeToSettingsFile(document, "StopTradingOnDrawdownValue",
                sourceData.StopTradingOnDrawdownValue);
            AppendChildNodeToSettingsFile(document, "CloseAllPositionsOnStopTrading",
                sourceData.CloseAllPositionsOnStopTrading);

            AppendChildNodeToSettingsFile(document, "ShowInfoLabels", sourceData.ShowInfoLabels);
            AppendChildNodeToSettingsFile(document, "EventSound", sourceData.EventSound);
            AppendChildNodeToSettingsFile(document, "ProcessPendingBuyExecution", sourceData.ProcessPendingBuyExecution);
            AppendChildNodeToSettingsFile(document, "ProcessPendingSellExecution", sourceData.ProcessPendingSellExecution);
            AppendChildNodeToSettingsFile(document, "ShowAdvancedLogs", sourceData.ShowAdvancedLogs);


            AppendChildNodeToSettingsFile(document, "RegKey", Config.Instance.SerialKey);
        }

        #endregion

    }
}
