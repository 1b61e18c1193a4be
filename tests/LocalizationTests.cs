/*
 * Scans the game's source for language codes and text keys used as string literals, then checks
 * that every such language has a non-blank text for every key, and that a saved code with no table
 * is logged while English stays in place.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// CallerFilePath is filled in at compile time with this source file's path, so src is
        /// found beside the tests folder in the source tree, not the build output.
        /// </summary>
        static string Src([CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "..", "src");

        /// <summary>
        /// Matches only calls whose single argument is one double-quoted literal, e.g.
        /// GetTextValue("Mode"); a call with a variable or concatenated argument is not collected,
        /// and Distinct drops repeats across files.
        /// </summary>
        static string[] Quoted(string call) => Directory.GetFiles(Src(), "*.cs", SearchOption.AllDirectories)
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), call + @"\s*\(\s*""([^""]*)""\s*\)").Select(m => m.Groups[1].Value))
            .Distinct().ToArray();

        [Fact]
        public void EveryLanguageTheScriptsChooseHasATextForEveryKeyTheyRead()
        {
            string[] codes = Quoted("ChangeLanguage"), keys = Quoted("GetTextValue");
            // Pinning both counts makes a scan that finds fewer or more literals fail, instead of
            // the loop passing over an empty list.
            Assert.Equal(16, codes.Length);
            Assert.Equal(34, keys.Length);
            foreach (string code in codes)
            {
                // Each table line is key, tab, text; a repeated key makes ToDictionary throw, and
                // a line with no tab makes p[1] throw, so either fails the test.
                var table = File.ReadAllLines(Path.Combine(Src(), "Resources", "Localization", "Language." + code + ".txt"))
                    .Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1]);
                foreach (string key in keys)
                    Assert.False(string.IsNullOrWhiteSpace(table.GetValueOrDefault(key)), code + " lacks \"" + key + "\"");
            }
        }

        [Fact]
        public void ASavedCodeWithNoTableKeepsTheStartingEnglishAndIsLogged()
        {
            // The saved code zh-CN is read on start but has no table, so the label must keep its
            // English text.
            var play = new Play("load ModePage; show JourneyLabel", "CurrentLanguage\ts zh-CN");
            Assert.Contains("log no language table for \"zh-CN\", keeping the current language", play.Lines);
            Assert.Contains("text=\"Journey\"", play.Last("JourneyLabel"));
        }
    }
}
