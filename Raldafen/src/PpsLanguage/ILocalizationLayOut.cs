namespace PpsLanguage
{
    /// <summary>
    /// A container that lays its items out again for the current language's direction.
    /// </summary>
    public interface ILocalizationLayOut
    {
        void LocalizationLayOut();
    }
}
