namespace PpsLanguage
{
    /// <summary>
    /// One localized entry of a list (a combo box item or a grid column header): Key is the
    /// entry's key and Value its text.
    /// </summary>
    public class LanguageItem
    {
        public LanguageItem(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
