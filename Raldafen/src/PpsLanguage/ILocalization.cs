namespace PpsLanguage
{
    /// <summary>
    /// A control whose text comes from a language key.
    /// </summary>
    public interface ILocalization
    {
        string LanguageKey { get; set; }

        void FillLanguage(object value);
    }
}
