using UnityEngine;

namespace SydeVio
{
    /// <summary>
    /// Enables this object's UIPlaySound only while sound is on.
    /// </summary>
    public class UISoundManager : MonoBehaviour
    {
        private UIPlaySound aud;

        // Use this for initialization
        void Start()
        {
            aud = GetComponent<UIPlaySound>();
        }

        // Update is called once per frame
        void Update()
        {
            // Checked every frame so a toggle in Sound takes effect at once without any callback
            // between the two scripts.
            if (Sound.SoundCounter == 0)
                aud.enabled = true;
            else
                aud.enabled = false;
        }
    }
}
