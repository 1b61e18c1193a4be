// Stand-in for the Unity engine's services: Input, Application, PlayerPrefs, Resources and scene loading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None, Escape }

    /// <summary>Mouse button 0, the mouse position and the Escape key, set by host/ frame by frame.</summary>
    public static class Input
    {
        static bool held, down, up;
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; private set; }

        public static void Press(Vector3 at) { mousePosition = at; held = down = true; }
        public static void Move(Vector3 to) => mousePosition = to;
        public static void Release() { held = false; up = true; }
        public static void HoldKey(KeyCode key) => keys.Add(key);
        internal static void EndFrame() { down = up = false; keys.Clear(); }

        /// <summary>
        /// Only button 0 is tracked, so buttons 1 and 2 always read false in this stub, unlike
        /// Unity, which reports the right and middle buttons too.
        /// </summary>
        public static bool GetMouseButton(int button) => button == 0 && held;
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        /// <summary>host/ holds a key for one frame, so it goes down in the frame it is held.</summary>
        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
    }

    public enum SystemLanguage
    {
        Chinese, ChineseSimplified, ChineseTraditional, Japanese, Korean, Portuguese, Spanish, French, German,
        Italian, Hindi, Indonesian, Polish, Russian, Thai, Vietnamese, English
    }

    public static class Application
    {
        /// <summary>
        /// Prints the URL instead of opening it in a browser as Unity does, and Quit likewise only
        /// prints and sets Engine.QuitRequested rather than closing the player.
        /// </summary>
        public static void OpenURL(string url) => Engine.Print("url " + url);
        public static void Quit() { Engine.Print("quit"); Engine.QuitRequested = true; }

        /// <summary>Follows the machine's language (LANG), English where unset or unlisted.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = (Environment.GetEnvironmentVariable("LANG") ?? "").Split('.')[0].Replace('-', '_');
                switch (lang.Split('_')[0].ToLowerInvariant())
                {
                    case "zh": return lang.EndsWith("TW") || lang.EndsWith("HK") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "pt": return SystemLanguage.Portuguese;
                    case "es": return SystemLanguage.Spanish;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "it": return SystemLanguage.Italian;
                    case "hi": return SystemLanguage.Hindi;
                    case "id": return SystemLanguage.Indonesian;
                    case "pl": return SystemLanguage.Polish;
                    case "ru": return SystemLanguage.Russian;
                    case "th": return SystemLanguage.Thai;
                    case "vi": return SystemLanguage.Vietnamese;
                    default: return SystemLanguage.English;
                }
            }
        }
    }

    /// <summary>Kept in a plain file in the working folder, one key a line: read when first used, written on each change.</summary>
    public static class PlayerPrefs
    {
        public static string Path = "playerprefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(Path))
                    foreach (string line in File.ReadAllLines(Path))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
                    }
                return values;
            }
        }

        /// <summary>Forgets what was read, so the next use reads Path again.</summary>
        public static void Reload() => values = null;

        static void Set(string key, string value)
        {
            Values[key] = value;
            File.WriteAllLines(Path, values.Select(p => p.Key + "\t" + p.Value));
        }

        static string Get(string key, char type) => Values.TryGetValue(key, out var v) && v.Length > 1 && v[0] == type ? v.Substring(2) : null;

        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i') is string v ? int.Parse(v) : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;
        public static void SetInt(string key, int value) => Set(key, "i " + value);
        public static void SetString(string key, string value) => Set(key, "s " + value);
        public static bool HasKey(string key) => Values.ContainsKey(key);
        /// <summary>
        /// Empty in this stub because each Set already rewrites the file, whereas in Unity Save is
        /// what writes pending changes to disk.
        /// </summary>
        public static void Save() { }
    }

    /// <summary>The assets that host/ registers under their paths.</summary>
    public static class Resources
    {
        public static Object Load(string path) => Engine.Assets.TryGetValue(path, out var o) ? o : null;
    }

    public class AsyncOperation : YieldInstruction
    {
        public float progress;
        public bool isDone;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);

        /// <summary>Reports progress over a few frames, up to 0.9, then loads the scene.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Action hook = null;
            hook = () =>
            {
                op.progress = Math.Min(0.9f, op.progress + 0.15f);
                if (op.progress < 0.9f) return;
                Engine.FrameHooks.Remove(hook);
                op.progress = 1;
                op.isDone = true;
                Engine.LoadScene(sceneName);
            };
            Engine.FrameHooks.Add(hook);
            return op;
        }
    }
}
