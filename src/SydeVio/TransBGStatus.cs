/*
 * Each frame, reads the static IsBackGroundFalse flag. While it is true, this object's UISprite is
 * shown as an overlay and the NumArrows and ScoreCount labels are hidden; while it is false, the
 * reverse.
 */
using UnityEngine;

namespace SydeVio
{
    public class TransBGStatus : MonoBehaviour {
        public static bool IsBackGroundFalse;

        // Use this for initialization
        void Start()
        {
            // Resets the shared flag in each scene that contains this component.
            IsBackGroundFalse = false;
        }

        // Update is called once per frame
        void Update() {
            if (IsBackGroundFalse == false)
            {
                gameObject.GetComponent<UISprite>().enabled = false;
                GameObject.Find("NumArrows").GetComponent<UILabel>().enabled = true;
                GameObject.Find("ScoreCount").GetComponent<UILabel>().enabled = true;
            }
            else
            {
                gameObject.GetComponent<UISprite>().enabled = true;
                GameObject.Find("NumArrows").GetComponent<UILabel>().enabled = false;
                GameObject.Find("ScoreCount").GetComponent<UILabel>().enabled = false;
            }
        }
    }
}
