/*
 * Checks that Translations reads entries from an XML file and writes changes back, and that
 * XmlFileReader refuses to save before it has an output file.
 */
using System.IO;
using MelriVo.Common;
using Xunit;

namespace InsertVideo.Tests
{
    public class TranslationsTests
    {
        static string TranslationFile()
        {
            string file = Path.GetTempFileName();
            // The file holds only the insert button, so the other entries, such as the language
            // name, read back as empty strings.
            File.WriteAllText(file, "<translation><buttons><insert>&amp;Insert</insert></buttons></translation>");
            return file;
        }

        [Fact]
        public void ATextReadsBackAsSavedAndIsStoredEncoded()
        {
            string file = TranslationFile();
            Translations translations = new Translations(file);
            Assert.Equal("&Insert", translations.ButtonInsert);
            Assert.Equal("", translations.LanguageName);

            translations.ThanksTesters = "Tom & Jerry <3";
            translations.ButtonInsert = "Ins&ert";
            translations.SaveTranslations();

            Translations saved = new Translations(file);
            Assert.Equal("Tom & Jerry <3", saved.ThanksTesters);
            Assert.Equal("Ins&ert", saved.ButtonInsert);
            // On disk the text is encoded twice, once by the translation and again by the XML
            // writer, which gives &amp;amp; and &amp;lt;.
            Assert.Contains("<testers>Tom &amp;amp; Jerry &amp;lt;3</testers>", File.ReadAllText(file));
        }

        [Fact]
        public void SavingBeforeTheOutputFileIsSetIsRefused()
        {
            XmlFileReader reader = new XmlFileReader(TranslationFile());
            Assert.Throws<IniFileReaderNotInitializedException>(() => reader.Save());
        }
    }
}
