// Working replacement for the iTween tween library: ScaleTo, MoveTo, MoveBy and RotateBy, with delay, ease
// and loop type, run by an iTween component on the target.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// Only four ease curves exist here, and an unknown name falls back to easeOutExpo, while
    /// iTween itself offers many more, such as linear and spring.
    /// </summary>
    public enum EaseType { easeOutExpo, easeInOutExpo, easeInOutBack, easeOutBounce }
    enum Kind { scale, position, rotation }

    Kind kind;
    Vector3 start, end;
    float time = 1, delay, elapsed;
    EaseType ease = EaseType.easeOutExpo;
    string loopType = "none";
    bool begun;
    Func<Vector3> target;

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[((string)args[i]).ToLowerInvariant()] = args[i + 1];
        return h;
    }

    /// <summary>
    /// Reads scale, and MoveTo reads position, only as a Vector3, while iTween also accepts a
    /// Transform there.
    /// </summary>
    public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, args, Kind.scale, t => (Vector3)args["scale"]);
    public static void MoveTo(GameObject target, Hashtable args) => Launch(target, args, Kind.position, t => (Vector3)args["position"]);
    public static void MoveBy(GameObject target, Hashtable args) =>
        Launch(target, args, Kind.position, t => t.transform.position + Amount(args, 1));
    public static void RotateBy(GameObject target, Hashtable args) =>
        Launch(target, args, Kind.rotation, t => t.transform.eulerAngles + Amount(args, 360));

    static Vector3 Amount(Hashtable args, float unit) => new Vector3(Num(args, "x"), Num(args, "y"), Num(args, "z")) * unit;
    static float Num(Hashtable args, string key) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : 0;

    static void Launch(GameObject target, Hashtable args, Kind kind, Func<GameObject, Vector3> end)
    {
        foreach (var running in target.GetComponents<iTween>()) if (running.kind == kind) DestroyImmediate(running);
        var tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.time = args.ContainsKey("time") ? Num(args, "time") : 1;
        tween.delay = Num(args, "delay");
        var easeArg = args["easetype"];
        tween.ease = easeArg is EaseType e ? e : easeArg is string s && Enum.TryParse(s, out EaseType p) ? p : EaseType.easeOutExpo;
        tween.loopType = args["looptype"] as string ?? "none";
        tween.target = () => end(target);
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay - 1e-4f) return;
        if (!begun) { begun = true; start = Read(); end = target(); }
        float t = time <= 0 ? 1 : (elapsed - delay) / time;
        if (loopType == "pingPong") { t %= 2; if (t > 1) t = 2 - t; }
        else if (loopType == "loop") t %= 1;
        else if (t >= 1) { Write(end); Destroy(this); return; }
        Write(Vector3.LerpUnclamped(start, end, Ease(ease, Mathf.Clamp01(t))));
    }

    Vector3 Read() => kind == Kind.scale ? transform.localScale : kind == Kind.position ? transform.position : transform.eulerAngles;
    void Write(Vector3 v)
    {
        if (kind == Kind.scale) transform.localScale = v;
        else if (kind == Kind.position) transform.position = v;
        else transform.eulerAngles = v;
    }

    static float Ease(EaseType type, float t)
    {
        switch (type)
        {
            case EaseType.easeInOutBack:
                const float s = 1.70158f * 1.525f;
                return t < 0.5f ? (float)(Math.Pow(2 * t, 2) * ((s + 1) * 2 * t - s)) / 2
                    : (float)(Math.Pow(2 * t - 2, 2) * ((s + 1) * (t * 2 - 2) + s) + 2) / 2;
            case EaseType.easeOutExpo: return t == 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
            case EaseType.easeOutBounce:
                if (t < 1 / 2.75f) return 7.5625f * t * t;
                if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
            default:
                if (t == 0 || t == 1) return t;
                return t < 0.5f ? (float)Math.Pow(2, 20 * t - 10) / 2 : (2 - (float)Math.Pow(2, -20 * t + 10)) / 2;
        }
    }
}
