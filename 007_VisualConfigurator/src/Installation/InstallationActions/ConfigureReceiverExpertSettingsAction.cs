/*
 * Writes a receiver expert's settings to the receiver config file in the terminal's MQL4\Files
 * folder. PerformAction logs, then UpdateReceiverSettings recreates the file with an empty root
 * and loads it. It appends one element per ReceiverData setting plus the registration key, saves
 * the file, and creates the receiver update file last. The target folder is the terminalDataFolder
 * passed to the constructor; receiverData.MtPath only appears in the log line.
 */
using System;
using NorraLio.Lib;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using System.Xml;

namespace VisualConfigurator.Installation.InstallationActions
{
    public class ConfigureReceiverExpertSettingsAction : ConfigureExpertSettingsActionBase
    {
        private readonly ReceiverData _receiverData;

        public ConfigureReceiverExpertSettingsAction(ReceiverData receiverData, string terminalDataFolder)
            : base(terminalDataFolder)
        {
            _receiverData = receiverData;
        }

        public override void PerformAction()
        {
            SaveSettingsAsReceiver(_receiverData);
        }

        private void SaveSettingsAsReceiver(ReceiverData receiverData)
        {
            Logger.Instance.Log("SaveSettingsAsReceiver fot terminal '" + receiverData.NameInScheme + "' Path = " +
                                receiverData.MtPath);

            UpdateReceiverSettings(receiverData, _terminalDataFolder);
        }

        #region Receiver settings

        /// <summary>
        /// Order matters here. The file must exist with a root before WriteDataForReceiver loads
        /// it. The update file is created only after the save, so it isn't created if an earlier
        /// step throws. An exception during the fill leaves the file holding just the empty root,
        /// because the document is saved only once every element has been added.
        /// </summary>
        private void UpdateReceiverSettings(ReceiverData expertData, string mtPath)
        {
            string filePath = GetPathToFileInMql4Folder(mtPath, VisualConfiguratorConstants.RECEIVER_CONFIG_FILE_NAME);

            CreateSettingsFile(filePath);

            WriteDataForReceiver(expertData, filePath);

            CreateUpdateSettingsFile(mtPath, VisualConfiguratorConstants.UPDATE_SLAVE_SETTINGS_FILE_NAME);
        }

        /// <summary>
        /// Maps the enum to the exact text written, including the space in "Break even". A value
        /// outside the three members throws ArgumentOutOfRangeException, which stops the whole
        /// write.
        /// </summary>
        private string GetWaitForCloseAsString(WaitForCloseTypes waitForCloseType)
        {
            switch (waitForCloseType) {
                case WaitForCloseTypes.None:
                    return "None";

                case WaitForCloseTypes.Master:
                    return "Master";

                case WaitForCloseTypes.BreakEven:
                    return "Break even";

                default:
                    throw new ArgumentOutOfRangeException("waitForCloseType");
            }
        }

        /// <summary>
        /// Save(filePath) keeps the UTF-8 encoding declared by CreateSettingsFile.
        /// </summary>
        private void WriteDataForReceiver(ReceiverData receiverData, string filePath)
        {
            var document = new XmlDocument();
            document.Load(filePath);
            FillXmlDocWithReceiverData(receiverData, document);

            document.Save(filePath);
        }

        /// <summary>
        /// Elements are appended under the root in call order, each under a fixed name string. Some
        /// names differ from their source properties, such as SkipLotsLessThan from MinLotSize,
        /// SkipLotsBiggerThan from MaxLotSize and AddSymbolPrefix from AddSymbolPreffix. Renaming a
        /// property therefore leaves the file unchanged, while editing a name string changes it.
        /// </summary>
        private void FillXmlDocWithReceiverData(ReceiverData receiverData, XmlDocument document)
        {
            AppendChildNodeToSettingsFile(document, "PriceDifferencePips", receiverData.PriceDifferencePips);
            AppendChildNodeToSettingsFile(document, "Slippage", receiverData.Slippage);
            AppendChildNodeToSettingsFile(document, "ExpirationMinutes", receiverData.ExpirationMinutes);
            AppendChildNodeToSettingsFile(document, "NumberOfTries", receiverData.NumberOfTries);
            // Written as false whatever receiverData holds; only the equity-based setting comes
            // from the data.
            AppendChildNodeToSettingsFile(document, "AutoAdjustLotSizeBasedOnBalance", false);
            AppendChildNodeToSettingsFile(document, "AutoAdjustLotSizeBasedOnEquity",
                receiverData.AutoAdjustLotSizeBasedOnAccountEquity);
            AppendChildNodeToSettingsFile(document, "LotMultiplier", receiverData.LotMultiplier);
            AppendChildNodeToSettingsFile(document, "UseFixedLot", receiverData.UseFixedLot);
            AppendChildNodeToSettingsFile(document, "LotSize", receiverData.LotSize);
            AppendChildNodeToSettingsFile(document, "RiskPercentage", receiverData.RiskPercentage);

            AppendChildNodeToSettingsFile(document, "ReverseMode", receiverData.ReverseMode);
            AppendChildNodeToSettingsFile(document, "Reverse_SL_TP_InReverseMode", receiverData.Reverse_SL_TP_InReverseMode);
            AppendChildNodeToSettingsFile(document, "UseSpreadsInReverseMode", receiverData.UseSpreadsInReverseMode);

            AppendChildNodeToSettingsFile(document, "StopLossPips", receiverData.StopLossPips);
            AppendChildNodeToSettingsFile(document, "TakeProfitPips", receiverData.TakeProfitPips);
            AppendChildNodeToSettingsFile(document, "Ignore_SL_TP_ForMarketOrders", receiverData.Ignore_SL_TP_ForMarketOrders);
            AppendChildNodeToSettingsFile(document, "AddPipsToSLTP", receiverData.AddPipsToSLTP);
            AppendChildNodeToSettingsFile(document, "CopyExactCommentsFromMaster",
                receiverData.CopyExactCommentsFromMaster);
            AppendChildNodeToSettingsFile(document, "CopyExactCommentsFromMaster",
                receiverData.CopyExactCommentsFromMaster);
            AppendChildNodeToSettingsFile(document, "ReplaceCommentWith", receiverData.ReplaceCommentWith);

            // A null filter list becomes an element with no text; otherwise its GetMqlString
            // result is written. The same pattern repeats for the five lists that follow.
            string allowedCommentsNodeText = receiverData.AllowedComments != null
                ? receiverData.AllowedComments.GetMqlString()
                : string.Empty;
            AppendChildNodeToSettingsFile(document, "AllowedComments", allowedCommentsNodeText);

            string disallowedCommentsNodeText = receiverData.DisallowedComments != null
                ? receiverData.DisallowedComments.GetMqlString()
                : string.Empty;
            AppendChildNodeToSettingsFile(document, "DisallowedComments", disallowedCommentsNodeText);

            string allowedMagicNumbersNodeText = receiverData.AllowedMagicNumbers != null
                ? receiverData.AllowedMagicNumbers.GetMqlString()
                : string.Empty;
            AppendChildNodeToSettingsFile(document, "AllowedMagicNumbers", allowedMagicNumbersNodeText);

            string disallowedMagicNumbersNodeText = receiverData.DisallowedMagicNumbers != null
                ? receiverData.DisallowedMagicNumbers.GetMqlString()
                : string.Empty;
            AppendChildNodeToSettingsFile(document, "DisallowedMagicNumbers", disallowedMagicNumbersNodeText);

            string allowedSymbolsNodeText = receiverData.AllowedSymbols != null
                ? receiverData.AllowedSymbols.GetMqlString()
                : string.Empty;
            AppendChildNodeToSettingsFile(document, "AllowedSymbols", allowedSymbolsNodeText);

            string disallowedSymbolsNodeText = receiverData.DisallowedSymbols != null
                ? receiverData.DisallowedSymbols.GetMqlString()
                : string.Empty;
            AppendChildNodeToSettingsFile(document, "DisallowedSymbols", disallowedSymbolsNodeText);

            AppendChildNodeToSettingsFile(document, "AddSymbolPrefix", receiverData.AddSymbolPreffix);
            AppendChildNodeToSettingsFile(document, "AddSymbolSuffix", receiverData.AddSymbolSuffix);
            // SymbolsMapping isn't null-checked like the filter lists, so it must be set before
            // this call or ToString throws and the fill stops.
            AppendChildNodeToSettingsFile(document, "SymbolsMapping", receiverData.SymbolsMapping.ToString());
            AppendChildNodeToSettingsFile(document, "AllowAutoAdjustingSymbolName", receiverData.AllowAutoAdjustingSymbolName);

            AppendChildNodeToSettingsFile(document, "WaitForOpenPrice", receiverData.WaitForOpenPrice);
            // Converted to text first, because an enum value matches none of the bool, int or
            // decimal overloads.
            string waitForCloseTypeText = GetWaitForCloseAsString(receiverData.WaitForCloseType);
            AppendChildNodeToSettingsFile(document, "WaitForCloseType", waitForCloseTypeText);
            AppendChildNodeToSettingsFile(document, "MaxLosesInPipsWhileWaitForClose",
                receiverData.MaxLosesInPipsWhileWaitForClose);
            AppendChildNodeToSettingsFile(document, "MinProfitPipsWhileWaitForClose",
                receiverData.MinProfitPipsWhileWaitForClose);
            AppendChildNodeToSettingsFile(document, "TopExecutionPriceBorderLong",
                receiverData.TopExecutionPriceBorderLong);
            AppendChildNodeToSettingsFile(document, "BottomExecutionPriceBorderLong",
                receiverData.BottomExecutionPriceBorderLong);
            AppendChildNodeToSettingsFile(document, "TopExecutionPriceBorderShort",
                receiverData.TopExecutionPriceBorderShort);
            AppendChildNodeToSettingsFile(document, "BottomExecutionPriceBorderShort",
                receiverData.BottomExecutionPriceBorderShort);
            AppendChildNodeToSettingsFile(document, "EnableExecutionPriceBorders",
                receiverData.EnableExecutionPriceBorders);
            AppendChildNodeToSettingsFile(document, "CloseAnywayByMaxLoss", receiverData.CloseAnywayByMaxLoss);
            AppendChildNodeToSettingsFile(document, "SetBreakEvenForNonClosed", receiverData.SetBreakEvenForNonClosed);

            AppendChildNodeToSettingsFile(document, "StopTradingWhenEquityIsLessThan",
                receiverData.StopTradingWhenEquityIsLessThan);
            AppendChildNodeToSettingsFile(document, "StopTradingOnDrawdownPercent",
                receiverData.StopTradingOnDrawdownPercent);
            AppendChildNodeToSettingsFile(document, "StopTradingOnDrawdownValue",
                receiverData.StopTradingOnDrawdownValue);
            AppendChildNodeToSettingsFile(document, "StopTradingOnDrawdownValue",
                receiverData.StopTradingOnDrawdownValue);
            AppendChildNodeToSettingsFile(document, "CloseAllPositionsOnStopTrading",
                receiverData.CloseAllPositionsOnStopTrading);

            AppendChildNodeToSettingsFile(document, "MaxNumberOfOrders", receiverData.MaxNumberOfOrders);
            AppendChildNodeToSettingsFile(document, "MaxNumberOfOrdersPerSymbol",
                receiverData.MaxNumberOfOrdersPerSymbol);
            AppendChildNodeToSettingsFile(document, "SkipLotsLessThan", receiverData.MinLotSize);
            AppendChildNodeToSettingsFile(document, "SkipLotsBiggerThan", receiverData.MaxLotSize);
            AppendChildNodeToSettingsFile(document, "MaxLotSum", receiverData.MaxLotSum);
            AppendChildNodeToSettingsFile(document, "Consider_Pending_In_MaxLotSum", receiverData.ConsiderPendingInMaxLotSum);

            AppendChildNodeToSettingsFile(document, "DoNotPlayAnySounds", receiverData.DoNotPlayAnySounds);
            AppendChildNodeToSettingsFile(document, "OpenOrderSound", receiverData.OpenOrderSound);
            AppendChildNodeToSettingsFile(document, "CloseOrderSound", receiverData.CloseOrderSound);
            AppendChildNodeToSettingsFile(document, "OpenPendingOrderSound", receiverData.OpenPendingOrderSound);
            AppendChildNodeToSettingsFile(document, "ModifyOrderSound", receiverData.ModifyOrderSound);

            AppendChildNodeToSettingsFile(document, "ShowInfoLabels", receiverData.ShowInfoLabels);
            AppendChildNodeToSettingsFile(document, "ShowAdvancedLogs", receiverData.ShowAdvancedLogs);

            // The key comes from the Config instance, not from receiverData, so the file gets
            // whatever value Config holds at write time.
            AppendChildNodeToSettingsFile(document, "RegKey", Config.Instance.SerialKey);
        }

        #endregion

    }
}
