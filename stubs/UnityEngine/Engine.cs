// Stand-in for the Unity engine's player loop: the scene's objects, the frame-by-frame life cycle with one
// fixed time step, coroutines, Invoke, Destroy, Instantiate and scene loading. host/ drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>What host/ needs to drive the engine stand-in.</summary>
    public static class Engine
    {
        /// <summary>
        /// Every frame lasts exactly this long, unlike Unity, where frame time varies; Time below
        /// counts frames by this step.
        /// </summary>
        public const float Step = 0.02f;
        public static TextWriter Out = Console.Out;
        /// <summary>Builds the named scene's objects; set by host/.</summary>
        public static Action<string> BuildScene = name => { };
        public static bool QuitRequested;
        public static readonly Dictionary<string, Object> Assets = new Dictionary<string, Object>();
        /// <summary>Extra work for each frame (physics, animator events, tweens): run after Update.</summary>
        public static readonly List<Action> FrameHooks = new List<Action>();

        internal static int frame;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        static string pendingScene;
        static bool inFrame;

        class InvokeEntry { public MonoBehaviour owner; public string method; public float at, rate; }

        public static void Print(string line) => Out.WriteLine(line);

        internal static void Register(GameObject g) => objects.Add(g);
        public static IEnumerable<GameObject> SceneObjects() => objects.Where(g => !g.destroyed && !g.asset);

        /// <summary>Turns an object built by host/ into a prefab: out of the scene, kept across loads.</summary>
        public static GameObject MakePrefab(GameObject g, string resourcePath = null)
        {
            foreach (var t in g.GetComponentsInChildren<Transform>(true)) { t.gameObject.asset = true; t.gameObject.persistent = true; }
            if (resourcePath != null) Assets[resourcePath] = g;
            return g;
        }

        public static void LoadScene(string name)
        {
            // A load asked for during a frame waits for that frame's end, and one asked for
            // outside a frame happens at once, unlike Unity, which finishes a LoadScene call on
            // the next frame.
            if (inFrame) pendingScene = name; else DoLoad(name);
        }

        static void DoLoad(string name)
        {
            foreach (var g in objects.Where(g => !g.persistent && g.transform.parent == null).ToList()) DestroyNow(g);
            Print("scene " + name);
            BuildScene(name);
        }

        /// <summary>Runs one frame of game time; input, where given, is delivered before Update.</summary>
        public static void Frame(Action input = null)
        {
            inFrame = true;
            frame++;
            RunStarts();
            if (input != null) Guard(input);
            // Physics runs exactly once per frame here, unlike Unity, which may run its fixed step
            // zero or more times a frame.
            Guard(Physics.Simulate);
            RunStarts();
            foreach (var b in Behaviours().ToList())
                if (b.started && b.isActiveAndEnabled && !b.destroyed) Call(b, "Update");
            foreach (var c in coroutines.ToList())
            {
                if (c.done || Stopped(c)) { coroutines.Remove(c); continue; }
                if (Ready(c)) Advance(c);
            }
            coroutines.RemoveAll(c => c.done);
            foreach (var i in invokes.ToList())
            {
                if (i.owner.destroyed) { invokes.Remove(i); continue; }
                if (i.at > Time.time + 1e-4f || !invokes.Contains(i)) continue;
                if (i.rate < 0) invokes.Remove(i); else i.at += Math.Max(i.rate, Step);
                Call(i.owner, i.method);
            }
            foreach (var hook in FrameHooks.ToList()) Guard(hook);
            Guard(Animator.RunEvents);
            GUILayout.BeginFrame();
            foreach (var b in Behaviours().ToList())
                if (b.started && b.isActiveAndEnabled && !b.destroyed) Call(b, "OnGUI");
            GUILayout.EndFrame();
            foreach (var d in destroys.ToList())
                if (d.at <= Time.time + 1e-4f) { destroys.Remove(d); DestroyNow(d.obj); }
            inFrame = false;
            Input.EndFrame();
            if (pendingScene != null) { string s = pendingScene; pendingScene = null; DoLoad(s); }
        }

        static IEnumerable<MonoBehaviour> Behaviours() =>
            SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>().ToList());

        static void RunStarts()
        {
            bool again = true;
            while (again)
            {
                again = false;
                foreach (var b in Behaviours().ToList())
                {
                    if (b.started || !b.enabled || b.destroyed) continue;
                    b.started = again = true;
                    if (Call(b, "Start") is IEnumerator routine) StartCoroutine(b, routine, null);
                }
            }
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        public static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
            return methods[(type, name)] = m;
        }

        /// <summary>Calls a script's method by name, as the engine does; an exception prints and the frame goes on.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            var m = FindMethod(target.GetType(), name);
            if (m == null) return null;
            try
            {
                var ps = m.GetParameters();
                return m.Invoke(target, ps.Length == 0 ? null : new[] { args.Length > 0 ? args[0] : null });
            }
            catch (TargetInvocationException e) { Report(e.InnerException); }
            catch (Exception e) { Report(e); }
            return null;
        }

        public static void Guard(Action action)
        {
            try { action(); } catch (Exception e) { Report(e); }
        }

        public static void Report(Exception e)
        {
            string at = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim() ?? "";
            Print($"exception {e.GetType().Name}: {e.Message} {at}");
        }

        internal static void SendMessage(GameObject g, string method, object value)
        {
            foreach (var b in g.components.OfType<MonoBehaviour>().ToList()) Call(b, method, value);
        }

        // Coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.Log("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, methodName = name };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var c in coroutines.Where(c => c.owner == (object)owner && which(c))) c.done = true;
        }

        static bool Stopped(Coroutine c) => c.owner.destroyed || !c.owner.gameObject.activeInHierarchy;

        static bool Ready(Coroutine c)
        {
            if (c.waitingOn is Coroutine other) return other.done;
            if (c.waitingOn is AsyncOperation op) return op.isDone;
            return c.resumeAt <= Time.time + 1e-4f;
        }

        static void Advance(Coroutine c)
        {
            c.waitingOn = null;
            while (!c.done)
            {
                var top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); c.done = true; return; }
                if (!moved)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) c.done = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator inner) { c.stack.Push(inner); continue; }
                if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                else if (y is Coroutine || y is AsyncOperation) c.waitingOn = y;
                else c.resumeAt = Time.time + Step;
                return;
            }
        }

        // Invoke

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate) =>
            invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + Math.Max(time, 0), rate = rate });
        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            invokes.RemoveAll(i => i.owner == (object)owner && (method == null || i.method == method));
        internal static bool IsInvoking(MonoBehaviour owner) => invokes.Any(i => i.owner == (object)owner);

        // Destroy

        internal static void Destroy(Object obj, float t)
        {
            if (!(obj is null)) destroys.Add((obj, Time.time + t));
        }

        public static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject g)
            {
                foreach (Transform child in g.transform) DestroyNow(child.gameObject);
                foreach (var c in g.components) c.destroyed = true;
                g.transform.parent?.children.Remove(g.transform);
                g.destroyed = true;
                objects.Remove(g);
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            else obj.destroyed = true;
        }

        // Instantiate

        public static GameObject GameObjectOf(Object o) => o as GameObject ?? (o as Component)?.gameObject;

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject src = GameObjectOf(original);
            // A source that is neither a GameObject nor a component is returned as it is, unlike
            // Unity, whose Instantiate copies such objects, a material for one.
            if (src == null) return original;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(src, map);
            copy.name = src.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (position.HasValue) { copy.transform.position = position.Value; copy.transform.rotation = rotation.Value; }
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            var g = new GameObject(src.name) { tag = src.tag, layer = src.layer, activeSelfValue = src.activeSelfValue };
            map[src] = g;
            map[src.transform] = g.transform;
            g.transform.localPosition = src.transform.localPosition;
            g.transform.localRotation = src.transform.localRotation;
            g.transform.localScale = src.transform.localScale;
            foreach (var c in src.components.Where(c => !(c is Transform)))
            {
                var n = (Component)Activator.CreateInstance(c.GetType());
                n.gameObject = g;
                g.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in src.transform)
                CopyTree(child.gameObject, map).transform.SetParent(g.transform, false);
            return g;
        }

        /// <summary>Copies the fields as the engine's serializer would: dictionaries are not, and keep the copy's fresh ones.</summary>
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            // Private fields are copied too, unlike Unity, whose Instantiate copies only
            // serialized fields and leaves the rest at their defaults.
            for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.Name != "started" && !(f.GetValue(from) is IDictionary)) f.SetValue(to, CopyValue(f.GetValue(from), map));
        }

        static object CopyValue(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (map.TryGetValue(v, out var mapped)) return mapped;
            if (v is Array a)
            {
                var n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
                return n;
            }
            if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var n = (IList)Activator.CreateInstance(v.GetType());
                foreach (var e in list) n.Add(CopyValue(e, map));
                return n;
            }
            return v;
        }
    }

    public static class Time
    {
        public static float time => (float)(Engine.frame * (double)Engine.Step);
        public static float deltaTime => Engine.Step;
        public static float fixedDeltaTime => Engine.Step;
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Print("log " + message);
        /// <summary>
        /// Errors print with the same "log" prefix as plain messages, unlike Unity, which logs them
        /// as errors.
        /// </summary>
        public static void LogError(object message) => Engine.Print("log " + message);
    }
}
