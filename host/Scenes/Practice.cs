using SydeVio;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Practice mode (level 41): the manager on the player, the target spawner with its balloon and
    /// flying targets, the fruit men who walk in and sink near the player unless shot in the fruit, the
    /// drifting background objects, and the fail dialog's buttons handed to PracticeModeFailPopUP.
    /// </summary>
    public static partial class Scenes
    {
        static partial void PracticeParts()
        {
            var player = GameObject.FindGameObjectWithTag("Player");
            if (player.GetComponent<Animator>() == null) Add<Animator>(player);
            Add<PracticeModeManager>(player);

            // Targets and fruit men come in 16 right of the player, just past the view's right edge.
            Vector3 p = player.transform.position;
            float start = p.x + 16;
            Add<MovingObjSpawn>(Obj("MovingObjSpawn", null, start), s =>
            {
                s.easy = new[] { Prefab("Practice/Balloon", () => Balloon(start)) };
                s.normal = new[] { Prefab("Practice/Bird", () => Flyer("Bird", start, 2)) };
                s.hard = new[] { Prefab("Practice/FastBird", () => Flyer("FastBird", start, 3.5f)) };
            });

            // Walking at 0.3 a second, one behind another, a fruit man spends the 11.7 s that it takes to
            // sink from the ground at y -0.5 to y -4 within 4 of the player, stopping half a unit before it.
            for (int i = 0; i < 5; i++)
            {
                var man = Obj("FruitMan", null, start + 3 * i, p.y);
                man.transform.rotation = Quaternion.Euler(0, 270, 0);
                Add<Animator>(man);
                Add<FruitMan>(man, f => f.MoveSpeed = 0.3f);
                Add<FruitManHealth>(man);
                Add<EnemyHealth>(man);
                Add<EnemyChestScript>(Add<BoxCollider>(Obj("Fruit", man, 0, 1.8f, 0, 0.4f)).gameObject);
            }

            // Clouds drift left to x -16 and start again from the right.
            foreach (var (name, x, y, seconds) in new[] { ("Cloud", 4.3f, 4.2f, 30f), ("Cloud1", 12.5f, 3.5f, 40f) })
            {
                var cloud = Obj(name, null, x, y, 5);
                Add<TweenPosition>(cloud, t => { t.from = cloud.transform.position; t.to = new Vector3(-16, y, 5); t.duration = seconds; });
                Add<PMTweenStatus>(cloud);
            }

            // The fail dialog's buttons, with the leaderboard buttons that UIManager pops for levels 0 and 41.
            var fail = ModeFailDialog();
            var boards = Sprite("FLeaderBoard", fail.gameObject, null, 0, -0.25f, 0).gameObject;
            Button("PracticeLeaderBoard", boards, fail, "PracticeLeaderBoardButtonClick", -0.1f);
            Button("SurvivalLeaderBoard", boards, fail, "SurvivalLeaderBoardButtonClick", 0.1f);
        }

        /// <summary>A balloon that rises as it drifts from x start to x -10 at 1.5 a second, swaying as it goes.</summary>
        static GameObject Balloon(float start)
        {
            var g = Obj("Balloon");
            Add<SphereCollider>(g);
            Add<TweenPosition>(g, t => { t.from = new Vector3(start, 1, 0); t.to = new Vector3(-10, 4, 0); t.duration = (start + 10) / 1.5f; });
            Add<TweenRotation>(g, t => { t.from = new Vector3(0, 0, -15); t.to = new Vector3(0, 0, 15); t.style = UITweener.Style.PingPong; });
            Add<BalloonHit>(g);
            return g;
        }

        /// <summary>
        /// A flying target at the spawner's height: its parent flies along its forward, which the spawn
        /// turns to -x, from x start to x -14 at the speed given, spinning about its way.
        /// </summary>
        static GameObject Flyer(string name, float start, float speed)
        {
            var g = Obj(name);
            var wings = Obj("Wings", g);
            Add<TweenPosition>(wings, t => { t.to = new Vector3(0, 0, start + 14); t.duration = (start + 14) / speed; });
            Add<TweenRotation>(wings, t => { t.to = new Vector3(0, 0, 360); t.style = UITweener.Style.Loop; });
            var body = Obj(name + "Body", wings);
            Add<SphereCollider>(body, c => c.radius = 1);
            Add<FlyingObjects>(body);
            return g;
        }
    }
}
