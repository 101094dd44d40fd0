// Stand-in for the PLC maker's MultiLanguage library, which no registry serves.
using System.Globalization;

namespace MultiLanguage
{
    public static class Language
    {
        /// <summary>
        /// The Chinese text under a Chinese UI culture, else the English.
        /// </summary>
        public static string GetString(string chinese, string english)
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? chinese : english;
        }
    }
}
