// Working replacement for the NGUI kit's tweeners: UITweener, TweenPosition, TweenRotation, TweenScale.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public Style style = Style.Once;
    public float duration = 1;
    float factor, direction = 1;

    /// <summary>
    /// Plays while enabled, going on from where it stopped: Once ends at the end and switches itself
    /// off, Loop starts over, PingPong goes back and forth.
    /// </summary>
    void Update()
    {
        factor += (duration <= 0 ? 1 : Time.deltaTime / duration) * direction;
        if (style == Style.Loop && factor > 1) factor %= 1;
        else if (style == Style.PingPong && (factor > 1 || factor < 0)) { factor = factor > 1 ? 2 - factor : -factor; direction = -direction; }
        else if (style == Style.Once && (factor >= 1 || factor <= 0)) { factor = Mathf.Clamp01(factor); enabled = false; }
        Sample(factor);
    }

    protected abstract void Sample(float factor);
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float f) => transform.localPosition = from * (1 - f) + to * f;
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
