/*
 * Turns scene state into text lines. Screen prints one line for each active scene object, then one
 * for each GUI item in the listing. Line(GameObject) starts with the world position and local
 * scale, then adds a fragment for each component type it knows. All numbers pass through N, so
 * they read the same in any culture.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Host
{
    /// <summary>The `show` and `screen` lines: where an object stands and what it holds.</summary>
    public static class Show
    {
        public static void Screen()
        {
            // SceneObjects already leaves out prefabs and destroyed objects; inactive ones are
            // dropped here.
            foreach (var g in Engine.SceneObjects().Where(g => g.activeInHierarchy).ToList()) Engine.Print(Line(g));
            foreach (var item in GUILayout.Listing) Engine.Print("gui " + item);
        }

        public static string Line(string name)
        {
            var g = GameObject.Find(name);
            // A name with no object gives "name: none" instead of throwing.
            return g == null ? name + ": none" : Line(g);
        }

        public static string Line(GameObject g)
        {
            var t = g.transform;
            string line = $"{g.name}: position={V(t.position)} scale={V(t.localScale)}";
            // Components add their fragments in the order they sit on the object. Types that are
            // not listed add nothing, and a Rigidbody shows only when every constraint is frozen.
            foreach (var c in g.GetComponents<Component>())
                switch (c)
                {
                    // Visibility is printed only when the label is off.
                    case UILabel l: line += $" text=\"{l.text}\"" + (l.trueTypeFont != null ? $" font={l.trueTypeFont.name}" : "") + (l.enabled ? "" : " visible=false"); break;
                    case UISprite s: line += $" sprite={s.spriteName} fill={N(s.fillAmount)} visible={B(s.enabled)}"; break;
                    case UIButton b: line += $" enabled={B(b.enabled)}"; break;
                    case AudioSource a: line += $" mute={B(a.mute)}"; break;
                    case UnityEngine.UI.Slider s: line += $" value={N(s.value)}"; break;
                    case UnityEngine.UI.Text x: line += $" text=\"{x.text}\""; break;
                    // The texture offset shows only when its x is not zero.
                    case SpriteRenderer r: line += $" sprite={r.sprite?.name}" + (r.material.mainTextureOffset.x != 0 ? $" offset={N(r.material.mainTextureOffset.x)}" : ""); break;
                    case SkinnedMeshRenderer r: line += $" layer={r.sortingLayerName} order={r.sortingOrder} visible={B(r.enabled)}"; break;
                    case TextMesh m: line += $" text=\"{m.text}\" font={m.font?.name}"; break;
                    // These flags are static, so every FBEditor shows the same values.
                    case FBEditor _: line += $" login={B(FBEditor._isLogin)} share={B(FBEditor._isShare)} invite={B(FBEditor._isInvite)}"; break;
                    case RotateSample _:
                    case SydeVio.AIArcherRotation _: line += $" rotation={V(t.eulerAngles)}"; break;
                    case MeshRenderer r: line += $" visible={B(r.enabled)}"; break;
                    case Animator a: line += " anim=" + string.Join(",", a.TrueBools); break;
                    case SydeVio.EnemyHealth h: line += $" health={h.enemyHealthValue}"; break;
                    case SydeVio.EnemySpawner1 _: line += $" complete={B(SydeVio.EnemySpawner1.levelComplete)}"; break;
                    case Rigidbody r when r.constraints == RigidbodyConstraints.FreezeAll: line += " frozen=true"; break;
                }
            return line;
        }

        static string B(bool b) => b ? "true" : "false";
        public static string N(float f)
        {
            string s = f.ToString("0.##", CultureInfo.InvariantCulture);
            // A small negative such as -0.001 rounds to "-0", which is printed as "0".
            return s == "-0" ? "0" : s;
        }
        /// <summary>
        /// For (1.234, 0, -2) this gives "(1.23, 0, -2)".
        /// </summary>
        public static string V(Vector3 v) => $"({N(v.x)}, {N(v.y)}, {N(v.z)})";
    }
}
