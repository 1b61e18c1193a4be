using System.Linq;
using SydeVio;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Survival mode (level 0): EndLessMode with its six tiers of enemy kinds, the three moving spawners
    /// with their platform kinds, a random background, the pause dialog handed to EndlessPausePopUp and
    /// the fail dialog's buttons handed to PracticeModeFailPopUP, its leaderboard button the survival one.
    /// </summary>
    public static partial class Scenes
    {
        static partial void SurvivalParts()
        {
            GameObject P(string name) => Resources.Load("Prefabs/" + name) as GameObject;
            GameObject archer = P("ArcherNewWithBow"), archerH = P("ArcherHelmet"), bomber = P("BomberAI"), bomberH = P("BomberHelmet"),
                sword = P("SwordManNew"), swordH = P("SwordManHelmet"), swordS = P("SwoardShieldMan"), swordSH = P("SwoardShield&HelmetMan"),
                spear = P("SpearManAI"), spearH = P("SpearManHelmet"), spearS = P("SpearShieldMan"), spearSH = P("SpearShieldHelmetMan"),
                ninja = P("Ninja"), ninjaH = P("NinjaHelmet"), zombie = P("Zombie"), witch = P("WitchMan"), boss = P("EnemyBoss");
            // The health pickup is the HealthMan figure under the tag that EndLessMode counts it by.
            var health = Prefab("Survival/HealthMan", () => Kind(P("HealthMan"), "HealthMan", "FruitMan"));

            // Each tier holds, at the indices that EndLessMode's branches pick from, the kind whose tag the branch tests.
            Add<EndLessMode>(Obj("EndLessMode", null, SpawnX, GroundY), m =>
            {
                m.easy = new[] { archer, archer, bomber, sword };
                m.normal = new[] { archer, archerH, sword, swordH, bomber, bomberH, spear, spearH, health };
                m.medium = new[] { archer, archerH, archerH, sword, swordH, swordS, spear, spearH, spearS, bomber, bomberH, bomberH, witch, witch, health };
                m.medium1 = new[] { archerH, archerH, archerH, bomber, bomberH, bomberH, spearH, spearS, spearSH, swordH, swordS, swordSH, witch, witch, health };
                m.hard = new[] { archerH, archerH, archerH, bomberH, bomberH, bomberH, spearH, spearS, spearSH, swordH, swordS, swordSH, swordSH,
                    ninja, ninjaH, zombie, zombie, witch, witch, health, health, boss, boss, boss };
                m.extrem = new[] { archerH, archerH, bomberH, bomberH, swordS, swordSH, swordSH, swordSH, spearS, spearSH, spearSH, spearSH,
                    ninjaH, ninjaH, zombie, zombie, zombie, zombie, witch, witch, boss, boss, boss, health, health, health };
            });

            // The moving spawners' kinds walk in under the platform tags that hold them back; the one at
            // (18, 1.6) places them high, where they stop at the distance that it sets.
            var platforms = new[] { ("ArcherNewWithBow", "ArcherPlatform"), ("BomberAI", "BomberPlatform"), ("Ninja", "NinjaPlatform"), ("SpearManAI", "SpearManPlatform") }
                .Select(k => Prefab("Survival/" + k.Item2, () => Kind(P(k.Item1), k.Item2, k.Item2))).ToArray();
            foreach (var (x, y) in new[] { (11f, 0f), (22f, 0f), (18f, 1.6f) })
                Add<EndLessRandomMovingSpawn>(Obj("EndLessRandomMovingSpawn", null, x, y), s => s.easy = platforms);

            Add<RandomBG>(GameObject.Find("Background"), r => r.backgroundSprites = new[] { "BG1", "BG2", "BG3" }.Select(Asset<UnityEngine.Sprite>).ToArray());

            // Survival's pause and fail dialogs answer to its own scripts instead of the levels' ones.
            Object.DestroyImmediate(GameObject.Find("PauseManager").GetComponent<PauseButtonScript>());
            var pause = Add<EndlessPausePopUp>(GameObject.Find("DialougeBoxPause"));
            foreach (var (name, method) in new[] { ("PauseButton", "PauseButtonClicked"), ("PReplayButton", "ReplayButtonClicked"),
                ("PResumeButton", "ResumeButtonClicked"), ("PHomeButton", "HomeButtonClicked") })
                Rewire(name, pause, method);
            var fail = ModeFailDialog();
            Button("FLeaderBoard", fail.gameObject, fail, "SurvivalLeaderBoardButtonClick", 0.3f, -0.15f, 0);
        }

        /// <summary>A copy of an enemy prefab under a name and tag of its own, to be made a prefab.</summary>
        static GameObject Kind(GameObject prefab, string name, string tag)
        {
            var g = Object.Instantiate(prefab);
            g.name = name;
            g.tag = tag;
            return g;
        }

    }
}
