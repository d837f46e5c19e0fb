using System.Globalization;

namespace PpsLanguage
{
    /// <summary>
    /// The language the program runs in, taken from the UI culture. The controls are designed left
    /// to right, so a left-to-right language gives null (keep the designed layout) and only a
    /// right-to-left one gives features that make the controls mirror themselves.
    /// </summary>
    public static class LanguageConfig
    {
        public static LanguageFeatures GetCurrentLanguageFeatures()
        {
            if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                return new LanguageFeatures(LayoutMode.RightToLeft);
            }
            return null;
        }
    }
}
