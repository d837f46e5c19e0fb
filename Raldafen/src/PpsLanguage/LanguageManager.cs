using PpsLanguage.Properties;

namespace PpsLanguage
{
    /// <summary>
    /// Gives the controls the text of a language key, read from the LKeyU4 resources in the
    /// current UI culture. A null, empty or unknown key gives null, and the control keeps its text.
    /// </summary>
    public class LanguageManager
    {
        private static readonly LanguageManager instance = new LanguageManager();

        private LanguageManager()
        {
        }

        public static LanguageManager Instance
        {
            get { return instance; }
        }

        public object this[string key]
        {
            get { return GetKeyStr(key); }
        }

        public string GetKeyStr(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            return LKeyU4.ResourceManager.GetString(key, LKeyU4.Culture);
        }
    }
}
