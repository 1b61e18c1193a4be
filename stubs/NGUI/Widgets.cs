// Working replacement for the NGUI kit's widgets and input: UISprite, UILabel, UIButton, UIPlaySound, UICamera.
using System.Collections.Generic;
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName = "";
    float fill = 1;
    /// <summary>How much of the sprite shows, kept within 0 and 1.</summary>
    public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
}

public class UILabel : MonoBehaviour
{
    public string text = "";
    public Font trueTypeFont;
}

/// <summary>A method of a script that a button calls when clicked, as set in the Inspector.</summary>
public class EventDelegate
{
    public MonoBehaviour target;
    public string methodName;
    public EventDelegate(MonoBehaviour target, string methodName) { this.target = target; this.methodName = methodName; }
    public void Execute() => Engine.Call(target, methodName);
}

public class UIButton : MonoBehaviour
{
    public string normalSprite = "";
    public List<EventDelegate> onClick = new List<EventDelegate>();
}

public class UIPlaySound : MonoBehaviour
{
    public AudioClip audioClip;
    public void Play()
    {
        if (enabled) Engine.Print("sound " + (audioClip == null ? "none" : audioClip.name));
    }
}

public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public GameObject pressed;
    }
    public static MouseOrTouch currentTouch = new MouseOrTouch();

    /// <summary>
    /// A click as NGUI delivers it: the pressed object is set, its sound plays while enabled, and its
    /// on-click methods run; a disabled button takes no click.
    /// </summary>
    public static bool Click(GameObject target)
    {
        var button = target.GetComponent<UIButton>();
        if (button != null && !button.enabled) return false;
        currentTouch.pressed = target;
        foreach (var sound in target.GetComponents<UIPlaySound>()) sound.Play();
        if (button != null) foreach (var d in button.onClick.ToArray()) d.Execute();
        target.SendMessage("OnClick");
        return true;
    }
}
