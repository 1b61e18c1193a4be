using UnityEngine;

namespace SydeVio {
    /// <summary>
    /// Tilts this transform about X by the vertical drag distance from the press point, clamped to
    /// minRotation..maxRotation.
    /// </summary>
    public class MoveWithMouse : MonoBehaviour {
        GameObject bow;
        public float Smoothness;
        public float minRotation;
        public float maxRotation;
        Transform spineTrans;

        private float mouseStartPosY;
        private float displacement;
        // Start is called before the first frame update
        void Start() {
            spineTrans = GetComponent<Transform>();
        }
        // Update is called once per frame
        void Update() {
            //when the player finger/mouse point is clicked 
            if(Input.GetMouseButtonDown(0) && ! TransBGStatus.IsBackGroundFalse) {
                mouseStartPosY = Input.mousePosition.y;
            }
            //when the player finger/mouse point is Dragging
            if(Input.GetMouseButton(0) && ! TransBGStatus.IsBackGroundFalse) {
                displacement = Input.mousePosition.y - mouseStartPosY;
                // The drag distance times Smoothness is used as a screen X at depth 0.1.
                // ScreenToWorldPoint converts it, and the resulting world x becomes the pitch
                // angle.
                Vector3 currentPosLocal = new Vector3((displacement) * Smoothness, -spineTrans.localRotation.x, 0.1f);
                currentPosLocal = Camera.main.ScreenToWorldPoint(currentPosLocal);
                currentPosLocal.x = Mathf.Clamp(currentPosLocal.x, minRotation, maxRotation);
                // Y and Z are multiplied by zero, so only the X rotation is applied.
                spineTrans.localRotation = Quaternion.Euler(currentPosLocal.x, currentPosLocal.y * 0, currentPosLocal.z * 0);
            }
            //When the Dragging is Stop
            if(Input.GetMouseButtonUp(0) && ! TransBGStatus.IsBackGroundFalse) {
                mouseStartPosY = 0;
                displacement = 0;
            }
        }
    }
}
