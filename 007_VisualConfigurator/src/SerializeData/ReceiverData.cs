/*
 * Holds the settings of a receiver expert on top of the state it inherits from ExpertData: lot
 * sizing, comment, symbol and magic-number filters, order limits, reverse mode, execution options
 * and sounds. The parameterless constructor sets the defaults and is marked for serialization use.
 * ReceiverData(true) runs it first and then adds a built-in symbol name mapping. Clone returns a
 * copy whose Chart, six filter lists and symbol mapping are new objects, so edits to those in the
 * copy don't reach the original. Equals requires the base state to match and then compares each
 * receiver setting.
 */
using System.Collections.Generic;
using NorraLio.Lib.Experts.FieldTypes;

namespace VisualConfigurator.SerializeData
{
    public class ReceiverData : ExpertData
    {
        //регулирование лота
        public bool AutoAdjustLotSizeBasedOnAccountEquity { get; set; }
        /// <summary>
        /// None of the lot-sizing switches is on in a fresh instance: both flags start false, and
        /// LotSize and RiskPercentage start at 0.
        /// </summary>
        public bool UseFixedLot { get; set; }
        public decimal LotSize { get; set; }
        public decimal RiskPercentage { get; set; }

        //фильтр по комментариям, символам и магик - ННомерам
        public bool CurrencyPairFilterEnabled { get; set; }

        public bool IsEnabledAllowedSymbols { get; set; }
        /// <summary>
        /// The parameterless constructor creates all six lists empty, so they are non-null after
        /// construction; Clone and Equals call methods on them without null checks, so a null list
        /// here makes those calls throw.
        /// </summary>
        public MqlCompatibleList AllowedComments { get; set; }
        public MqlCompatibleList DisallowedComments { get; set; }
        public MqlCompatibleList AllowedSymbols { get; set; }
        public MqlCompatibleList DisallowedSymbols { get; set; }
        public MqlCompatibleList AllowedMagicNumbers { get; set; }
        public MqlCompatibleList DisallowedMagicNumbers { get; set; }

        //reverse
        public bool ReverseMode { get; set; }

        //ограничения
        public bool IsEnabledMinLotSize { get; set; }
        /// <summary>
        /// The min and max lot limits each come as a flag and a value; both flags start false, and
        /// MinLotSize and MaxLotSize are never assigned in the constructor, so they keep the
        /// decimal default 0.
        /// </summary>
        public decimal MinLotSize { get; set; }

        public bool IsEnabledMaxLotSize { get; set; }
        public decimal MaxLotSize { get; set; }

        public bool UseMaxLotSum { get; set; }
        /// <summary>
        /// MaxLotSum is explicitly set to 0; whether pending orders count toward it is the separate
        /// ConsiderPendingInMaxLotSum switch, which starts false.
        /// </summary>
        public decimal MaxLotSum { get; set; }

        public bool IsEnabledMaxNumberOfOrders { get; set; }
        /// <summary>
        /// MaxNumberOfOrders is set to 0, while MaxNumberOfOrdersPerSymbol is never assigned and
        /// keeps the int default 0.
        /// </summary>
        public int MaxNumberOfOrders { get; set; }

        public bool IsEnabledMaxNumberOfOrdersPerSymbol { get; set; }
        public int MaxNumberOfOrdersPerSymbol { get; set; }

        public bool IsEnabledAllowedComments { get; set; }

        public bool ConsiderPendingInMaxLotSum { get; set; }

        //прочие настройки
        public int NumberOfTries { get; set; } //количество попыток совершить сделку
        public int PriceDifferencePips { get; set; } //количество пипсов допустимой разницы в цене между мастером и подчиненным, при превышении сделка не копируется
        public int Slippage { get; set; }

        /// <summary>
        /// Starts as an empty list and is replaced with the built-in name groups only when
        /// ReceiverData(true) is used.
        /// </summary>
        public SymbolNameMappingList SymbolsMapping { get; set; }

        public int ExpirationMinutes { get; set; }
        public bool WaitForOpenPrice { get; set; }

        /// <summary>
        /// Starts as WaitForCloseTypes.None; both pip limits that follow start at 0.
        /// </summary>
        public WaitForCloseTypes WaitForCloseType { get; set; }

        public int MaxLosesInPipsWhileWaitForClose { get; set; }
        public int MinProfitPipsWhileWaitForClose { get; set; }


        public bool Reverse_SL_TP_InReverseMode { get; set; }
        public bool UseSpreadsInReverseMode { get; set; }

        public int StopLossPips { get; set; }
        public int TakeProfitPips { get; set; }

        public bool CopyExactCommentsFromMaster { get; set; }
        /// <summary>
        /// Like the other six string properties here, it is initialised to string.Empty rather than
        /// null; Equals compares strings with ==, so an empty value and a null one count as
        /// different.
        /// </summary>
        public string ReplaceCommentWith { get; set; }

        public bool Ignore_SL_TP_ForMarketOrders { get; set; }


        public string AddSymbolPreffix { get; set; }
        public string AddSymbolSuffix { get; set; }
        public bool AllowAutoAdjustingSymbolName { get; set; }

        public bool DoNotPlayAnySounds { get; set; }
        public string OpenOrderSound { get; set; }
        public string CloseOrderSound { get; set; }
        public string OpenPendingOrderSound { get; set; }
        public string ModifyOrderSound { get; set; }

        public bool AddPipsToSLTP { get; set; }
        /// <summary>
        /// The flag starts true while the pip amount starts at 0.
        /// </summary>
        public int AddPipsSLTP { get; set; }

        public decimal TopExecutionPriceBorderLong { get; set; }
        public decimal BottomExecutionPriceBorderLong { get; set; }

        public decimal BottomExecutionPriceBorderShort { get; set; }
        public decimal TopExecutionPriceBorderShort { get; set; }
        /// <summary>
        /// All four borders start at 0 and this switch starts false.
        /// </summary>
        public bool EnableExecutionPriceBorders { get; set; }

        public bool CloseAnywayByMaxLoss { get; set; }

        public bool SetBreakEvenForNonClosed { get; set; }

        /// <summary>
        /// Defaults to 1; as a decimal, Equals compares it by value, so 1.0 and 1 are equal.
        /// </summary>
        public decimal LotMultiplier { get; set; }

        /// <summary>
        /// this() runs first, so every default is already in place before the mapping is touched;
        /// passing false gives the same state as the parameterless constructor.
        /// </summary>
        public ReceiverData(bool initializeDefaultListValues) :
            this()
        {
            if (initializeDefaultListValues)
            {
                // Replaces the empty list left by the parameterless constructor with a newly built
                // default list.
                this.SymbolsMapping = this.GetDefaultSymbolMapping();
            }
        }

        /// <summary>
        /// Leaves SymbolsMapping as an empty list; every other default of the class is assigned
        /// here, and ReceiverData(true) relies on that.
        /// </summary>
        [System.Obsolete("This constructor should be used for serialization only, it does not initialize default list values, for full initialization use ReceiverData(true) constructor")]
        public ReceiverData()
        {
            ReverseMode = false;

            //ограничения
            IsEnabledMinLotSize = false;
            IsEnabledMaxLotSize = false;
            UseMaxLotSum = false;
            IsEnabledMaxNumberOfOrders = false;
            IsEnabledMaxNumberOfOrdersPerSymbol = false;
            IsEnabledAllowedSymbols = false;
            IsEnabledAllowedComments = false;

            ConsiderPendingInMaxLotSum = false;

            AllowedComments = new MqlCompatibleList();
            DisallowedComments = new MqlCompatibleList();
            AllowedSymbols = new MqlCompatibleList();
            DisallowedSymbols = new MqlCompatibleList();
            AllowedMagicNumbers = new MqlCompatibleList();
            DisallowedMagicNumbers = new MqlCompatibleList();

            MaxNumberOfOrders = 0;

            CurrencyPairFilterEnabled = false;

            //другие настройки
            NumberOfTries = 10;
            PriceDifferencePips = 15;
            Slippage = 3;
            SymbolsMapping = new SymbolNameMappingList();
            ExpirationMinutes = 60;

            WaitForOpenPrice = false;
            WaitForCloseType = WaitForCloseTypes.None;

            MaxLosesInPipsWhileWaitForClose = 0;
            MinProfitPipsWhileWaitForClose = 0;

            Reverse_SL_TP_InReverseMode = false;
            UseSpreadsInReverseMode = false;


            StopLossPips = 0;
            TakeProfitPips = 0;

            CopyExactCommentsFromMaster = false;
            ReplaceCommentWith = string.Empty;
            Ignore_SL_TP_ForMarketOrders = false;

            //Execution
            AddSymbolPreffix = string.Empty;
            AddSymbolSuffix = string.Empty;
            AllowAutoAdjustingSymbolName = true;

            DoNotPlayAnySounds = false;
            OpenOrderSound = string.Empty;
            CloseOrderSound = string.Empty;
            OpenPendingOrderSound = string.Empty;
            ModifyOrderSound = string.Empty;

            AddPipsToSLTP = true;
            AddPipsSLTP = 0;

            TopExecutionPriceBorderLong = 0;
            TopExecutionPriceBorderShort = 0;
            BottomExecutionPriceBorderLong = 0;
            BottomExecutionPriceBorderShort = 0;
            EnableExecutionPriceBorders = false;

            CloseAnywayByMaxLoss = true;

            SetBreakEvenForNonClosed = false;

            // ShowInfoLabels, ShowAdvancedLogs and the three stop-trading thresholds below are not
            // declared in this class, so they are inherited; since base constructors run first,
            // these assignments override whatever the base constructor set.
            ShowInfoLabels = true;
            ShowAdvancedLogs = false;

            LotMultiplier = 1;

            MaxLotSum = 0;

            this.StopTradingOnDrawdownPercent = 0;
            this.StopTradingOnDrawdownValue = 0;
            this.StopTradingWhenEquityIsLessThan = 0;
            AutoAdjustLotSizeBasedOnAccountEquity = false;
            RiskPercentage = 0;
            LotSize = 0;
            UseFixedLot = false;
        }

        /// <summary>
        /// Builds a new list on every call, so no two instances share it. Each SymbolNameMapping is
        /// filled by collection initializer with a group of names; for example, XAUUSD is grouped
        /// with GOLD.
        /// </summary>
        private SymbolNameMappingList GetDefaultSymbolMapping()
        {
            return new SymbolNameMappingList
                                    {    
                                        new SymbolNameMapping {"CRUDE_OIL", "OIL", "CL-OIL", "US-OIL"},                                       
                                        new SymbolNameMapping {"XPTUSD", "Platinum"},
                                        new SymbolNameMapping {"XPDUSD", "Palladium"},
                                        new SymbolNameMapping {"XAUUSD", "GOLD"},
                                        new SymbolNameMapping {"XAGUSD", "SILVER"},    
                                        new SymbolNameMapping {"INX", "S&P 500", "S&P500", "SP 500", "SP500"},                                                                           
                                        new SymbolNameMapping {"US30", "DJI", "DJIA", "Dow"}, 
                                        new SymbolNameMapping {"NAS100", "NASDAQ", "NASDAQ 100", "NASDAQ100"}, 
                                        new SymbolNameMapping {"GER30", "DAX"}, 
                                        new SymbolNameMapping {"UK 100", "UK100", "FTSE 100", "FTSE", "FTSE100"}                                                                                                                     
                                    };
        }

        /// <summary>
        /// Deep-copies only the members re-created below; value-type fields and strings come across
        /// through MemberwiseClone, and sharing strings is harmless because they are immutable.
        /// </summary>
        public ReceiverData Clone()
        {
            var clone = (ReceiverData)this.MemberwiseClone();

            // Gives the copy its own Chart built from the same Path; this needs Chart to be
            // non-null on the original.
            clone.Chart = new Chart(Chart.Path);
            
            // The six filter lists are copied with CopyTo into new lists of the clone (after
            // MemberwiseClone the clone shares the original's lists).
            this.AllowedComments.CopyTo(clone.AllowedComments = new MqlCompatibleList());
            this.DisallowedComments.CopyTo(clone.DisallowedComments = new MqlCompatibleList());
            this.AllowedSymbols.CopyTo(clone.AllowedSymbols = new MqlCompatibleList());
            this.DisallowedSymbols.CopyTo(clone.DisallowedSymbols = new MqlCompatibleList());
            this.AllowedMagicNumbers.CopyTo(clone.AllowedMagicNumbers = new MqlCompatibleList());
            this.DisallowedMagicNumbers.CopyTo(clone.DisallowedMagicNumbers = new MqlCompatibleList());           

            // Uses the mapping's own Clone so that edits to the copy's mapping stay separate; this
            // throws if SymbolsMapping is null.
            clone.SymbolsMapping = this.SymbolsMapping.Clone();

            return clone;
        }

        /// <summary>
        /// Null or non-ReceiverData arguments return false before any field is read.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var it = obj as ReceiverData;
            if (it == null)
                return false;

            // Because && short-circuits, a mismatch in the inherited state skips every comparison
            // below.
            var baseEquals = base.Equals(obj);

            // The list and mapping checks call Equals on this instance's objects, so those must be
            // non-null here; a null on the other side is only passed as the argument.
            return baseEquals &&
                UseFixedLot == it.UseFixedLot &&
                AutoAdjustLotSizeBasedOnAccountEquity == it.AutoAdjustLotSizeBasedOnAccountEquity &&
                RiskPercentage == it.RiskPercentage &&
                LotSize == it.LotSize &&
                CurrencyPairFilterEnabled == it.CurrencyPairFilterEnabled &&
                IsEnabledAllowedSymbols == it.IsEnabledAllowedSymbols &&
                AllowedComments.Equals(it.AllowedComments) &&
                DisallowedComments.Equals(it.DisallowedComments) &&
                AllowedSymbols.Equals(it.AllowedSymbols) &&
                DisallowedSymbols.Equals(it.DisallowedSymbols) &&
                AllowedMagicNumbers.Equals(it.AllowedMagicNumbers) &&
                DisallowedMagicNumbers.Equals(it.DisallowedMagicNumbers) &&
                ReverseMode == it.ReverseMode &&
                IsEnabledMinLotSize == it.IsEnabledMinLotSize &&
                MinLotSize == it.MinLotSize &&
                IsEnabledMaxLotSize == it.IsEnabledMaxLotSize &&
                MaxLotSize == it.MaxLotSize &&
                IsEnabledMaxNumberOfOrders == it.IsEnabledMaxNumberOfOrders &&
                MaxNumberOfOrders == it.MaxNumberOfOrders &&
                IsEnabledMaxNumberOfOrdersPerSymbol == it.IsEnabledMaxNumberOfOrdersPerSymbol &&
                MaxNumberOfOrdersPerSymbol == it.MaxNumberOfOrdersPerSymbol &&
                IsEnabledAllowedComments == it.IsEnabledAllowedComments &&
                ConsiderPendingInMaxLotSum == it.ConsiderPendingInMaxLotSum &&
                NumberOfTries == it.NumberOfTries &&
                PriceDifferencePips == it.PriceDifferencePips &&
                Slippage == it.Slippage &&
                SymbolsMapping.Equals(it.SymbolsMapping) &&
                ExpirationMinutes == it.ExpirationMinutes &&
                WaitForOpenPrice == it.WaitForOpenPrice &&
                WaitForCloseType == it.WaitForCloseType &&
                MaxLosesInPipsWhileWaitForClose == it.MaxLosesInPipsWhileWaitForClose &&
                MinProfitPipsWhileWaitForClose == it.MinProfitPipsWhileWaitForClose &&
                Reverse_SL_TP_InReverseMode == it.Reverse_SL_TP_InReverseMode &&
                UseSpreadsInReverseMode == it.UseSpreadsInReverseMode &&
                StopLossPips == it.StopLossPips &&
                TakeProfitPips == it.TakeProfitPips &&
                UseMaxLotSum == it.UseMaxLotSum &&
                MaxLotSum == it.MaxLotSum &&
                CopyExactCommentsFromMaster == it.CopyExactCommentsFromMaster &&
                ReplaceCommentWith == it.ReplaceCommentWith &&
                Ignore_SL_TP_ForMarketOrders == it.Ignore_SL_TP_ForMarketOrders &&
                AddSymbolPreffix == it.AddSymbolPreffix &&
                AddSymbolSuffix == it.AddSymbolSuffix &&
                AllowAutoAdjustingSymbolName == it.AllowAutoAdjustingSymbolName &&
                DoNotPlayAnySounds == it.DoNotPlayAnySounds &&
                OpenOrderSound == it.OpenOrderSound &&
                OpenPendingOrderSound == it.OpenPendingOrderSound &&
                CloseOrderSound == it.CloseOrderSound &&
                ModifyOrderSound == it.ModifyOrderSound &&
                AddPipsToSLTP == it.AddPipsToSLTP &&
                AddPipsSLTP == it.AddPipsSLTP &&
                TopExecutionPriceBorderLong == it.TopExecutionPriceBorderLong &&
                TopExecutionPriceBorderShort == it.TopExecutionPriceBorderShort &&
                BottomExecutionPriceBorderLong == it.BottomExecutionPriceBorderLong &&
                BottomExecutionPriceBorderShort == it.BottomExecutionPriceBorderShort &&
                EnableExecutionPriceBorders == it.EnableExecutionPriceBorders &&
                CloseAnywayByMaxLoss == it.CloseAnywayByMaxLoss &&
                SetBreakEvenForNonClosed == it.SetBreakEvenForNonClosed &&
                LotMultiplier == it.LotMultiplier;
        }

        /// <summary>
        /// Returns only the base hash, so none of the receiver-specific settings compared in Equals
        /// contribute to it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
