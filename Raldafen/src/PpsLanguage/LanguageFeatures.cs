namespace PpsLanguage
{
    /// <summary>
    /// What the controls need to know of a language: the direction it is laid out in.
    /// </summary>
    public class LanguageFeatures
    {
        public LanguageFeatures(LayoutMode layoutMode)
        {
            LayoutMode = layoutMode;
        }

        public LayoutMode LayoutMode { get; private set; }
    }
}
