// Stand-in for the Unity engine's UI (Slider, Text) and immediate-mode GUILayout.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Slider : Behaviour
    {
        public float value;
    }

    public class Text : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine
{
    /// <summary>Draws into the screen listing; Button is true when host/ clicks its text.</summary>
    public static class GUILayout
    {
        public static readonly List<string> Listing = new List<string>();
        static readonly List<string> drawing = new List<string>();
        public static string Clicked;

        internal static void BeginFrame() => drawing.Clear();
        internal static void EndFrame() { Listing.Clear(); Listing.AddRange(drawing); Clicked = null; }

        public static void Label(string text) => drawing.Add("label \"" + text.Replace("\n", "\\n") + "\"");
        public static bool Button(string text)
        {
            drawing.Add("button \"" + text + "\"");
            if (Clicked != text) return false;
            Clicked = null;
            return true;
        }
        public static void BeginHorizontal() => drawing.Add("begin horizontal");
        public static void EndHorizontal() => drawing.Add("end horizontal");
    }
}
