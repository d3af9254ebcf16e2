/*
 * Holds the data model the configurator serializes. Each ExpertData records one expert's terminal
 * path, chart, display name, risk limits and registration key. Its source, receiver or simple kind
 * comes from its runtime subclass. Configuration groups a list of experts with a list of arrows.
 * Chart wraps a chart file path and builds a display label by reading that file.
 * ReceiverInfoForSource pairs a Guid with a lot multiplier and reads and writes its own XML.
 * MqlCompatibleList joins its strings into one semicolon-separated string. Equals on these types
 * compares values, not references.
 */
using System;
using NorraLio.Lib;
using System.Collections.Generic;
using System.Linq;
using NorraLio.Lib.Experts;
using NorraLio.Lib.Localizator;
using System.Xml.Serialization;

namespace VisualConfigurator.SerializeData
{
    /// <summary>
    /// Links a receiver, identified by Guid, to the lot multiplier a source applies for it, with
    /// hand-written XML so the layout stays fixed.
    /// </summary>
    public class ReceiverInfoForSource : ICloneable, IXmlSerializable
    {
        /// <summary>
        /// Both fields must match, and the multiplier is compared exactly, so 1.5 and 1.5000001
        /// count as different entries.
        /// </summary>
        protected bool Equals(ReceiverInfoForSource other)
        {
            if (Guid.Equals(other.Guid))
            {
                return ReceiverLotMultiplier.Equals(other.ReceiverLotMultiplier);
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by the prime 397 before the XOR keeps equal Guids with different
                // multipliers from hashing alike; unchecked lets the product wrap instead of
                // throwing.
                return (Guid.GetHashCode() * 397) ^ ReceiverLotMultiplier.GetHashCode();
            }
        }


        public Guid Guid { get; set; }

        public double ReceiverLotMultiplier { get; set; }

        public Object Clone()
        {
            return new ReceiverInfoForSource { Guid = Guid, ReceiverLotMultiplier = ReceiverLotMultiplier };
        }


        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        // Deserialize
        // ReceiverInfoForSource
        //   <Guid>
        //      <guid />
        //   </Guid>
        //   <ReceiverLotMultiplier>double</ReceiverLotMultiplier>
        // </ReceiverInfoForSource>

        public void ReadXml(System.Xml.XmlReader reader)
        {
            try
            {
                XmlSerializer guidSerializer = new XmlSerializer(typeof(Guid));
                XmlSerializer doubleSerializer = new XmlSerializer(typeof(double));


                // For an empty element the object keeps its current values: Guid.Empty and 0.0 on
                // a new instance.
                if (reader.IsEmptyElement)
                {
                    return;
                }

                // The reader must meet the wrapper, then Guid, then ReceiverLotMultiplier in that
                // order; any other layout throws and lands in the catch below.
                reader.ReadStartElement("ReceiverInfoForSource");

                reader.ReadStartElement("Guid");
                // The inner guid element written by WriteXml is read back through XmlSerializer
                // and rebuilt from its string form.
                Guid = new Guid(guidSerializer.Deserialize(reader).ToString());
                reader.ReadEndElement();

                reader.ReadStartElement("ReceiverLotMultiplier");
                ReceiverLotMultiplier = (double)doubleSerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadEndElement();
            }
            catch (Exception)
            {
                // On any read failure the multiplier falls back to 1.0, while Guid keeps whatever
                // was read before the failure, possibly Guid.Empty.
                ReceiverLotMultiplier = 1.0;
                Logger.Instance.Log("Can load ReceiverInfoForSource object", LogMessageType.ERROR);
            }

        }

        /// <summary>
        /// Only the two child elements are written here, because the serializer calling an
        /// IXmlSerializable writes the outer element itself.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer guidSerializer = new XmlSerializer(typeof(Guid));
            XmlSerializer doubleSerializer = new XmlSerializer(typeof(double));

            writer.WriteStartElement("Guid");
            guidSerializer.Serialize(writer, Guid);
            writer.WriteEndElement();


            writer.WriteStartElement("ReceiverLotMultiplier");
            doubleSerializer.Serialize(writer, ReceiverLotMultiplier);
            writer.WriteEndElement();
        }

    }


    /// <summary>
    /// A chart stored only as a file path; a missing file marks a chart still to be added.
    /// </summary>
    public class Chart
    {
        public string Path { get; set; }

        public bool IsNew
        {
            get
            {
                // File.Exists returns false for a null or empty path too, so a default Chart
                // counts as new.
                return !System.IO.File.Exists(Path);
            }
        }

        public Chart()
        {

        }

        public Chart(string chartPath)
        {
            Path = chartPath;
        }

        public override string ToString()
        {
            int period = 0;
            string symbol = "";
            try
            {
                // New charts show the localized "Add new chart" text instead of reading a file.
                if (IsNew)
                {
                    return Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases._020__Add_new_chart_, "Add new chart");
                }

                NorraLio.Lib.Chart chart;

                // The chart file is parsed on every call, so each label reflects the file's
                // current contents.
                using (ChrReader cr = new ChrReader(Path))
                {
                    cr.Read();
                    chart = cr.GetChart();
                }

                symbol = chart.Symbol;
                period = chart.Period;
                string ifExpertMissing = Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases._006_Without_Expert_Advisor_/*_NOLOC_*/, "Without Expert Advisor");
                // Builds labels such as "EURUSD, H1 (MyExpert)", or uses the localized "Without
                // Expert Advisor" text when the chart has no expert.
                symbol += String.Format(", {0} ({1})", GetPeriodString(period), chart.Expert != null ? chart.Expert.Name : ifExpertMissing);

            }
            catch (Exception e)
            {
                // Errors are logged and the label built so far is returned, an empty string if
                // reading failed.
                Logger.Instance.LogException(e, "");
            }
            return symbol;
        }

        private string GetPeriodString(int period)
        {
            {
                // The period is in minutes: 15 gives M15, 240 gives H4, 1440 gives D1, 10080 gives
                // W1, and 43200 or more gives MN.
                if (period < 60)
                {
                    //_M
                    return String.Format("M{0}", period);
                }
                else if (period >= 60 && period < 1440)
                {
                    //_H
                    return String.Format("H{0}", period / 60);
                }
                else if (period >= 1440 && period < 10080)
                {
                    // _D
                    return String.Format("D{0}", period / 1440);
                }
                else if (period >= 10080 && period < 43200)
                {
                    //_W
                    return String.Format("W{0}", period / 10080);
                }
                else
                {
                    //_MN
                    return "MN";
                }
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var chart = obj as Chart;

            if (chart == null)
                return false;

            // A null path equals only another null path.
            if (Path == null)
                return Path == chart.Path;

            if (Path == chart.Path)
                return true;

            // Otherwise paths match ignoring case, so C:\A.chr and c:\a.chr name the same chart.
            return Path.Equals(chart.Path, StringComparison.CurrentCultureIgnoreCase);

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class Configuration
    {
        public List<ExpertData> ExpertData { get; set; }

        public List<Arrow> Arrows { get; set; }

        public Configuration(List<ExpertData> expertData, List<Arrow> arrows)
        {
            ExpertData = expertData;
            Arrows = arrows;
        }

        public Configuration()
        {
        }
    }

    /// <summary>
    /// The XmlInclude attributes let XmlSerializer write and read ReceiverData and SourceData
    /// objects through ExpertData-typed members and lists.
    /// </summary>
    [SerializableAttribute()]
    [XmlInclude(typeof(ReceiverData))]
    [XmlInclude(typeof(SourceData))]
    public class ExpertData : IComparable, ICloneable
    {
        public Guid Guid { get; set; }

        public EaType EaType
        {
            get
            {
                // The kind comes from the runtime type, so it cannot drift from the subclass.
                if (this is SourceData)
                {
                    return EaType.SOURCE;
                }
                else if (this is ReceiverData)
                {
                    return EaType.RECEIVER;
                }
                else
                {
                    return EaType.SIMPLE;
                }
            }
        }

        public string TerminalHash
        {
            get
            {
                if (String.IsNullOrEmpty(MtPath))
                {
                    throw new Exception("Terminal path is empty.");
                }
                // The path is lowercased before hashing, so paths differing only in case give the
                // same hash; an empty path throws instead.
                return Utils.SpecialMtHash(MtPath.ToLower());
            }
        }

        private string _nameInScheme;
        public string NameInScheme
        {
            get
            {
                return _nameInScheme;
            }
            set
            {
                _nameInScheme = value;
            }
        }

        public string MtPath { get; set; }

        public Chart Chart { get; set; }

        public bool ShowInfoLabels { get; set; }

        public bool ShowAdvancedLogs { get; set; }

        public Decimal StopTradingOnDrawdownPercent { get; set; }

        public Decimal StopTradingOnDrawdownValue { get; set; }

        public bool CloseAllPositionsOnStopTrading { get; set; }

        public Decimal StopTradingWhenEquityIsLessThan { get; set; }

        public string RegistrationKey { get; set; }

        /// <summary>
        /// Each new expert gets a fresh Guid, an empty name (so IsValid fails until one is set) and
        /// an unregistered key. Zero drawdown and equity limits are the defaults.
        /// </summary>
        public ExpertData()
        {
            Guid = Guid.NewGuid();
            NameInScheme = String.Empty;
            ShowAdvancedLogs = false;
            ShowInfoLabels = true;
            StopTradingOnDrawdownPercent = 0;
            StopTradingOnDrawdownValue = 0;
            StopTradingWhenEquityIsLessThan = 0;
            CloseAllPositionsOnStopTrading = true;
            Chart = new Chart();
            RegistrationKey = "UNREGISTERED";
        }

        public bool IsValid()
        {
            return !String.IsNullOrEmpty(MtPath) && !String.IsNullOrEmpty(NameInScheme);
        }
        public override string ToString()
        {
            return NameInScheme;
        }

        #region ICloneable Members

        Object ICloneable.Clone()
        {
            return Clone();
        }

        public ExpertData Clone()
        {
            // MemberwiseClone keeps the Guid and all values, so the clone is Equal to the
            // original. A new Chart is made so the copy does not share the original's Chart
            // object.
            ExpertData result = (ExpertData)this.MemberwiseClone();
            result.Chart = new Chart(this.Chart.Path);

            return result;
        }

        #endregion

        #region IComparable Members
        public int CompareTo(object obj)
        {
            // Null sorts before any expert; order otherwise follows the Guid alone, not the name.
            if (obj == null)
                return 1;

            ExpertData cmp = obj as ExpertData;

            if (cmp != null)
            {
                return Guid.CompareTo(cmp.Guid);
            }

            throw new Exception("Object is not ExpertData or child of ExpertData");
        }
        #endregion

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            ExpertData exd = obj as ExpertData;

            if (exd == null)
                return false;


            // Every setting, not just the Guid, must match, so an edited clone no longer equals
            // its source.
            return Guid == exd.Guid
                   && NameInScheme == exd.NameInScheme
                   && MtPath == exd.MtPath
                   && this.Chart.Equals(exd.Chart)
                   && ShowInfoLabels == exd.ShowInfoLabels
                   && ShowAdvancedLogs == exd.ShowAdvancedLogs
                   && StopTradingOnDrawdownPercent == exd.StopTradingOnDrawdownPercent
                   && StopTradingOnDrawdownValue == exd.StopTradingOnDrawdownValue
                   && CloseAllPositionsOnStopTrading == exd.CloseAllPositionsOnStopTrading
                   && StopTradingWhenEquityIsLessThan == exd.StopTradingWhenEquityIsLessThan
                   && RegistrationKey == exd.RegistrationKey;

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class MqlCompatibleList : List<string>
    {
        private const char SEPARATOR = ';';

        public string GetMqlString()
        {
            string result = "";

            foreach (string s in this)
            {
                // Every item gets a separator appended, and the trailing ones are trimmed
                // afterwards. ["EURUSD","GBPUSD"] gives "EURUSD;GBPUSD" and an empty list gives
                // "".
                result += String.Format("{0}{1}", s, SEPARATOR);
            }

            // TrimEnd strips every trailing separator, so trailing empty items vanish too:
            // ["A",""] gives "A".
            result = result.TrimEnd(SEPARATOR);

            return result;
        }

        public void CopyTo(MqlCompatibleList list)
        {
            // The target is cleared first, so it ends up holding exactly this list's items.
            list.Clear();

            foreach (string s in this)
            {
                list.Add(s);
            }
        }

        public void CopyTo(List<string> list)
        {
            list.Clear();

            foreach (string s in this)
            {
                list.Add(s);
            }
        }

        public override string ToString()
        {
            return Utils.GetUserFriendlyListDescription(this, ", ");
        }

        /// <summary>
        /// Two lists are equal when they hold the same items in the same order.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as MqlCompatibleList;
            return other != null && this.SequenceEqual(other);
        }

        public override int GetHashCode()
        {
            // Hashing the joined string keeps equal lists, which have the same items in order,
            // hashing alike.
            return GetMqlString().GetHashCode();
        }
    }

}
