/*
 * Named integer ids for Localizator.GetPhrase, grouped into static holders by screen. Within each
 * holder the ids count up by one from the block's base with no gaps, so the next free id is one
 * past the holder's last constant. Each id is the key of an "id=text" line in a Language<n>.txt
 * file. Changing a number therefore detaches every translation filed under the old one, and the
 * caller's fallback text shows instead. Because the values are const, they are compiled into the
 * code that uses them.
 */
namespace NorraLio.Lib.Localizator
{
    // Phrase ids named by the screens. The numbers the screens write themselves stay below 10000;
    // each holder here has its own block of 1000 from 10000 on, so no two phrases share an id.

    /// <summary>Phrases of the main window's menus and tabs, and of the receiver summary.</summary>
    public static class Phrase
    {
        /// <summary>
        /// The names here run in alphabetical order, with the ids following that order. A new name
        /// goes at the end with 10023, because inserting it in order and renumbering would shift
        /// the id of every name after it.
        /// </summary>
        public const int About_Program = 10000;
        public const int AdvancedLogsNo = 10001;
        public const int AdvancedLogsYes = 10002;
        public const int Apply_scheme = 10003;
        public const int AutoAdjustLotSizeText = 10004;
        public const int Buy_License = 10005;
        public const int Clear_Scheme = 10006;
        public const int Configuration = 10007;
        public const int Contact_us = 10008;
        public const int Copying_history = 10009;
        public const int Current_orders = 10010;
        public const int DoNotUsePreffix = 10011;
        /// <summary>
        /// Example: a phrase file line "10012=&lt;text&gt;" is what GetPhrase returns for Exit.
        /// With no such line loaded, the caller's own text shows.
        /// </summary>
        public const int Exit = 10012;
        public const int File = 10013;
        public const int Help = 10014;
        public const int Language = 10015;
        public const int Load_scheme = 10016;
        public const int NoHideInfoLabels = 10017;
        public const int Options = 10018;
        public const int Register = 10019;
        public const int Register_program = 10020;
        public const int Save_scheme = 10021;
        public const int YesShowInfoLabels = 10022;
    }

    /// <summary>Phrases of the main window's newer menu items.</summary>
    public static class PhraseNew
    {
        /// <summary>
        /// Phrase can take 977 more ids, 10023 to 10999, before it would run into this block at
        /// 11000.
        /// </summary>
        public const int Help_Center_online = 11000;
        public const int Manual = 11001;
        public const int Send_logs = 11002;
    }

    /// <summary>Phrases of the copying-scheme screen and of installing the scheme.</summary>
    public static class VisualExpertConfiguratorPhrases
    {
        /// <summary>
        /// The next free id here is 12006. The numbers inside the last two names do not match their
        /// ids, 12004 and 12005.
        /// </summary>
        public const int CannotInstallMT4IfTerminalsAreRunning = 12000;
        public const int ConfigurationCompletedSuccessfullyExclamation = 12001;
        public const int ItIsNecessaryToRestartTheForexTesterTerminals = 12002;
        public const int YouCopyAccountToItself = 12003;
        public const int _006_Without_Expert_Advisor_ = 12004;
        public const int _020__Add_new_chart_ = 12005;
    }

    /// <summary>Phrases of the scheme manager's questions.</summary>
    public static class LocalizationManagerPhrases
    {
        /// <summary>
        /// Two ids, 13000 and 13001, so a third question here would take 13002.
        /// </summary>
        public const int DoYouWantToClearCurrentCopyingScheme = 13000;
        public const int YouCopyTheTradesFromTheAccountATo = 13001;
    }

    /// <summary>Phrases of a whole component (the installer's access-denied message).</summary>
    public static class LComponent
    {
        /// <summary>
        /// A holder with a single id still takes a whole block, so the next holder starts at 15000,
        /// not 14001.
        /// </summary>
        public const int Configurator = 14000;
    }

    /// <summary>Phrases of the receiver summary.</summary>
    public static class ReceiverSummaryPhrases
    {
        /// <summary>
        /// This is the largest holder, with 74 ids from 15000 to 15073. Each numbered name has an
        /// id of its own, for example AllowedComments1 to AllowedComments3 at 15003, 15004 and
        /// 15005.
        /// </summary>
        public const int Add = 15000;
        public const int AddPipsSlTp = 15001;
        public const int Allow = 15002;
        public const int AllowedComments1 = 15003;
        public const int AllowedComments2 = 15004;
        public const int AllowedComments3 = 15005;
        public const int AllowedMagicNumbers1 = 15006;
        public const int AllowedMagicNumbers2 = 15007;
        public const int AllowedMagicNumbers3 = 15008;
        public const int AllowedSymbols1 = 15009;
        public const int AllowedSymbols2 = 15010;
        public const int AllowedSymbols3 = 15011;
        public const int AsSoundCloseOrder = 15012;
        /// <summary>
        /// AsSoundFormaKetOrder and AsSoundFormarketOrder are two constants with two ids, 15013 and
        /// 15014. A translation filed under one id is not found through the other.
        /// </summary>
        public const int AsSoundFormaKetOrder = 15013;
        public const int AsSoundFormarketOrder = 15014;
        public const int AsSoundModifyOrder = 15015;
        public const int Automatic = 15016;
        public const int Comment = 15017;
        public const int CopyExact = 15018;
        public const int CopyOrdersWithoutSlTp = 15019;
        public const int CopyTheSameOrderTypes = 15020;
        public const int DoNotUseSuffix = 15021;
        public const int DontAllow = 15022;
        public const int DontModifySLTP = 15023;
        public const int DontUseFilters = 15024;
        public const int EmergencyStop = 15025;
        public const int ExpirationMinutes1 = 15026;
        public const int ExpirationMinutes2 = 15027;
        public const int IgnoreSlTpOfOrig = 15028;
        public const int InBaseCurrency = 15029;
        public const int LotSizeFilter1 = 15030;
        public const int LotSizeFilter2 = 15031;
        public const int LotSizeFilter3 = 15032;
        public const int MaxLotSumm1 = 15033;
        public const int MaxLotSumm2 = 15034;
        public const int MaxLotSummPending1 = 15035;
        public const int MaxLotSummPending2 = 15036;
        public const int MaxNumberOfOrders1 = 15037;
        public const int MaxNumberOfOrders2 = 15038;
        public const int MaxNumberOfOrdersPerSymbol1 = 15039;
        public const int MaxNumberOfOrdersPerSymbol2 = 15040;
        public const int MaxTries = 15041;
        public const int Pips = 15042;
        public const int PlayDefaultSounds = 15043;
        public const int PriceDifferencePips1 = 15044;
        public const int PriceDifferencePips2 = 15045;
        public const int Put = 15046;
        public const int PutTheSameComment = 15047;
        public const int ReverseMode = 15048;
        public const int ReverseMode2 = 15049;
        public const int ReverseMode3 = 15050;
        public const int StopTradingOnDrawdownVal = 15051;
        public const int StopTradingWhenEquityIsLess = 15052;
        public const int UseSlTpOfOrig1 = 15053;
        public const int UseSlTpOfOrig2 = 15054;
        public const int UseThe = 15055;
        public const int UseTheSameSlTp = 15056;
        public const int WaitForOpenPrice = 15057;
        public const int WaitForOpenPrice2 = 15058;
        public const int WaitForOpenPrice3 = 15059;
        public const int WaitForOpenPrice4 = 15060;
        public const int WaitForOpenPrice5 = 15061;
        public const int WaitForOpenPrice6 = 15062;
        public const int WaitForOpenPrice7 = 15063;
        /// <summary>
        /// The numbers in these names skip 8 and 14 while the ids do not. WaitForOpenPrice9 is
        /// 15064, one past WaitForOpenPrice7 at 15063, so an id cannot be worked out from the
        /// number in its name.
        /// </summary>
        public const int WaitForOpenPrice9 = 15064;
        public const int WaitForOpenPrice10 = 15065;
        public const int WaitForOpenPrice11 = 15066;
        public const int WaitForOpenPrice12 = 15067;
        public const int WaitForOpenPrice13 = 15068;
        public const int WaitForOpenPrice15 = 15069;
        public const int WaitForOpenPrice16 = 15070;
        public const int WaitForOpenPrice17 = 15071;
        public const int WaitForOpenPrice18 = 15072;
        /// <summary>
        /// This is the last id in use here. The next one is 15074, and the block ends at 15999.
        /// </summary>
        public const int WaitForOpenPrice19 = 15073;
    }

    /// <summary>Phrases of the lot management settings.</summary>
    public static class LotManagement
    {
        /// <summary>
        /// Six ids, 16000 to 16005, with the names in alphabetical order.
        /// </summary>
        public const int FixedLot = 16000;
        public const int MultiplyEveryLot = 16001;
        public const int RiskManagement = 16002;
        public const int RiskManagementInfo = 16003;
        public const int RiskManagementInfoPercent = 16004;
        public const int UseExactLotSize = 16005;
    }

    /// <summary>Phrases of the event sounds settings.</summary>
    public static class EventSounds
    {
        /// <summary>
        /// Each of the next three holders has a single id at its block's base: 17000, 18000 and
        /// 19000.
        /// </summary>
        public const int DoNotPlayAnySounds = 17000;
    }

    /// <summary>Phrases of the feedback page.</summary>
    public static class FeedbackPageExpr
    {
        public const int Skip = 18000;
    }

    /// <summary>Phrases of the registration key form.</summary>
    public static class GetterRegistrationKeyFormExpr
    {
        public const int CannotGetKeyFromService = 19000;
    }

    /// <summary>Phrases of the receiver settings summary.</summary>
    public static class LocalizableStrings
    {
        /// <summary>
        /// Three ids, 20000 to 20002. The next free one is 20003.
        /// </summary>
        public const int HideSettingsWithDefaultValues = 20000;
        public const int ShowAllDetails = 20001;
        public const int ShowingOnlyCustomSettings = 20002;
    }

    /// <summary>Phrases of the source settings summary.</summary>
    public static class PhraseIDs
    {
        /// <summary>
        /// This last block starts at 21000, so a new holder would take 22000 as its base.
        /// </summary>
        public const int All_CheckPage_Summary_HideCollapseDetails_HideDetails_Text = 21000;
        public const int All_CheckPage_Summary_HideCollapseDetails_Text = 21001;
        /// <summary>
        /// The next free id in this holder is 21003.
        /// </summary>
        public const int DefaultText_HideDetails = 21002;
    }
}
