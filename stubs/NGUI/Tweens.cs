// Working replacement for the NGUI kit's tweeners: UITweener, TweenPosition, TweenRotation, TweenScale.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public Style style = Style.Once;
    public float duration = 1, delay;
    float elapsed;

    /// <summary>Plays while enabled: Once stops at the end, Loop starts over, PingPong goes back and forth.</summary>
    void Update()
    {
        elapsed += Time.deltaTime;
        float t = duration <= 0 ? 1 : (elapsed - delay) / duration;
        if (t < 0) return;
        if (style == Style.Once && t >= 1) { Sample(1); enabled = false; elapsed = 0; return; }
        if (style == Style.Loop) t %= 1;
        else if (style == Style.PingPong) { t %= 2; if (t > 1) t = 2 - t; }
        Sample(Mathf.Clamp01(t));
    }

    protected abstract void Sample(float factor);
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float f) => transform.localPosition = Vector3.LerpUnclamped(from, to, f);
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float f) => transform.localRotation = Quaternion.Euler(Vector3.LerpUnclamped(from, to, f));
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    protected override void Sample(float f) => transform.localScale = Vector3.LerpUnclamped(from, to, f);
}
