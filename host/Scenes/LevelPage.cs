using SydeVio;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The level page: 40 level buttons on a scroll view, the back button and the dot that follows the scroll.</summary>
        static partial void LevelPage()
        {
            var root = Obj("UI Root");
            var screen = LoadingScreen(root);
            var manager = Add<LevelSceneManager>(Obj("LevelSceneManager", root));
            var list = Obj("Scroll View", manager.gameObject);
            Add<ScrollView>(list);
            // Four pages of five by two, 400 apart, so the list scrolls from 0 to -1200.
            for (int i = 0; i < 40; i++)
            {
                var button = LoadButton((i + 1).ToString(), list, screen, i / 10 * 400 + i % 5 * 80 - 160, i % 10 < 5 ? 50 : -50);
                Label("Label", button);
                for (int s = 1; s <= 3; s++) Sprite("Star" + s, button, "starGrey", s * 20 - 40, -30);
            }
            Button("BackButton", root, manager, "OnButtonClick", -350, 200);
            Add<DotScroll>(Sprite("Dot", root, x: -60, y: -200).gameObject, d => d.ScrollView = list);
        }
    }

    /// <summary>The level list's scroll view: while the mouse button is down, the list moves sideways with the mouse.</summary>
    public class ScrollView : MonoBehaviour
    {
        Vector3 last;

        void Update()
        {
            if (Input.GetMouseButtonDown(0)) last = Input.mousePosition;
            if (!Input.GetMouseButton(0)) return;
            transform.localPosition += new Vector3(Input.mousePosition.x - last.x, 0, 0);
            last = Input.mousePosition;
        }
    }
}
