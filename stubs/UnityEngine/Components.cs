// Stand-in for the Unity engine's renderers, materials, sprites, fonts, audio, animator, camera and particles:
// they hold the values that the scripts set; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Material : Object
    {
        public Vector2 mainTextureOffset;
    }

    public class Sprite : Object { }
    public class Font : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public string sortingLayerName = "Default";
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        public bool useWorldSpace = true;
        public Vector3[] positions = new Vector3[0];
        public float startWidth, endWidth;
        public void SetVertexCount(int count) => Array.Resize(ref positions, count);
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetPosition(int index, Vector3 position) => positions[index] = position;
    }

    public class ParticleSystem : Component
    {
        public class MainModule
        {
            public float startSizeMultiplier = 1, startSpeedMultiplier = 1, startLifetimeMultiplier = 1;
        }
        public MainModule main = new MainModule();
        public void Clear() { }
        public void Play() { }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public void PlayOneShot(AudioClip clip)
        {
            if (!mute) Engine.Print("sound " + (clip == null ? "none" : clip.name));
        }
    }

    /// <summary>
    /// Bools, plus the clip events that host/ sets on a prefab: while a bool is true, a method of the
    /// object's scripts is called every so many seconds. A copy starts with no bool set and its clips from
    /// their start, as a fresh animator does.
    /// </summary>
    public class Animator : Behaviour
    {
        public class ClipEvent
        {
            public string whileBool, method;
            public float every;
        }
        public List<ClipEvent> events = new List<ClipEvent>();

        /// <summary>This animator's bools and clip times; Instantiate gives a copy fresh ones.</summary>
        Dictionary<string, bool> bools = new Dictionary<string, bool>();
        Dictionary<ClipEvent, float> played = new Dictionary<ClipEvent, float>();

        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
        /// <summary>The bools that are true, for host/'s show line.</summary>
        public IEnumerable<string> TrueBools => bools.Where(p => p.Value).Select(p => p.Key);

        internal static void RunEvents()
        {
            foreach (var a in Engine.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Animator>()).ToList())
                foreach (var e in a.events)
                {
                    var played = a.played;
                    if (!a.enabled || !a.GetBool(e.whileBool)) { played[e] = 0; continue; }
                    played[e] = played.GetValueOrDefault(e) + Time.deltaTime;
                    if (played[e] < e.every - 1e-4f) continue;
                    played[e] = 0;
                    if (!a.destroyed) a.gameObject.SendMessage(e.method);
                }
        }
    }

    /// <summary>An orthographic camera: screen pixels map onto the world around its position.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
        public static int pixelWidth = 1280, pixelHeight = 720;

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unit = orthographicSize * 2 / pixelHeight;
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x - pixelWidth / 2f) * unit, c.y + (p.y - pixelHeight / 2f) * unit, c.z + p.z);
        }
    }
}

namespace UnityEngine
{
    public class TextMesh : Component
    {
        public string text = "";
        public Font font;
    }
}
