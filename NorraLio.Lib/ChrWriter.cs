using System;
using System.IO;
using System.Text;

namespace NorraLio.Lib
{
    /// <summary>
    /// Writes a Chart back as a *.chr file, in the encoding it was read in: the kept lines, the
    /// chart's symbol and period, and the expert's block (none when the chart has no expert).
    /// </summary>
    public class ChrWriter : IDisposable
    {
        private readonly FileStream stream;

        public ChrWriter(string path)
        {
            stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read);
        }

        public void Write(Chart chart)
        {
            var text = new StringBuilder();
            for (int i = 0; i < chart.Lines.Count; i++)
            {
                if (i == chart.ExpertLine)
                    WriteExpert(text, chart.Expert);
                if (i == chart.SymbolLine)
                    text.Append("symbol=" + chart.Symbol);
                else if (i == chart.PeriodLine)
                    text.Append("period=" + chart.Period);
                else
                    text.Append(chart.Lines[i]);
                if (i < chart.Lines.Count - 1)
                    text.Append("\r\n");
            }

            byte[] bytes = chart.Encoding.GetBytes(text.ToString());
            stream.Write(chart.Preamble, 0, chart.Preamble.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void WriteExpert(StringBuilder text, Expert expert)
        {
            if (expert == null)
                return;
            text.Append("<expert>\r\n");
            for (int i = 0; i < expert.Lines.Count; i++)
            {
                if (i == expert.NameLine)
                    text.Append("name=" + expert.Name + "\r\n");
                else if (i == expert.InputsLine)
                    WriteInputs(text, expert);
                else
                    text.Append(expert.Lines[i] + "\r\n");
            }
            // A key set on an expert that had no inputs gets an inputs block.
            if (expert.InputsLine < 0 && expert.Inputs.Count > 0)
                WriteInputs(text, expert);
            text.Append("</expert>\r\n");
        }

        private static void WriteInputs(StringBuilder text, Expert expert)
        {
            text.Append("<inputs>\r\n");
            foreach (string input in expert.Inputs)
                text.Append(input + "\r\n");
            text.Append("</inputs>\r\n");
        }

        public void Dispose()
        {
            stream.Dispose();
        }
    }
}
