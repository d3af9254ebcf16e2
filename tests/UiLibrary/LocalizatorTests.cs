/*
 * Tests Localizator against a phrase file written for language 4 at the path the class reports.
 * Lines have the form id=text, a backslash-n turns into a line break, a line that is not id=text
 * does no harm, and an id with no phrase falls back to the caller's text. The finally block sets
 * the shared instance back to language 0 and deletes the file.
 */
using System.IO;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using Xunit;
using Localizator = NorraLio.Lib.Localizator.Localizator;

namespace ForexTradeCopier.Tests.UiLibrary
{
    public class LocalizatorTests
    {
        [Fact]
        public void PhrasesComeFromTheLanguageFileWithTheCallersTextAsFallback()
        {
            const int japanese = 4;
            string file = Localizator.PhraseFilePath(japanese);
            File.WriteAllText(file, "7=Fairu\n8=Ichi\\nNi\nnot a phrase\n");
            try
            {
                Localizator.Instance.ChangeLanguage(japanese);
                Assert.Equal(japanese, Localizator.Instance.LanguageID);
                Assert.Equal("Fairu", Localizator.Instance.GetPhrase(7, "File"));
                // The file holds a backslash followed by n, which GetPhrase gives back as
                // Environment.NewLine.
                Assert.Equal("Ichi" + System.Environment.NewLine + "Ni", Localizator.Instance.GetPhrase(8, "One two"));
                Assert.Equal("Exit", Localizator.Instance.GetPhrase(9, "Exit"));

                // A screen's label shows the phrase of its LocalizeID, DefaultValue where there is none.
                var label = new NewStyleLabel { BaseText = "File", DefaultValue = "File", LocalizeID = 7 };
                var unknown = new NewStyleLabel { BaseText = "Exit", DefaultValue = "Exit", LocalizeID = 9 };
                Assert.Equal("Fairu", label.Text);
                Assert.Equal("Exit", unknown.Text);

                // English has no file: every phrase is the caller's text again.
                Localizator.Instance.ChangeLanguage(0);
                Assert.Equal("File", Localizator.Instance.GetPhrase(7, "File"));
                // Setting LocalizeID again makes the label take the phrase of the language now in
                // use, which for language 0 is the caller's text.
                label.LocalizeID = 7;
                Assert.Equal("File", label.Text);
            }
            finally
            {
                Localizator.Instance.ChangeLanguage(0);
                File.Delete(file);
            }
        }
    }
}
