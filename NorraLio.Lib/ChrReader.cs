/*
 * Reads a whole .chr file into a Chart. It picks the encoding from a byte order mark, splits the
 * text into lines and tracks block depth to find the chart's symbol and period lines. It hands the
 * first expert block to ReadExpert, which pulls out the expert's name and inputs. Call Read before
 * GetChart; the stream stays open until Dispose.
 */
using System;
using System.IO;
using System.Text;

namespace NorraLio.Lib
{
    /// <summary>
    /// Reads a MetaTrader 4 chart profile file (*.chr): "key=value" lines in nested
    /// "&lt;block&gt;" ... "&lt;/block&gt;" blocks, the chart's own keys at the first level and
    /// one "&lt;expert&gt;" block with its "&lt;inputs&gt;". Newer terminals write UTF-16 with a
    /// byte order mark, older ones ANSI.
    /// </summary>
    public class ChrReader : IDisposable
    {
        private readonly string path;
        private readonly FileStream stream;
        private Chart chart;

        public ChrReader(string path)
        {
            this.path = path;
            // ReadWrite sharing lets the file be opened while a terminal still has it open for
            // writing.
            stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        public void Read()
        {
            var bytes = new byte[stream.Length];
            int read = 0;
            // Read may return fewer bytes than asked, so it loops until the buffer is full.
            while (read < bytes.Length)
                read += stream.Read(bytes, read, bytes.Length - read);

            // With no mark, the system ANSI code page is used and nothing is skipped. FF FE
            // selects UTF-16 and EF BB BF selects UTF-8, and the mark is kept so it can be written
            // back.
            chart = new Chart { Path = path, Encoding = Encoding.Default, Preamble = new byte[0] };
            foreach (Encoding encoding in new[] { Encoding.Unicode, Encoding.UTF8 })
            {
                byte[] preamble = encoding.GetPreamble();
                if (StartsWith(bytes, preamble))
                {
                    chart.Encoding = encoding;
                    chart.Preamble = preamble;
                    break;
                }
            }
            string text = chart.Encoding.GetString(bytes, chart.Preamble.Length, bytes.Length - chart.Preamble.Length);

            string[] lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            int depth = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                // Only the first expert block at depth 1 is taken apart; its opening and closing
                // lines stay out of Lines, and ExpertLine marks where the block stood.
                if (depth == 1 && line == "<expert>" && chart.Expert == null)
                {
                    chart.ExpertLine = chart.Lines.Count;
                    i = ReadExpert(lines, i + 1);
                    continue;
                }
                if (depth == 1 && line.StartsWith("symbol="))
                {
                    chart.SymbolLine = chart.Lines.Count;
                    chart.Symbol = line.Substring("symbol=".Length);
                }
                if (depth == 1 && line.StartsWith("period="))
                {
                    chart.PeriodLine = chart.Lines.Count;
                    // A period that is not an integer throws FormatException out of Read.
                    chart.Period = int.Parse(line.Substring("period=".Length));
                }
                // Any line starting with "</" closes a block and any other "<" line opens one, so
                // depth 1 means inside the top block.
                if (line.StartsWith("</"))
                    depth--;
                else if (line.StartsWith("<"))
                    depth++;
                chart.Lines.Add(line);
            }
        }

        /// <summary>
        /// Reads the expert block from its first line on; returns the index of its "&lt;/expert&gt;".
        /// </summary>
        private int ReadExpert(string[] lines, int start)
        {
            int end = start;
            while (end < lines.Length && lines[end] != "</expert>")
                end++;

            string name = null;
            for (int i = start; i < end; i++)
            {
                if (lines[i].StartsWith("name="))
                {
                    name = lines[i].Substring("name=".Length);
                    break;
                }
            }
            Expert expert = Expert.Create(name);

            for (int i = start; i < end; i++)
            {
                if (expert.NameLine < 0 && lines[i].StartsWith("name="))
                {
                    expert.NameLine = expert.Lines.Count;
                }
                else if (lines[i] == "<inputs>")
                {
                    expert.InputsLine = expert.Lines.Count;
                    // The input lines go to Inputs rather than Lines; the loop stops on
                    // "</inputs>", which is then added to Lines at InputsLine.
                    for (i++; i < end && lines[i] != "</inputs>"; i++)
                        expert.Inputs.Add(lines[i]);
                }
                expert.Lines.Add(lines[i]);
            }
            chart.Expert = expert;
            // The caller's loop increments past this index, so reading resumes after "</expert>";
            // with no closing line, the end of the file ends both loops.
            return end;
        }

        private static bool StartsWith(byte[] bytes, byte[] preamble)
        {
            if (bytes.Length < preamble.Length)
                return false;
            for (int i = 0; i < preamble.Length; i++)
            {
                if (bytes[i] != preamble[i])
                    return false;
            }
            return true;
        }

        public Chart GetChart()
        {
            return chart;
        }

        public void Dispose()
        {
            stream.Dispose();
        }
    }
}
