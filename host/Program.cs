/*
 * Drives the game by standard input rather than by an engine loop. Main sets Scenes.Build as the
 * engine's scene builder, loads StartScene, renders one frame, then passes each input line to
 * Execute until input ends or a quit is requested. Time moves only when a command calls
 * Engine.Frame, so clicks, keys and drags take effect one frame at a time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// The start: plays the engine's part. It opens StartScene, then runs frames and reads one
    /// command a line from standard input.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.OutputEncoding = Encoding.UTF8;
            Engine.BuildScene = Scenes.Build;
            Engine.LoadScene("StartScene");
            Engine.Frame();
            string line;
            while (!Engine.QuitRequested && (line = Console.ReadLine()) != null) Execute(line);
        }

        public static void Execute(string line)
        {
            int hash = line.IndexOf('#');
            // Text after '#' is dropped. The split keeps at most two pieces, so "drag 1 2 3 4"
            // becomes the command "drag" and the argument "1 2 3 4".
            string[] words = (hash >= 0 ? line.Substring(0, hash) : line).Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            string arg = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "load": Engine.LoadScene(arg); Engine.Frame(); break;
                // The invariant culture makes "0.5" read as half a second on any locale.
                case "wait": Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
                case "click": Click(arg); break;
                case "key": Input.HoldKey(Enum.Parse<KeyCode>(arg)); Engine.Frame(); break;
                case "drag": Drag(arg.Split(' ').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray()); break;
                case "show": Engine.Print(Show.Line(arg)); break;
                case "screen": Show.Screen(); break;
                case "quit": Application.Quit(); break;
                default: Engine.Print("unknown command " + words[0]); break;
            }
        }

        static void Wait(float seconds)
        {
            // The frame count is seconds divided by Engine.Step, rounded. With a step of 0.02,
            // "wait 1" runs 50 frames and "wait 0.005" runs none.
            for (int i = 0; i < Math.Round(seconds / Engine.Step) && !Engine.QuitRequested; i++) Engine.Frame();
        }

        /// <summary>An NGUI button by its object's name, else an OnGUI button by its text.</summary>
        static void Click(string name)
        {
            var target = Engine.SceneObjects().Where(g => g.name == name && g.activeInHierarchy)
                .OrderBy(g => g.GetComponent<UIButton>() == null).FirstOrDefault();
            if (target != null) Engine.Frame(() => UICamera.Click(target));
            else if (GUILayout.Listing.Contains("button \"" + name + "\"")) { GUILayout.Clicked = name; Engine.Frame(); }
            else Engine.Print("no button " + name);
        }

        /// <summary>Mouse down at the first point, moved to the second over half a second, then up.</summary>
        static void Drag(float[] p)
        {
            Vector3 from = new Vector3(p[0], p[1], 0), to = new Vector3(p[2], p[3], 0);
            Input.Press(from);
            Engine.Frame();
            // This rounds the same way as Wait: a step of 0.02 gives 25 moves. The last fraction
            // is 1, so the drag ends exactly on the second point.
            int steps = (int)Math.Round(0.5f / Engine.Step);
            for (int i = 1; i <= steps; i++) { Input.Move(Vector3.Lerp(from, to, i / (float)steps)); Engine.Frame(); }
            Input.Release();
            Engine.Frame();
        }
    }
}
