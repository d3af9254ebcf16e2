using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace NorraLio.Lib.Localizator
{
    /// <summary>
    /// The phrases of the current language. Each language but English has a phrase file next to the
    /// program, Language&lt;id&gt;.txt, with one "id=text" line a phrase ("\n" in a text stands for a
    /// line break). A phrase the file lacks, and every phrase in English, is the caller's own text.
    /// </summary>
    public class Localizator
    {
        private static readonly Localizator instance = new Localizator();
        private Dictionary<int, string> phrases = new Dictionary<int, string>();

        public static Localizator Instance
        {
            get { return instance; }
        }

        public int LanguageID { get; private set; }

        public static string PhraseFilePath(int languageId)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language" + languageId + ".txt");
        }

        /// <summary>
        /// Loads that language's phrase file; without one every phrase is the caller's text.
        /// </summary>
        public void ChangeLanguage(int languageId)
        {
            var loaded = new Dictionary<int, string>();
            string path = PhraseFilePath(languageId);
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    int separator = line.IndexOf('=');
                    int id;
                    if (separator > 0 && int.TryParse(line.Substring(0, separator).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                        loaded[id] = line.Substring(separator + 1).Replace("\\n", Environment.NewLine);
                }
            }
            phrases = loaded;
            LanguageID = languageId;
        }

        public string GetPhrase(int id, string defaultText)
        {
            string phrase;
            return phrases.TryGetValue(id, out phrase) ? phrase : defaultText;
        }
    }
}
