using System;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Builds each scene in code from the objects that its scripts look up, with the scripts on them
    /// and Inspector values that let its scripts run; art is blank. One file a scene.
    /// </summary>
    public static partial class Scenes
    {
        public static void Build(string name)
        {
            if (name == "StartScene") StartScene();
            else if (name == "ModePage") ModePage();
            else if (name == "LevelPage") LevelPage();
            else if (name == "Samples") Samples();
            else if (name.StartsWith("Level ") && int.TryParse(name.Substring(6), out int n) && n >= 0 && n <= 41) Level(n);
            else Debug.Log("Scene '" + name + "' couldn't be loaded");
        }

        static partial void StartScene();
        static partial void ModePage();
        static partial void LevelPage();
        static partial void Samples();
        static partial void Level(int level);

        // Parts that other files add to the level scene; Level(level) calls them once its common objects stand.
        /// <summary>Registers the enemy prefabs ("Prefabs/..." and the spawner's slots); called first by every level build.</summary>
        static partial void EnemyPrefabs();
        /// <summary>Levels 2 to 40: "EnemySpawner" with EnemySpawner1 and its Inspector values.</summary>
        static partial void EnemyParts(int level);
        /// <summary>Level 41: practice's parts.</summary>
        static partial void PracticeParts();
        /// <summary>Level 0: survival's parts.</summary>
        static partial void SurvivalParts();

        /// <summary>An object under parent (or at the root), at a local position and uniform scale.</summary>
        public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0, float scale = 1)
        {
            var g = new GameObject(name);
            if (parent != null) g.transform.SetParent(parent.transform, false);
            g.transform.localPosition = new Vector3(x, y, z);
            g.transform.localScale = Vector3.one * scale;
            return g;
        }

        public static T Add<T>(GameObject g, Action<T> init = null) where T : Component
        {
            var c = g.AddComponent<T>();
            init?.Invoke(c);
            return c;
        }

        /// <summary>An NGUI button: sprite, button and click sound, calling method on target when clicked.</summary>
        public static GameObject Button(string name, GameObject parent, MonoBehaviour target, string method, float x = 0, float y = 0, float scale = 1)
        {
            var g = Obj(name, parent, x, y, 0, scale);
            Add<UISprite>(g, s => s.spriteName = name);
            var b = Add<UIButton>(g, s => s.normalSprite = name);
            if (target != null) b.onClick.Add(new EventDelegate(target, method));
            Add<UIPlaySound>(g, s => s.audioClip = Asset<AudioClip>("click"));
            return g;
        }

        public static UILabel Label(string name, GameObject parent, string text = "", float x = 0, float y = 0, float scale = 1) =>
            Add<UILabel>(Obj(name, parent, x, y, 0, scale), l => l.text = text);

        public static UISprite Sprite(string name, GameObject parent, string sprite = null, float x = 0, float y = 0, float scale = 1) =>
            Add<UISprite>(Obj(name, parent, x, y, 0, scale), s => s.spriteName = sprite ?? name);

        /// <summary>Hands the click of the button named to method on target alone.</summary>
        static void Rewire(string name, MonoBehaviour target, string method)
        {
            var button = GameObject.Find(name).GetComponent<UIButton>();
            button.onClick.Clear();
            button.onClick.Add(new EventDelegate(target, method));
        }

        /// <summary>The level's fail dialog handed to PracticeModeFailPopUP, as practice and survival have it.</summary>
        static SydeVio.PracticeModeFailPopUP ModeFailDialog()
        {
            var failed = GameObject.Find("DialougeBoxLevelFailed");
            UnityEngine.Object.DestroyImmediate(failed.GetComponent<SydeVio.UILevelFailButtonScript>());
            var fail = Add<SydeVio.PracticeModeFailPopUP>(failed);
            foreach (var (name, method) in new[] { ("FHomeButton", "IsHomeButtonClick"), ("FRetryButton", "IsRetryButtonClick"),
                ("FLevelPageButton", "IsModePageButtonClick"), ("FWatchVideo", "WatchVideoClick") })
                Rewire(name, fail, method);
            return fail;
        }

        /// <summary>A blank asset (sprite, font, clip, material) that carries only its name.</summary>
        public static T Asset<T>(string name) where T : UnityEngine.Object, new() => new T { name = name };

        /// <summary>The prefab registered under path, made once by make and kept out of the scene.</summary>
        public static GameObject Prefab(string path, Func<GameObject> make)
        {
            if (Resources.Load(path) is GameObject known) return known;
            return Engine.MakePrefab(make(), path);
        }
    }
}
