using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using NorraLio.Lib.Interfaces;

namespace NorraLio.Lib
{
    /// <summary>
    /// A MetaTrader 4 chart profile file (*.chr) as ChrReader reads it: its symbol, period and
    /// expert; every other line is kept as it was, so ChrWriter writes it back unchanged.
    /// </summary>
    public class Chart
    {
        public string Symbol { get; set; }

        public int Period { get; set; }

        /// <summary>
        /// The expert on the chart; null when there is none.
        /// </summary>
        public Expert Expert { get; set; }

        internal string Path { get; set; }

        internal Encoding Encoding { get; set; }

        internal byte[] Preamble { get; set; }

        /// <summary>
        /// The file's lines without the expert block; SymbolLine, PeriodLine and ExpertLine are
        /// indexes into it (-1 when the file had none).
        /// </summary>
        internal readonly List<string> Lines = new List<string>();

        internal int SymbolLine = -1;
        internal int PeriodLine = -1;
        internal int ExpertLine = -1;

        /// <summary>
        /// Writes the licence key of the chart's expert into the settings file that expert reads
        /// (configSource.xml or configReceiver.xml), keeping the file's other settings. An empty
        /// folder means the MQL4\Files folder of the chart's terminal.
        /// </summary>
        public void SaveExpertSettingsFile(string settingsFolder)
        {
            var registerable = Expert as IRegisterable;
            if (registerable == null)
                return;
            if (string.IsNullOrEmpty(settingsFolder))
            {
                // <data folder>\profiles\<profile>\<chart>.chr
                string dataFolder = Directory.GetParent(Directory.GetParent(System.IO.Path.GetDirectoryName(Path)).FullName).FullName;
                settingsFolder = Terminal.MtExpertsFilesPath(dataFolder);
            }
            Utils.EnsureDirectoryExists(settingsFolder);
            string filePath = System.IO.Path.Combine(settingsFolder, Utils.GetExpertSettingsFileName(Expert.Name));

            var document = new XmlDocument();
            if (File.Exists(filePath))
                document.Load(filePath);
            else
                document.AppendChild(document.CreateElement("settings"));
            XmlElement regKey = document.DocumentElement["RegKey"];
            if (regKey == null)
                regKey = (XmlElement)document.DocumentElement.AppendChild(document.CreateElement("RegKey"));
            regKey.InnerText = registerable.RegKey;
            document.Save(filePath);
        }
    }

    /// <summary>
    /// An expert on a chart: its name and its inputs ("name=value" lines); the other lines of its
    /// block are kept as they were.
    /// </summary>
    public class Expert
    {
        public string Name { get; set; }

        internal readonly List<string> Lines = new List<string>();
        internal readonly List<string> Inputs = new List<string>();

        internal int NameLine = -1;
        internal int InputsLine = -1;

        /// <summary>
        /// The program's own experts can carry a licence key; other experts are kept as they are.
        /// </summary>
        internal static Expert Create(string name)
        {
            Expert expert = Utils.IsKnownExpertName(name) ? new RegisterableExpert() : new Expert();
            expert.Name = name;
            return expert;
        }

        internal string GetInput(string name)
        {
            int index = FindInput(name);
            return index < 0 ? null : Inputs[index].Substring(name.Length + 1);
        }

        internal void SetInput(string name, string value)
        {
            int index = FindInput(name);
            if (index < 0)
                Inputs.Add(name + "=" + value);
            else
                Inputs[index] = name + "=" + value;
        }

        private int FindInput(string name)
        {
            return Inputs.FindIndex(line => line.StartsWith(name + "="));
        }
    }

    /// <summary>
    /// One of the program's own experts: its licence key is the input RegKey.
    /// </summary>
    public class RegisterableExpert : Expert, IRegisterable
    {
        public string RegKey
        {
            get { return GetInput("RegKey"); }
            set { SetInput("RegKey", value); }
        }
    }
}
