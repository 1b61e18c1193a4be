using System;
using SydeVio;
using UnityEngine;
using UnityStandardAssets.Effects;

namespace Host
{
    /// <summary>
    /// The enemies of levels 2 to 40: the prefabs that EnemySpawner1 loads or holds in its slots, each a
    /// blank figure of its kind, the projectiles that the throwers' clip events spawn, and the spawner.
    /// </summary>
    public static partial class Scenes
    {
        /// <summary>Where enemies spawn: right of the x 7 line, on the ground, facing -x.</summary>
        const float SpawnX = 14, GroundY = -0.5f;

        /// <summary>
        /// Each thrower throws from its own hand, beside the line of the player's arrows and of the other kinds'
        /// projectiles, so that they pass by one another; from where it stops, 10 from the player, most throws strike.
        /// </summary>
        static partial void EnemyPrefabs()
        {
            var blood = Prefab("Prefabs/Blood", () => Effect("Blood", 1));
            var explosion = Prefab("Prefabs/Explosion", () =>
            {
                var g = Effect("Explosion", 0.5f);
                Add<ExplosionPhysicsForce>(g);
                return g;
            });
            var grenade = Projectile("Grenade", "Bomb", 0.08f, blood, true, g => Add<BombDamage>(g, b => b.explosivePrefab = explosion));
            // No script of the game removes a spear; it vanishes as a star does, so that the next one can be thrown.
            var spear = Projectile("Spear", "Spear", 0.08f, blood, true, g => Add<NinjaStarDamage>(g));
            var star = Projectile("NinjaStar", "NinjaStar", 0.03f, blood, false, g => Add<NinjaStarDamage>(g));

            foreach (var (name, helmet) in new[] { ("ArcherNewWithBow", false), ("ArcherHelmet", true) })
                Prefab("Prefabs/" + name, () =>
                {
                    var (g, head, chest, legs) = Figure(name, "AIArcher", helmet, false);
                    Add<ArcherAIWalking>(g, a => { a.MaxDist = 10; a.head = head; a.chest = chest; a.legs = legs; });
                    Add<AIArcherRotation>(Obj("ArcherSpine", g, 0, 1.3f), r => { r.Smoothness = 8; r.minRotation = -10; r.maxRotation = 5; });
                    return g;
                });
            foreach (var (name, helmet) in new[] { ("BomberAI", false), ("BomberHelmet", true) })
                Prefab("Prefabs/" + name, () =>
                {
                    var (g, head, chest, legs) = Figure(name, "Bomber", helmet, false);
                    Thrower(g, "GrenadeInstantiator", 2);
                    Add<BomberAI>(g, a =>
                    {
                        a.MaxDist = 10; a.head = head; a.chest = chest; a.legs = legs;
                        a.grenadPrefab = grenade.GetComponent<Rigidbody>();
                        a.grenadeSpawner = Obj("GrenadeSpawner", g, 0.35f, 1.6f, 0.7f).transform;
                        a.grenadeSpawner.localRotation = Quaternion.Euler(78, 0, 0);
                    });
                    return g;
                });
            foreach (var (name, helmet, shield) in new[] { ("SpearManAI", false, false), ("SpearManHelmet", true, false), ("SpearShieldMan", false, true), ("SpearShieldHelmetMan", true, true) })
                Prefab("Prefabs/" + name, () =>
                {
                    var (g, head, chest, legs) = Figure(name, "SpearMan", helmet, shield);
                    Add<MeshRenderer>(Obj("FakeSpear", g, -0.28f, 1.5f));
                    // The spear shows in the hand halfway through the throwing clip and leaves it with the throw.
                    var anim = Thrower(g, "VisibleSpear", 0.5f);
                    anim.events.Add(new Animator.ClipEvent { whileBool = "IsAttacking", method = "InvisibleSpear", every = 1 });
                    anim.events.Add(new Animator.ClipEvent { whileBool = "IsAttacking", method = "GrenadeInstantiator", every = 1 });
                    Add<SpearManAI>(g, a =>
                    {
                        a.MaxDist = 10; a.head = head; a.chest = chest; a.legs = legs;
                        a.grenadPrefab = spear.GetComponent<Rigidbody>();
                        a.grenadeSpawner = Obj("SpearSpawner", g, -0.28f, 1.6f, 0.7f).transform;
                        a.grenadeSpawner.localRotation = Quaternion.Euler(78, 0, 0);
                    });
                    return g;
                });
            foreach (var (name, helmet, shield) in new[] { ("SwordManNew", false, false), ("SwordManHelmet", true, false), ("SwoardShieldMan", false, true), ("SwoardShield&HelmetMan", true, true) })
                Prefab("Prefabs/" + name, () =>
                {
                    var (g, head, chest, legs) = Figure(name, "SwordMan", helmet, shield);
                    Add<SwoardManAI>(g, a => { a.MaxDist = 10; a.head = head; a.chest = chest; a.legs = legs; });
                    return g;
                });
            Prefab("Prefabs/EnemyBoss", () =>
            {
                var (g, head, chest, legs) = Figure("EnemyBoss", "EnemyBoss", false, false, 50);
                Add<BossEnemyAI>(g, a => { a.MaxDist = 10; a.head = head; a.chest = chest; a.legs = legs; });
                return g;
            });
            foreach (var (name, helmet) in new[] { ("Ninja", false), ("NinjaHelmet", true) })
                Prefab("Prefabs/" + name, () =>
                {
                    var (g, head, chest, legs) = Figure(name, "Ninja", helmet, false);
                    Thrower(g, "StarInstantiator", 2);
                    Add<NinjaAI>(g, a =>
                    {
                        a.head = head; a.chest = chest; a.legs = legs;
                        a.ninjaStar = star.GetComponent<Rigidbody>();
                        a.starSpawner = Obj("StarSpawner", g, 0.23f, 1.85f, 0.7f).transform;
                    });
                    return g;
                });
            // The game has no script that moves these kinds: they stand where they spawn, where only an arrow in the
            // legs reaches them, as the head and chest scripts switch their colliders off. No level counts the last two.
            foreach (var (name, tag) in new[] { ("Zombie", "Zombie"), ("ZombieSpiter", "ZombieSpitter"), ("WitchMan", "WitchMan"), ("HealthMan", "Untagged"), ("ArrowMan", "Untagged") })
                Prefab("Prefabs/" + name, () => Figure(name, tag, false, false).root);
        }

        /// <summary>"EnemySpawner" with EnemySpawner1: its Inspector caps (levels 2 to 5 as many as the intro board counts), timers and prefab slots.</summary>
        static partial void EnemyParts(int level)
        {
            int caps = level <= 5 ? 2 : 1;
            Add<EnemySpawner1>(Obj("EnemySpawner", null, SpawnX, GroundY), s =>
            {
                s.maxArcherCount = s.maxSwordManCount = s.maxSpearManCount = caps;
                s.maxBomberCount = s.maxBossEnemyCount = s.maxNinjaCount = s.maxZombieCount = s.maxSpitterCount = s.maxWitchManCount = 1;
                s.archerTimer = s.bomberTimer = s.spearManTimer = s.swordManTimer = s.BossEnemyTimer = 6;
                s.NinjaTimer = s.ZombieTimer = s.SpitterTimer = s.WitchManTimer = 6;
                s.AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                s.AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                s.AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                s.AISpearMan = Resources.Load("Prefabs/SpearManAI") as GameObject;
                s.AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                s.AINinja = Resources.Load("Prefabs/Ninja") as GameObject;
                s.AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                s.AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                s.AIWitchMan = Resources.Load("Prefabs/WitchMan") as GameObject;
            });
        }

        /// <summary>
        /// A blank figure standing on its root, facing +z: tag, Animator, EnemyHealth, a body that bumps
        /// others (held in place, as the figure walks by its script, so that no explosion carries it off), and
        /// Head, Chest and Legs colliders with their hit scripts (BossHealth where bossDamage is given). A helmet
        /// covers the head and a shield the chest and legs; the AI switches on what covers.
        /// </summary>
        static (GameObject root, SphereCollider head, BoxCollider chest, BoxCollider legs) Figure(string name, string tag, bool helmet, bool shield, int bossDamage = 0)
        {
            var g = Obj(name);
            g.tag = tag;
            Add<Animator>(g);
            Add<EnemyHealth>(g);
            Add<Rigidbody>(g, b => { b.useGravity = false; b.constraints = RigidbodyConstraints.FreezePosition; });
            Add<BoxCollider>(g, c => { c.center = new Vector3(0, 1, 0); c.size = new Vector3(0.3f, 2, 0.3f); });
            var parts = new GameObject[] { Obj("Head", g, 0, 1.75f), Obj("Chest", g, 0, 1.15f), Obj("Legs", g, 0, 0.4f) };
            var head = Add<SphereCollider>(parts[0], c => c.radius = 0.2f);
            var chest = Add<BoxCollider>(parts[1], c => c.size = new Vector3(0.6f, 0.7f, 0.4f));
            var legs = Add<BoxCollider>(parts[2], c => c.size = new Vector3(0.6f, 0.8f, 0.4f));
            if (bossDamage > 0)
                foreach (var part in parts) Add<BossHealth>(part, h => h.health = bossDamage);
            else
            {
                Add<EnemyHeadScript>(parts[0]);
                Add<EnemyChestScript>(parts[1]);
                Add<ArrowStickToEnemy>(parts[2]);
            }
            if (helmet)
            {
                var cover = Add<SphereCollider>(Obj("Helmet", g, 0, 1.8f, 0.05f), c => c.radius = 0.2f);
                Add<HelmetHit>(cover.gameObject, h => h.Coll = head);
                head = cover;
            }
            if (shield)
            {
                var cover = Add<BoxCollider>(Obj("Shield", g, 0, 0.9f, 0.4f), c => c.size = new Vector3(0.1f, 1.6f, 0.4f));
                Add<ShieldHit>(cover.gameObject, s => s.Coll = new[] { chest, legs });
                legs.enabled = false;
                chest = legs = cover;
            }
            return (g, head, chest, legs);
        }

        /// <summary>The Animator's clip event of a thrower: method, every so many seconds while it attacks.</summary>
        static Animator Thrower(GameObject g, string method, float every)
        {
            var anim = g.GetComponent<Animator>();
            anim.events.Add(new Animator.ClipEvent { whileBool = "IsAttacking", method = method, every = every });
            return anim;
        }

        /// <summary>A thrown projectile: tag, body, collider, mesh, and PlayerHealth that hurts the player with it.</summary>
        static GameObject Projectile(string name, string tag, float radius, GameObject blood, bool gravity, Action<GameObject> onHit) => Prefab("Prefabs/" + name, () =>
        {
            var g = Obj(name);
            g.tag = tag;
            Add<Rigidbody>(g, b => b.useGravity = gravity);
            Add<SphereCollider>(g, c => c.radius = radius);
            Add<MeshRenderer>(g);
            Add<AudioSource>(g);
            Add<PlayerHealth>(g, p => { p.HitAudio = Asset<AudioClip>("hit"); p.bloodEffect = blood; });
            onHit(g);
            return g;
        });

        /// <summary>A particle effect that scales its systems and is gone after 2 s.</summary>
        static GameObject Effect(string name, float multiplier)
        {
            var g = Obj(name);
            Add<ParticleSystem>(g);
            Add<ParticleSystemMultiplier>(g, m => m.multiplier = multiplier);
            return g;
        }
    }
}
