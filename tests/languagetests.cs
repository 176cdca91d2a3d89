/*
 * Checks that Language takes its texts from the thread's UI culture and that ChangeLanguage
 * refuses an unknown name.
 */
namespace ShutdownTool
{
    using System.Globalization;
    using System.Threading;
    using Xunit;

    public class LanguageTests
    {
        [Theory]
        [InlineData("de", "Abbrechen")]
        [InlineData("de-AT", "Abbrechen")]
        [InlineData("ja-JP", "Abort")]
        public void UICulturePicksTexts(string culture, string abort)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            // A regional culture such as de-AT gets the German texts and ja-JP gets the English
            // ones; the culture is restored in finally so later tests keep theirs.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try {
                Assert.Equal(abort, new Language().buttonAbort);
            } finally {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void ChangeLanguageRefusesUnknownWithoutFallback()
        {
            Language language = new Language();
            Assert.True(language.ChangeLanguage("fr", false));
            // The refused change keeps the French texts set by the first call.
            Assert.False(language.ChangeLanguage("xx", false));
            Assert.Equal("Annuler", language.buttonAbort);
        }
    }
}
