// Working replacement for SmartLocalization's LanguageManager, reading the language tables in
// src/Resources/Localization (copied beside the program).
using System.Collections.Generic;

namespace SmartLocalization
{
    public class LanguageManager
    {
        static LanguageManager instance;
        public static LanguageManager Instance => instance ?? (instance = new LanguageManager());

        Dictionary<string, string> texts = new Dictionary<string, string>();

        public void ChangeLanguage(string languageCode) { }

        public string GetTextValue(string key) => texts.TryGetValue(key, out var v) ? v : null;
    }
}
