// Working replacement for SmartLocalization's LanguageManager, reading the language tables in
// src/Resources/Localization (copied beside the program): Language.CODE.txt, one "key<tab>text" a line.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SmartLocalization
{
    public class LanguageManager
    {
        static LanguageManager instance;
        public static LanguageManager Instance => instance ?? (instance = new LanguageManager());

        Dictionary<string, string> texts = new Dictionary<string, string>();

        LanguageManager() => ChangeLanguage("en");

        /// <summary>Loads the table of languageCode; a code with no table keeps the current language.</summary>
        public void ChangeLanguage(string languageCode)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "Resources", "Localization", "Language." + languageCode + ".txt");
            if (!File.Exists(path))
            {
                Debug.Log("no language table for \"" + languageCode + "\", keeping the current language");
                return;
            }
            texts = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int tab = line.IndexOf('\t');
                texts[line.Substring(0, tab)] = line.Substring(tab + 1);
            }
        }

        public string GetTextValue(string key) => texts.TryGetValue(key, out var v) ? v : null;
    }
}
