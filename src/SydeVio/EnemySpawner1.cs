/*
 * Spawns enemies at this object's position on timed schedules chosen by Globals.currentLevel and
 * Globals.WaveNum. Start runs at most one matching branch, which may overwrite slot caps, repeat
 * periods and prefabs, then starts a repeating Invoke for each slot it uses, each with its own
 * first delay in seconds. Each slot method (Archer, Bomber and the rest) instantiates its slot's
 * prefab, counts it, and once the count reaches the slot's cap cancels its own repeat and
 * recomputes the static levelComplete from whether any Invoke is still pending on this component.
 * A slot name fixes only which fields are used, not which enemy appears, since branches often load
 * another kind's prefab into a slot.
 */
using UnityEngine;

namespace SydeVio
{
    /// <summary>
    /// Every spawn reads transform.position when it happens, so moving this object between spawns
    /// moves the later ones; all enemies of a wave otherwise appear at one point, and slots due at
    /// the same second overlap there.
    /// </summary>
    public class EnemySpawner1 : MonoBehaviour
    {
        /// <summary>
        /// Cap for the Archer slot. Public, so its value comes from the component unless the
        /// running branch of Start overwrites it; the WaveNum 0 branches and the level 2 to 5
        /// branches never do. The slot method compares after spawning, so any cap of 1 or less
        /// yields exactly one Archer once the slot is started.
        /// </summary>
        public int maxArcherCount;
        /// <summary>
        /// Bomber slot cap, kept like maxArcherCount. Branches often load another enemy's prefab
        /// into AIBomber, so this counts whatever that prefab is.
        /// </summary>
        public int maxBomberCount;
        public int maxSwordManCount;
        /// <summary>
        /// SpearMan slot cap. Many branches start SpearMan with archerTimer or swordManTimer as its
        /// period, so with a cap above 1 the gap between its spawns comes from one of those fields.
        /// </summary>
        public int maxSpearManCount;
        /// <summary>
        /// Cap for the BossEnemy slot, whose prefab changes more from branch to branch than any
        /// other slot's.
        /// </summary>
        public int maxBossEnemyCount;

        /// <summary>
        /// Caps for the Ninja, Zombie, Spitter and WitchEnemy slots; only branches for level 26 and
        /// above start these slots, so earlier levels never read them.
        /// </summary>
        public int maxNinjaCount;
        public int maxZombieCount;
        public int maxSpitterCount;
        public int maxWitchManCount;

        /// <summary>
        /// Private, so no component value reaches it: it is 0 unless the running branch sets it.
        /// Because the cap is checked after the spawn, a branch that schedules HealthMan without
        /// setting it still gets one HealthMan, as in level 19 wave 1 and the WaveNum 0 branches
        /// from level 27 up.
        /// </summary>
        private int maxHealthManCount;

        /// <summary>
        /// Same rule as maxHealthManCount: private, 0 unless a branch sets it, so an unset cap
        /// still lets one ArrowMan spawn before the slot cancels itself.
        /// </summary>
        private int maxArrowManCount;

        /// <summary>
        /// Repeat period in seconds for Archer, passed by value to InvokeRepeating, so changing it
        /// after Start has no effect on a running schedule. Many branches also pass archerTimer as
        /// SpearMan's period, so editing it in such a branch changes both slots.
        /// </summary>
        public float archerTimer;
        /// <summary>
        /// Bomber period; level 12 also passes it as BossEnemy's period in wave 0 and as Archer's
        /// in wave 1.
        /// </summary>
        public float bomberTimer;
        public float spearManTimer;
        public float swordManTimer;
        /// <summary>
        /// BossEnemy period; level 14 wave 1 passes spearManTimer in its place.
        /// </summary>
        public float BossEnemyTimer;

        /// <summary>
        /// Periods for the later slots; a branch that leaves one unset runs that slot on the
        /// component value.
        /// </summary>
        public float NinjaTimer;
        public float ZombieTimer;
        public float SpitterTimer;
        public float WitchManTimer;

        /// <summary>
        /// Private, so 0 unless a branch sets it. With a cap of 1 the first spawn cancels the slot,
        /// so the period is never reached; it only matters in branches that give HealthMan a cap of
        /// 2 or more.
        /// </summary>
        private float HealthManTimer;
        /// <summary>
        /// Private like HealthManTimer; level 10 wave 1, for instance, passes it unset, and its cap
        /// of 1 ends ArrowMan after the first spawn.
        /// </summary>
        private float ArrowManTimer;

        /// <summary>
        /// One prefab per slot. Public, so the component supplies defaults; branches replace some
        /// with Resources.Load on Prefabs/ paths. Resources.Load returns null when no asset exists
        /// at the path under a Resources folder, and the as-cast gives null for an asset that is
        /// not a GameObject, so a wrong path leaves the slot with nothing to instantiate.
        /// </summary>
        public GameObject AIArcher;
        public GameObject AIBomber;
        public GameObject AISwordMan;
        public GameObject AISpearMan;
        public GameObject AIEnemyBoss;
        /// <summary>
        /// Ninja, Zombie and Spitter prefabs; branches that start these slots without loading them
        /// spawn the component's prefabs, as level 26 wave 0 does for Ninja and Zombie.
        /// </summary>
        public GameObject AINinja;
        public GameObject AIZombie;
        public GameObject AISpitter;
        /// <summary>
        /// Nothing in this class assigns AIWitchMan, so WitchEnemy spawns whatever prefab the
        /// component holds.
        /// </summary>
        public GameObject AIWitchMan;

        /// <summary>
        /// Private, so only Start fills these two; every branch that starts HealthMan or ArrowMan
        /// loads a prefab into the matching field first.
        /// </summary>
        private GameObject AIHealthMan;
        private GameObject AIArrowMan;
        
        /// <summary>
        /// Per-instance spawn counters, starting at 0 and only ever incremented by their slot
        /// methods; Start runs once per instance, so a new spawner starts a wave from zero.
        /// </summary>
        int ArcherCount = 0;
        int BomberCount = 0;
        int SpearManCount = 0;
        int SwordManCount = 0;
        int BossEnemyCount = 0;

        int NinjaCount = 0;
        int ZombieCount = 0;
        int SpitterCount = 0;

        /// <summary>
        /// Counters for HealthMan, ArrowMan and WitchEnemy, compared against their caps after each
        /// spawn.
        /// </summary>
        int HealthManCount = 0;
        int ArrowManCount = 0;
        int WitchManCount = 0;

        /// <summary>
        /// Static, so every EnemySpawner1 and every reader share one value, and it keeps that value
        /// across scene loads. Every spawn method sets it when its own type reaches its cap, to
        /// whether nothing else of this spawner is still scheduled, so it turns true when the last
        /// type finishes.
        /// </summary>
        public static bool levelComplete;


        /* call the method archer and bomber after some seconds */
        void Start()
        {
            // Cleared before any slot starts because the static value may still be true from an
            // earlier spawner; a second spawner's Start also clears it. If no branch below
            // matches, as for level 1, levels above 40 or levels 6 to 20 with WaveNum 2, nothing
            // is scheduled and it stays false.
            levelComplete = false;
            // Branches are separate if tests, but no branch body changes currentLevel or WaveNum
            // and no two tests match the same pair, so at most one runs. Level 6 wave 1: SwordMan
            // spawns at 9 and 16 s, SpearMan at 13 and 18 s, Bomber once at 0 s, BossEnemy once at
            // 15 s. Archer keeps the component's cap and period, so the wave ends at 18 s only if
            // Archer finishes first.
            if (Globals.currentLevel == 6 && Globals.WaveNum == 1)
            {
                maxBomberCount = 1;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 1;

                spearManTimer = 5f;
                swordManTimer = 7f;

                // GameObject.Find only finds active objects, so an inactive object named tower
                // stays in the scene.
                Destroy(GameObject.Find("tower"));
                // Only the Bomber and BossEnemy slots change prefab here; the other slots spawn
                // the component's prefabs.
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("BossEnemy", 15, BossEnemyTimer);

            }
            // Level 7 wave 1. Only SwordMan's cap and period are set: it spawns at 13 and 18 s.
            // Bomber, Archer, SpearMan and BossEnemy run on the component's caps and timers, and
            // BossEnemy spawns the ArrowMan prefab loaded below.
            if (Globals.currentLevel == 7 && Globals.WaveNum == 1)
            {
                maxSwordManCount = 2;

                swordManTimer = 5f;

                AIEnemyBoss = Resources.Load("Prefabs/ArrowMan") as GameObject;

                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);
                InvokeRepeating("BossEnemy", 10, BossEnemyTimer);

            }
            // Level 8 wave 1. Traced: Archer (ArcherNewWithBow) once at 0 s; SwordMan at 5 and 11
            // s; BossEnemy (HealthMan prefab) once at 19 s; SpearMan, cap 3 every 8 s, at 17, 25
            // and 33 s. Bomber spawns ArrowMan here on the component's cap and period, so the 33 s
            // SpearMan ends the wave unless Bomber runs later.
            if (Globals.currentLevel == 8 && Globals.WaveNum == 1)
            {
                maxArcherCount = 1;
                maxSwordManCount = 2;
                maxSpearManCount = 3;
                maxBossEnemyCount = 1;

                swordManTimer = 6f;
                spearManTimer = 8f;

                AIBomber = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;

                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 17, spearManTimer);
                InvokeRepeating("BossEnemy", 19, BossEnemyTimer);

            }
            // Level 9 wave 1. Bomber spawns once at 0 s, so its 1 s period is never used. SwordMan
            // (cap 3, every 6 s) spawns at 9, 15 and 21 s, SpearMan (cap 2, every 8 s) at 13 and
            // 21 s. Archer spawns the ArrowMan prefab and BossEnemy the HealthMan prefab, both on
            // component caps and periods.
            if (Globals.currentLevel == 9 && Globals.WaveNum == 1)
            {
                maxBomberCount = 1;
                maxSpearManCount = 2;
                maxSwordManCount = 3;

                bomberTimer = 1f;
                swordManTimer = 6f;
                spearManTimer = 8f;

                AIArcher = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("BossEnemy", 7, BossEnemyTimer);

            }
            if (Globals.currentLevel == 10 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 1;
                maxBossEnemyCount = 1;
                maxHealthManCount = 1;
                maxArrowManCount = 1;

                archerTimer = 8f;
                bomberTimer = 1f;
                swordManTimer = 1f;
                spearManTimer = 1f;
                BossEnemyTimer = 1f;

                // These loads are the only source of prefabs for the two private slots in this
                // wave; without them HealthMan and ArrowMan would instantiate null.
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;

                // Every type here has cap 1 except Archer, so the 1 s timers never repeat.
                // BossEnemy spawns at 0 s, SwordMan at 5, SpearMan at 9, HealthMan at 11, ArrowMan
                // at 15 and Bomber at 17, while Archer spawns at 13 and 21 s. The Archer spawn at
                // 21 s, the last, sets levelComplete.
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);
                InvokeRepeating("Bomber", 17, bomberTimer);
                InvokeRepeating("Archer", 13, archerTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);
                InvokeRepeating("BossEnemy", 0, BossEnemyTimer);

            }
            // Level 11 wave 1. Traced: SpearMan at 0 and 8 s, HealthMan once at 5 s, Bomber once
            // at 9 s, SwordMan (SwordManNew) at 13 and 19 s. Archer and BossEnemy are not started,
            // so their caps never matter, and SwordMan's second spawn at 19 s is the call that
            // sets levelComplete.
            if (Globals.currentLevel == 11 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 1;
                maxBomberCount = 1;
                maxSpearManCount = 2;
                maxSwordManCount = 2;

                swordManTimer = 6f;
                spearManTimer = 8f;

                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("HealthMan", 5, HealthManTimer);
                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            // Level 12 wave 1. Traced: SwordMan once at 0 s, Bomber at 5 and 11 s (cap 2, every 6
            // s), SpearMan once at 9 s, HealthMan once at 11 s, and Archer, holding the
            // SwordManNew prefab, once at 13 s; that last spawn sets levelComplete.
            if (Globals.currentLevel == 12 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 1;
                maxArcherCount = 1;
                maxBomberCount = 2;
                maxSpearManCount = 1;
                maxSwordManCount = 1;

                bomberTimer = 6f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/SwordManNew") as GameObject;

                InvokeRepeating("HealthMan", 11, HealthManTimer);
                // Archer is passed bomberTimer as its period, but with a cap of 1 it cancels after
                // the first spawn, so no period is ever used.
                InvokeRepeating("Archer", 13, bomberTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);

            }
            // Level 13 wave 1. Traced: SpearMan at 0 and 8 s, Bomber once at 5 s, HealthMan once
            // at 9 s, SwordMan (SwordManNew, cap 3, every 6 s) at 13, 19 and 25 s; the 25 s spawn
            // ends the wave.
            if (Globals.currentLevel == 13 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 1;
                maxBomberCount = 1;
                maxSpearManCount = 2;
                maxSwordManCount = 3;

                swordManTimer = 6f;
                spearManTimer = 8f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;

                InvokeRepeating("HealthMan", 9, HealthManTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            // Level 14 wave 1. Every started slot has cap 1, so each spawns once at its delay:
            // BossEnemy (SwordManNew) at 0 s, Bomber 5, SwordMan (SwordManHelmet) 9, SpearMan 13
            // and Archer 17 s, the last. No period, including the spearManTimer passed for
            // BossEnemy, is ever used.
            if (Globals.currentLevel == 14 && Globals.WaveNum == 1)
            {
                maxBomberCount = 1;
                maxArcherCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 1;
                maxBossEnemyCount = 1;

                AISwordMan = Resources.Load("Prefabs/SwordManHelmet") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/SwordManNew") as GameObject;

                InvokeRepeating("Archer", 17, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("BossEnemy", 0, spearManTimer);

            }
            if (Globals.currentLevel == 15 && Globals.WaveNum == 1)
            {
                maxArcherCount = 1;
                maxBomberCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 1;

                AIBomber = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;

                // One of each, all with cap 1. Bomber spawns SwoardShieldMan at 0 s, Archer spawns
                // at 5, SwordMan (SwordManNew) at 9 and SpearMan (SpearManHelmet) at 13. The
                // SpearMan spawn at 13 s, the last, sets levelComplete.
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);

            }
            // Level 16 wave 1. Traced: SwordMan (SwoardShield&HelmetMan) once at 0 s, SpearMan
            // (SpearShieldMan, every 6 s) at 5 and 11 s, HealthMan once at 9 s, BossEnemy once at
            // 13 s and Archer (ArcherHelmet) once at 17 s, which ends the wave. AIEnemyBoss is not
            // loaded here, so BossEnemy spawns the prefab the field already holds.
            if (Globals.currentLevel == 16 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 1;
                maxArcherCount = 1;
                maxSpearManCount = 2;
                maxSwordManCount = 1;
                maxBossEnemyCount = 1;

                spearManTimer = 6f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;

                InvokeRepeating("HealthMan", 9, HealthManTimer);
                InvokeRepeating("Archer", 17, archerTimer);
                InvokeRepeating("SpearMan", 5, spearManTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);

            }
            // Level 17 wave 1. Traced: Bomber, holding SwordManNew, at 0, 6 and 12 s; SwordMan at
            // 5 and 12 s; BossEnemy once at 7 s; HealthMan once at 9 s; Archer (ArcherHelmet,
            // every 8 s) at 13 and 21 s. The 21 s Archer is the last spawn and sets levelComplete.
            if (Globals.currentLevel == 17 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 1;
                maxBomberCount = 3;
                maxArcherCount = 2;
                maxSwordManCount = 2;
                maxBossEnemyCount = 1;

                bomberTimer = 6f;
                archerTimer = 8f;
                swordManTimer = 7f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/SwordManNew") as GameObject;

                InvokeRepeating("HealthMan", 9, HealthManTimer);
                InvokeRepeating("Archer", 13, archerTimer);
                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("BossEnemy", 7, BossEnemyTimer);

            }
            // Level 18 wave 1. Traced: SwordMan 0 s, Bomber 5, ArrowMan 7, SpearMan 9 and
            // HealthMan 11, each once; Archer at 13 and 21 s; BossEnemy (cap 2, every 6 s) at 17
            // and 23 s, and the 23 s BossEnemy ends the wave. AIEnemyBoss keeps the prefab already
            // in the field.
            if (Globals.currentLevel == 18 && Globals.WaveNum == 1)
            {
                maxArrowManCount = 1;
                maxHealthManCount = 1;
                maxBomberCount = 1;
                maxArcherCount = 2;
                maxSpearManCount = 1;
                maxSwordManCount = 1;
                maxBossEnemyCount = 2;

                archerTimer = 8f;
                BossEnemyTimer = 6f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManAI") as GameObject;

                InvokeRepeating("Archer", 13, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);

            }
            // Level 19 wave 1. The private HealthMan and ArrowMan caps are not set, so they stay 0
            // and each slot spawns once, at 7 and 11 s. Bomber spawns once at 0, Archer at 5,
            // SpearMan at 13; SwordMan at 9 and 15 s; BossEnemy (every 8 s) at 17 and 25 s, which
            // ends the wave.
            if (Globals.currentLevel == 19 && Globals.WaveNum == 1)
            {
                maxArcherCount = 1;
                maxBomberCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 2;
                maxBossEnemyCount = 2;

                swordManTimer = 6f;
                BossEnemyTimer = 8f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;

                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 0, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("HealthMan", 7, HealthManTimer);
                InvokeRepeating("ArrowMan", 11, ArrowManTimer);

            }
            // Level 20 wave 1. Traced: Archer 0, Bomber 5 and SwordMan 9 s, once each; ArrowMan at
            // 7 and 17 s and HealthMan at 11 and 21 s (10 s apart); BossEnemy at 17 and 32 s.
            // SpearMan, holding the Zombie prefab with cap 3, starts at 13 s but repeats at
            // swordManTimer, which this branch leaves at the component value, so its end time
            // depends on that value.
            if (Globals.currentLevel == 20 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 2;
                maxArrowManCount = 2;
                maxBomberCount = 1;
                maxArcherCount = 1;
                maxSwordManCount = 1;
                maxSpearManCount = 3;
                maxBossEnemyCount = 2;

                spearManTimer = 6f;

                BossEnemyTimer = 15f;
                ArrowManTimer = 10f;
                HealthManTimer = 10f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISpearMan = Resources.Load("Prefabs/Zombie") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);

            }
            // Level 21 wave 1. Traced: Archer 0, Bomber 5 and HealthMan 9 s, once each; SwordMan
            // at 13, 19 and 25 s; SpearMan, holding Zombie, repeats at swordManTimer's 6 s and
            // spawns at 17, 23 and 29 s, ending the wave. Archer and Bomber keep component prefabs
            // only where no load below replaces them.
            if (Globals.currentLevel == 21 && Globals.WaveNum == 1)
            {
                maxHealthManCount = 1;
                maxBomberCount = 1;
                maxArcherCount = 1;
                maxSwordManCount = 3;
                maxSpearManCount = 3;

                swordManTimer = 6f;
                spearManTimer = 8f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISpearMan = Resources.Load("Prefabs/Zombie") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 17, swordManTimer);
                InvokeRepeating("HealthMan", 9, HealthManTimer);

            }
            // Level 21 wave 2. Traced: Bomber (cap 3, every 9 s) at 0, 9 and 18 s; SwordMan,
            // holding SpearManHelmet, at 5 s; ArrowMan 7, Archer 9, HealthMan 11 and BossEnemy
            // (Ninja) 17 s, each once. SpearMan (SpearShieldMan, cap 2) starts at 13 s and repeats
            // at the component's swordManTimer, so its second spawn time depends on that value.
            if (Globals.currentLevel == 21 && Globals.WaveNum == 2)
            {
                maxHealthManCount = 1;
                maxArrowManCount = 1;
                maxBomberCount = 3;
                maxArcherCount = 1;
                maxSpearManCount = 2;
                maxBossEnemyCount = 1;
                maxSwordManCount = 1;

                bomberTimer = 9f;
                spearManTimer = 5f;


                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/Ninja") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;

                InvokeRepeating("Archer", 9, archerTimer);
                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);

            }
            // Level 22 wave 1. All five slots have cap 1: Archer (ZombieSpiter) at 0 s, Bomber 5,
            // SwordMan (SwordManNew) 9, BossEnemy (SwordManHelmet) 13 and SpearMan
            // (SpearManHelmet) 17 s, the last. Bomber spawns whatever AIBomber already holds.
            if (Globals.currentLevel == 22 && Globals.WaveNum == 1)
            {
                maxArcherCount = 1;
                maxBomberCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 1;
                maxBossEnemyCount = 1;

                AIArcher = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/SwordManHelmet") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);

            }
            // Level 22 wave 2. Traced: SwordMan 0, ArrowMan 3, SpearMan 9 and HealthMan 11 s, once
            // each; Bomber (Zombie) at 5 and 11 s; Archer (ArcherHelmet, every 6 s) at 13 and 19
            // s, which ends the wave.
            if (Globals.currentLevel == 22 && Globals.WaveNum == 2)
            {
                maxArrowManCount = 1;
                maxHealthManCount = 1;
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSpearManCount = 1;
                maxSwordManCount = 1;

                archerTimer = 6f;
                bomberTimer = 8f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIBomber = Resources.Load("Prefabs/Zombie") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManHelmet") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;

                InvokeRepeating("Archer", 13, archerTimer);
                // Bomber repeats at archerTimer's 6 s here, while the 8 s bomberTimer goes to
                // SpearMan, whose cap of 1 never reaches a repeat; changing archerTimer in this
                // branch moves both Archer and Bomber.
                InvokeRepeating("Bomber", 5, archerTimer);
                InvokeRepeating("SpearMan", 9, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 3, ArrowManTimer);

            }
            // Level 23 wave 1. Each slot has cap 1: Archer, holding the Ninja prefab, at 0 s,
            // SpearMan 5, SwordMan 9 and ArrowMan 13 s, and that ArrowMan spawn sets
            // levelComplete.
            if (Globals.currentLevel == 23 && Globals.WaveNum == 1)
            {
                maxArrowManCount = 1;
                maxArcherCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 1;

                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/Ninja") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SpearMan", 5, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("ArrowMan", 13, ArrowManTimer);

            }
            // Level 23 wave 2. Traced: Archer at 0 and ArrowMan at 7 s, once each; Bomber
            // (ZombieSpiter) at 5 and 10 s; SwordMan at 9 and 16 s; HealthMan at 11 and 22 s.
            // SpearMan (Zombie, cap 2) starts at 13 s and repeats at archerTimer, which this
            // branch leaves at the component value.
            if (Globals.currentLevel == 23 && Globals.WaveNum == 2)
            {
                maxArrowManCount = 1;
                maxHealthManCount = 2;
                maxArcherCount = 1;
                maxBomberCount = 2;
                maxSpearManCount = 2;
                maxSwordManCount = 2;

                bomberTimer = 5f;
                spearManTimer = 9f;
                swordManTimer = 7f;
                HealthManTimer = 11f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/Zombie") as GameObject;
                AIBomber = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);

            }
            // Level 24 wave 1. Archer (Ninja) spawns at 0 and 5 s; SpearMan, repeating at
            // archerTimer's 5 s, at 5 and 10 s; SwordMan once at 9 s. Two slots fire at 5 s, and
            // the 10 s SpearMan spawn ends the wave. Bomber and BossEnemy are not started.
            if (Globals.currentLevel == 24 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxSwordManCount = 1;
                maxSpearManCount = 2;

                archerTimer = 5f;
                spearManTimer = 9f;

                AIArcher = Resources.Load("Prefabs/Ninja") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SpearMan", 5, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);

            }
            // Level 24 wave 2. Traced: Archer 0, Bomber 5, ArrowMan 7 and SpearMan 17 s, once
            // each; SwordMan at 9 and 14 s; HealthMan (every 13 s) at 11 and 24 s; BossEnemy,
            // holding Zombie, at 13, 22 and 31 s, the last spawn of the wave.
            if (Globals.currentLevel == 24 && Globals.WaveNum == 2)
            {
                maxHealthManCount = 2;
                maxArrowManCount = 1;
                maxBomberCount = 1;
                maxArcherCount = 1;
                maxSpearManCount = 1;
                maxSwordManCount = 2;
                maxBossEnemyCount = 3;

                swordManTimer = 5f;
                BossEnemyTimer = 9f;
                HealthManTimer = 13f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/Zombie") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManHelmet") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);

            }
            // Level 25 wave 1. Traced: Archer (Zombie) at 0, 5 and 10 s; BossEnemy (EnemyBoss) at
            // 5 and 14 s; ArrowMan at 7 and 24 s; SpearMan 9, SwordMan 13 and Bomber
            // (ZombieSpiter) 17 s, once each; HealthMan at 15 and 28 s, the last spawn, which sets
            // levelComplete.
            if (Globals.currentLevel == 25 && Globals.WaveNum == 1)
            {
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxArcherCount = 3;
                maxBomberCount = 1;
                maxSwordManCount = 1;
                maxSpearManCount = 1;
                maxBossEnemyCount = 2;

                archerTimer = 5f;
                BossEnemyTimer = 9f;
                HealthManTimer = 13f;
                ArrowManTimer = 17f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIArcher = Resources.Load("Prefabs/Zombie") as GameObject;
                AIBomber = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 17, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 5, BossEnemyTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);

            }
            // Level 25 wave 2. Traced: Archer 0, Bomber 5 and SwordMan 13 s, once each; HealthMan
            // at 7 and 17 s; ArrowMan at 11 and 21 s; BossEnemy at 17, 26 and 35 s. SpearMan
            // (Zombie, cap 3) starts at 9 s and repeats at archerTimer, left at the component
            // value here, so it may outlast the 35 s BossEnemy.
            if (Globals.currentLevel == 25 && Globals.WaveNum == 2)
            {
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxArcherCount = 1;
                maxBomberCount = 1;
                maxSwordManCount = 1;
                maxSpearManCount = 3;
                maxBossEnemyCount = 3;

                spearManTimer = 5f;
                BossEnemyTimer = 9f;
                HealthManTimer = 10f;
                ArrowManTimer = 10f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/Zombie") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("HealthMan", 7, HealthManTimer);
                InvokeRepeating("ArrowMan", 11, ArrowManTimer);

            }
            // Level 26 wave 1, which sets the Ninja, Zombie and Spitter caps. Traced: Archer at 0
            // and 8 s, Bomber at 5 and 15 s, SpearMan at 9 and 17 s, then SwordMan 13, HealthMan
            // 15, ArrowMan 17, Zombie 19 and Ninja 27 s once each, and Spitter at 23 and 37 s, the
            // last. Archer and Bomber keep the prefabs already in their fields.
            if (Globals.currentLevel == 26 && Globals.WaveNum == 1)
            {
                maxArrowManCount = 1;
                maxHealthManCount = 1;
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 1;
                maxSpearManCount = 2;
                maxNinjaCount = 1;
                maxSpitterCount = 2;
                maxZombieCount = 1;

                archerTimer = 8f;
                bomberTimer = 10f;
                spearManTimer = 12f;
                SpitterTimer = 14f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManAI") as GameObject;
                AINinja = Resources.Load("Prefabs/Ninja") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 17, ArrowManTimer);
                InvokeRepeating("Ninja", 27, NinjaTimer);
                InvokeRepeating("Zombie", 19, ZombieTimer);
                InvokeRepeating("Spitter", 23, SpitterTimer);

            }
            // Level 26 wave 2. Traced: Archer 0 and 8, Bomber 5, SpearMan 9 and 17, SwordMan 13
            // and 25, HealthMan 17, ArrowMan 21 and 31, Ninja 25, Zombie 29 and 43, Spitter 33 and
            // 49 s. AINinja is not loaded here, so Ninja uses the field's existing prefab; the 49
            // s Spitter ends the wave.
            if (Globals.currentLevel == 26 && Globals.WaveNum == 2)
            {
                maxArrowManCount = 2;
                maxHealthManCount = 1;
                maxArcherCount = 2;
                maxBomberCount = 1;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxNinjaCount = 1;
                maxZombieCount = 2;
                maxSpitterCount = 2;

                archerTimer = 8f;
                swordManTimer = 12f;
                spearManTimer = 6f;
                ZombieTimer = 14f;
                SpitterTimer = 16f;
                ArrowManTimer = 10f;

                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("HealthMan", 17, HealthManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);
                InvokeRepeating("Ninja", 25, NinjaTimer);
                InvokeRepeating("Zombie", 29, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);

            }
            // Level 27 wave 1. Traced: Archer 0 and 8, Bomber 5 and 15, SpearMan 9 and 17,
            // SwordMan 13, HealthMan 17, ArrowMan 21, Zombie 25, Spitter 29 and 43, and Ninja
            // (NinjaHelmet, every 16 s) 33 and 49 s; the second Ninja at 49 s sets levelComplete.
            if (Globals.currentLevel == 27 && Globals.WaveNum == 1)
            {
                maxArrowManCount = 1;
                maxHealthManCount = 1;
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 1;
                maxSpearManCount = 2;
                maxNinjaCount = 2;
                maxSpitterCount = 2;
                maxZombieCount = 1;

                archerTimer = 8f;
                bomberTimer = 10f;
                spearManTimer = 12f;
                SpitterTimer = 14f;
                NinjaTimer = 16f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("HealthMan", 17, HealthManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);

            }
            // Level 27 wave 2. Traced: Archer 0 and 8, Bomber 5 and 23, SpearMan 9 and 17,
            // SwordMan 13 and 25, HealthMan 17, ArrowMan 21 and 31, Ninja 25 and 31, Zombie 29 and
            // 45, Spitter 33 s. The second Zombie at 45 s is the last spawn; ArrowMan and Ninja
            // both fire at 31 s.
            if (Globals.currentLevel == 27 && Globals.WaveNum == 2)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 1;
                maxArrowManCount = 2;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                ArrowManTimer = 10f;

                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("HealthMan", 17, HealthManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);
                InvokeRepeating("Ninja", 25, NinjaTimer);
                InvokeRepeating("Zombie", 29, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);

            }
            // Level 28 wave 1. Traced: Archer 0 and 8, Bomber 5 and 15, SpearMan 9 and 17,
            // SwordMan 13 and 31, HealthMan 17, ArrowMan 21, Ninja 25 and 41, Zombie 29 and 49,
            // Spitter 33 and 47 s; the 49 s Zombie ends the wave.
            if (Globals.currentLevel == 28 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 1;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                NinjaTimer = 16f;
                ZombieTimer = 20f;
                SpitterTimer = 14f;

                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AINinja = Resources.Load("Prefabs/Ninja") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("HealthMan", 17, HealthManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);
                InvokeRepeating("Ninja", 25, NinjaTimer);
                InvokeRepeating("Zombie", 29, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);

            }
            // Level 28 wave 2. Traced: Archer 0, 8 and 16; Bomber 5 and 23; SpearMan 9, 17 and 25;
            // SwordMan 13 and 25; HealthMan 17; Ninja 21 and 27; Zombie 25 and 41; ArrowMan 33 and
            // 43 s. Spitter (cap 2) starts at 29 s with SpitterTimer left at the component value,
            // so the wave's end depends on it and on the 43 s ArrowMan.
            if (Globals.currentLevel == 28 && Globals.WaveNum == 2)
            {
                maxArcherCount = 3;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                ArrowManTimer = 10f;

                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AINinja = Resources.Load("Prefabs/Ninja") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("HealthMan", 17, HealthManTimer);
                InvokeRepeating("ArrowMan", 33, ArrowManTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);

            }
            // Level 29 wave 1. Traced: Archer 0 and 8; Bomber 5 and 15; SpearMan 9, 17 and 25;
            // SwordMan 13, 31 and 49; Zombie 17; Spitter 21; BossEnemy 23 and 43; HealthMan 25;
            // ArrowMan 29; Ninja 33 and 49 s. SwordMan and Ninja both end at 49 s: the first of
            // the two still sees the other pending, so whichever runs second sets levelComplete.
            if (Globals.currentLevel == 29 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 3;
                maxSpearManCount = 3;
                maxBossEnemyCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 1;
                maxSpitterCount = 1;
                maxArrowManCount = 1;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                SpitterTimer = 14f;

                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 23, BossEnemyTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 17, ZombieTimer);
                InvokeRepeating("Spitter", 21, SpitterTimer);
                InvokeRepeating("HealthMan", 25, HealthManTimer);
                InvokeRepeating("ArrowMan", 29, ArrowManTimer);

            }
            // Level 29 wave 2. Traced: Archer 0, 8, 16; Bomber 5, 23, 41; SpearMan 9, 17; SwordMan
            // 13, 25; Ninja 17, 23; ArrowMan 21, 31; BossEnemy 23, 43, 63; Zombie 25, 41;
            // HealthMan 29; Spitter 33 s. The third BossEnemy at 63 s ends the wave, and it spawns
            // the field's existing prefab since this branch loads none for it.
            if (Globals.currentLevel == 29 && Globals.WaveNum == 2)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 1;
                maxArrowManCount = 2;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                BossEnemyTimer = 20f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                ArrowManTimer = 10f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 23, BossEnemyTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);
                InvokeRepeating("HealthMan", 29, HealthManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);

            }
            // Level 30 wave 1. Traced: Archer 0 and 8; Bomber 5 and 15; SpearMan 9, 17 and 25;
            // SwordMan 13, 31 and 49; ArrowMan 15; BossEnemy 17, 37 and 57; Spitter 25; HealthMan
            // 29; Ninja 33 and 49 s. Zombie (cap 2) starts at 21 s on the component's ZombieTimer,
            // so the end is 57 s at the earliest.
            if (Globals.currentLevel == 30 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 3;
                maxSpearManCount = 3;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 1;
                maxArrowManCount = 1;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                SpitterTimer = 14f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);
                InvokeRepeating("Spitter", 25, SpitterTimer);
                InvokeRepeating("HealthMan", 29, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);

            }
            // Level 30 wave 2. Traced: Archer 0, 8, 16; Bomber 5, 23, 41; SpearMan 9, 17; SwordMan
            // 13, 25; HealthMan 15; Ninja 17, 23; ArrowMan 19, 29; BossEnemy 21, 41, 61; Zombie
            // 25, 41, 57; Spitter 29, 51 s. The third BossEnemy at 61 s ends the wave.
            if (Globals.currentLevel == 30 && Globals.WaveNum == 2)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 3;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                BossEnemyTimer = 20f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                SpitterTimer = 22f;
                ArrowManTimer = 10f;

                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 21, BossEnemyTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);

            }
            // Level 31 wave 1, with WitchEnemy among the started slots. Traced: Archer 0 and 8;
            // Bomber 5; SpearMan 9 and 17; HealthMan 11; SwordMan 13 and 37; ArrowMan 15; Spitter
            // (every 4 s) 17 and 21; BossEnemy 21; WitchEnemy 27 and 59; Ninja 33 and 49 s. Zombie
            // (cap 2) starts at 25 s on the component's ZombieTimer.
            if (Globals.currentLevel == 31 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 1;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 1;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxWitchManCount = 2;
                maxArrowManCount = 1;
                maxHealthManCount = 1;

                archerTimer = 8f;
                bomberTimer = 12f;
                swordManTimer = 24f;
                spearManTimer = 28f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                SpitterTimer = 4f;
                WitchManTimer = 32f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 21, BossEnemyTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 17, SpitterTimer);
                InvokeRepeating("WitchEnemy", 27, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);

            }
            // Level 31 wave 2. Bomber, cap 3 every 40 s, spawns at 5, 45 and 85 s, after every
            // other slot: Zombie ends at 57, Spitter at 61, WitchEnemy at 53 and ArrowMan at 47 s.
            // So the 85 s Bomber sets levelComplete. At 21 s four slots fire together: SwordMan,
            // SpearMan, BossEnemy and Ninja.
            if (Globals.currentLevel == 31 && Globals.WaveNum == 2)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 1;
                maxNinjaCount = 2;
                maxZombieCount = 3;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 1;
                maxWitchManCount = 2;

                archerTimer = 8f;
                bomberTimer = 40f;
                swordManTimer = 12f;
                spearManTimer = 36f;
                BossEnemyTimer = 20f;
                NinjaTimer = 4f;
                ZombieTimer = 16f;
                SpitterTimer = 28f;
                ArrowManTimer = 32f;
                WitchManTimer = 24f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 21, BossEnemyTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);
                InvokeRepeating("WitchEnemy", 29, WitchManTimer);
                InvokeRepeating("HealthMan", 7, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);

            }
            // Level 32 wave 1. Traced: Archer 0 and 8; Bomber 5 and 15; SwordMan 9 and 27;
            // SpearMan 13 and 21; ArrowMan 15; BossEnemy 17, 37 and 57; Zombie 21; Ninja 25 and
            // 41; Spitter 29; WitchEnemy (cap 3, every 22 s) 33, 55 and 77 s. HealthMan has cap 2
            // and starts at 11 s.
            if (Globals.currentLevel == 32 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 1;
                maxSpitterCount = 1;
                maxArrowManCount = 1;
                maxHealthManCount = 2;
                maxWitchManCount = 3;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                SpitterTimer = 14f;
                WitchManTimer = 22f;

                AIArcher = Resources.Load("Prefabs/ArcherNewWithBow") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberAI") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/Ninja") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 25, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);

            }
            // Level 32 wave 2. Traced: Archer 0, 8, 16; Bomber 5, 23, 41; SwordMan 9, 21;
            // BossEnemy 13, 33, 53; ArrowMan 15; SpearMan 17, 25; Ninja 21, 27; Zombie 25; Spitter
            // 29; WitchEnemy 33, 57 and 81 s. HealthMan has cap 2 and starts at 11 s.
            if (Globals.currentLevel == 32 && Globals.WaveNum == 2)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 1;
                maxSpitterCount = 1;
                maxArrowManCount = 1;
                maxHealthManCount = 2;
                maxWitchManCount = 3;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                BossEnemyTimer = 20f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                SpitterTimer = 22f;
                ArrowManTimer = 10f;
                WitchManTimer = 24f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManAI") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);
            }
            // Level 33 wave 1. Traced: Archer 0, 8; Bomber 5, 15; SpearMan 9, 17; SwordMan 13, 31;
            // ArrowMan 17; BossEnemy 19, 39, 59; WitchEnemy (cap 4, every 22 s) 23, 45, 67, 89;
            // Ninja 27, 43, 59; Spitter 31, 45 s. Zombie starts at 17 s on the component's
            // ZombieTimer and HealthMan (cap 2) at 11 s.
            if (Globals.currentLevel == 33 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 3;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 1;
                maxHealthManCount = 2;
                maxWitchManCount = 4;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                SpitterTimer = 14f;
                ArrowManTimer = 24f;
                WitchManTimer = 22f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 19, BossEnemyTimer);
                InvokeRepeating("Ninja", 27, NinjaTimer);
                InvokeRepeating("Zombie", 17, ZombieTimer);
                InvokeRepeating("Spitter", 31, SpitterTimer);
                InvokeRepeating("WitchEnemy", 23, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 17, ArrowManTimer);

            }
            // Level 33 wave 2, where every period is set. Traced: Archer 0, 8; Bomber 5, 23;
            // SwordMan 9, 21; SpearMan 13, 21; HealthMan 15, 39; BossEnemy 17, 37, 57, 77; Ninja
            // 21, 27, 33; ArrowMan 21, 31; Zombie 25, 41; Spitter 29, 51; WitchEnemy 33, 59, 85,
            // 111 s. The fourth WitchEnemy at 111 s ends the wave.
            if (Globals.currentLevel == 33 && Globals.WaveNum == 2)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 4;
                maxNinjaCount = 3;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 4;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                BossEnemyTimer = 20f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                SpitterTimer = 22f;
                ArrowManTimer = 10f;
                HealthManTimer = 24f;
                WitchManTimer = 26f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);

            }
            // Level 34 wave 1. Traced: Archer 0, 8, 16; Bomber 5, 15, 25; SpearMan 9, 17;
            // HealthMan 11; SwordMan 13, 31; BossEnemy 17, 37, 57, 77; Ninja 21, 37; ArrowMan 23;
            // WitchEnemy 29, 51, 73, 95; Spitter 33, 47 s. Zombie starts at 25 s on the
            // component's ZombieTimer.
            if (Globals.currentLevel == 34 && Globals.WaveNum == 1)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 4;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 1;
                maxHealthManCount = 1;
                maxWitchManCount = 4;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                SpitterTimer = 14f;
                WitchManTimer = 22f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);
                InvokeRepeating("WitchEnemy", 29, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 23, ArrowManTimer);

            }
            // Level 34 wave 2. Traced: Archer 0, 8, 16; Bomber 5, 23, 41; SwordMan 9, 21; SpearMan
            // 13, 21; HealthMan 15; BossEnemy 17, 37, 57; Ninja 21, 27; ArrowMan 23, 33; Zombie
            // 25, 41, 57; Spitter 29, 51; WitchEnemy 33, 57, 81, 105 s. The fourth WitchEnemy at
            // 105 s ends the wave.
            if (Globals.currentLevel == 34 && Globals.WaveNum == 2)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 3;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 1;
                maxWitchManCount = 4;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                BossEnemyTimer = 20f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                SpitterTimer = 22f;
                ArrowManTimer = 10f;
                WitchManTimer = 24f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 23, ArrowManTimer);

            }
            // Level 35 wave 1. Traced: Archer 0, 8, 16; Bomber 5, 15, 25; SwordMan 9, 27;
            // HealthMan 11, 35; SpearMan 13, 21; BossEnemy 17, 37, 57; ArrowMan 19; Ninja 21, 37;
            // Zombie 25, 51; Spitter 29, 43; WitchEnemy 33, 55, 77 s. The third WitchEnemy at 77 s
            // ends the wave.
            if (Globals.currentLevel == 35 && Globals.WaveNum == 1)
            {
                maxArcherCount = 3;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 1;
                maxHealthManCount = 2;
                maxWitchManCount = 3;

                archerTimer = 8f;
                bomberTimer = 10f;
                swordManTimer = 18f;
                spearManTimer = 12f;
                BossEnemyTimer = 20f;
                NinjaTimer = 16f;
                ZombieTimer = 26f;
                SpitterTimer = 14f;
                WitchManTimer = 22f;
                HealthManTimer = 24f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);

            }
            // Level 35 wave 2. Traced: Archer 0, 8; Bomber 5, 23; SwordMan 9, 21; BossEnemy 13,
            // 33, 53, 73; HealthMan 15, 39; SpearMan 17, 25; ArrowMan 19, 29; Ninja 21, 27;
            // WitchEnemy 25, 51, 77, 103; Spitter 29, 51; Zombie 33, 49 s. The fourth WitchEnemy
            // at 103 s ends the wave.
            if (Globals.currentLevel == 35 && Globals.WaveNum == 2)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 4;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 4;

                archerTimer = 8f;
                bomberTimer = 18f;
                swordManTimer = 12f;
                spearManTimer = 14f;
                BossEnemyTimer = 20f;
                NinjaTimer = 6f;
                ZombieTimer = 16f;
                SpitterTimer = 22f;
                ArrowManTimer = 10f;
                HealthManTimer = 24f;
                WitchManTimer = 26f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 25, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            // Level 36 wave 1. Traced: Archer 0, 23; Zombie 5, 18; WitchEnemy 9, 28; HealthMan 11;
            // Spitter 13, 34; Ninja 17, 32, 47; ArrowMan 19, 36; BossEnemy 21, 32; Bomber 25, 30,
            // 35; SwordMan 33, 42 s. SpearMan starts at 29 s and repeats at archerTimer's 23 s, so
            // its second spawn at 52 s ends the wave.
            if (Globals.currentLevel == 36 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 2;
                maxNinjaCount = 3;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 1;
                maxWitchManCount = 2; 

                archerTimer = 23f;
                bomberTimer = 5f;
                swordManTimer = 9f;
                spearManTimer = 7f;
                BossEnemyTimer = 11f;
                NinjaTimer = 15f;
                ZombieTimer = 13f;
                SpitterTimer = 21f;
                WitchManTimer = 19f;
                ArrowManTimer = 17f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwordManHelmet") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearManHelmet") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;


                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 25, bomberTimer);
                InvokeRepeating("SpearMan", 29, archerTimer);
                InvokeRepeating("SwordMan", 33, swordManTimer);
                InvokeRepeating("BossEnemy", 21, BossEnemyTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 5, ZombieTimer);
                InvokeRepeating("Spitter", 13, SpitterTimer);
                InvokeRepeating("WitchEnemy", 9, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            else if (Globals.currentLevel == 36 && Globals.WaveNum == 2)
            {
                // Reached through else if, but since both tests name level 36 with different
                // WaveNum values it runs in the same cases a plain if would. Traced: Bomber 5, 28,
                // 51; SwordMan 9, 30, 51; WitchEnemy 25, 30; SpearMan 17 and 42 (archerTimer 25);
                // Zombie (cap 3, every 13 s) 33, 46 and 59 s, the last spawn.
                maxArcherCount = 2;
                maxBomberCount = 3;
                maxSwordManCount = 3;
                maxSpearManCount = 2;
                maxBossEnemyCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 3;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 1;
                maxWitchManCount = 2;

                archerTimer = 25f;
                bomberTimer = 23f;
                swordManTimer = 21f;
                spearManTimer = 19f;
                BossEnemyTimer = 17f;
                NinjaTimer = 15f;
                ZombieTimer = 13f;
                SpitterTimer = 11f;
                ArrowManTimer = 9f;
                HealthManTimer = 7f;
                WitchManTimer = 5f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 25, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            // Level 37 wave 1. Traced: Archer 0, 26; BossEnemy 5, 15; WitchEnemy 9, 31; HealthMan
            // 11, 35; SpearMan 13, 39, 65 (archerTimer 26); Bomber 17, 31; ArrowMan 19, 26; Ninja
            // 21, 33; Zombie 25, 45; Spitter 29, 37; SwordMan (cap 3, every 18 s) 33, 51 and 69 s,
            // the last.
            if (Globals.currentLevel == 37 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 3;
                maxSpearManCount = 3;
                maxBossEnemyCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 2;

                archerTimer = 26f;
                bomberTimer = 14f;
                swordManTimer = 18f;
                spearManTimer = 16f;
                BossEnemyTimer = 10f;
                NinjaTimer = 12f;
                ZombieTimer = 20f;
                SpitterTimer = 8f;
                WitchManTimer = 22f;
                HealthManTimer = 24f;
                ArrowManTimer = 7f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShieldMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 17, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 33, swordManTimer);
                InvokeRepeating("BossEnemy", 5, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 9, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            else if (Globals.currentLevel == 37 && Globals.WaveNum == 2)
            {
                // Level 37 wave 2. Traced: Archer 0, 9; Bomber 5, 23; SwordMan 9, 22; BossEnemy
                // 13, 34; HealthMan 15; SpearMan 17, 26; ArrowMan 19; Ninja 21, 28, 35; WitchEnemy
                // 25, 52; Spitter 29, 52, 75; Zombie 33, 50, 67 s. The third Spitter at 75 s ends
                // the wave.
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 2;
                maxNinjaCount = 3;
                maxZombieCount = 3;
                maxSpitterCount = 3;
                maxArrowManCount = 1;
                maxHealthManCount = 1;
                maxWitchManCount = 2;

                archerTimer = 9f;
                bomberTimer = 18f;
                swordManTimer = 13f;
                spearManTimer = 15f;
                BossEnemyTimer = 21f;
                NinjaTimer = 7f;
                ZombieTimer = 17f;
                SpitterTimer = 23f;
                WitchManTimer = 27f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 25, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            // Level 38 wave 1. Traced: Archer 0, 7; Bomber 7, 16; HealthMan 9, 32; SpearMan 11,
            // 18, 25; SwordMan 13, 30, 47; ArrowMan 15, 27; BossEnemy 17, 36; Ninja 25, 40;
            // WitchEnemy 29, 50, 71; Spitter 33, 46; Zombie (cap 4, every 25 s) 21, 46, 71 and 96
            // s, the last.
            if (Globals.currentLevel == 38 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 3;
                maxSpearManCount = 3;
                maxBossEnemyCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 4;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 3;

                archerTimer = 7f;
                bomberTimer = 9f;
                swordManTimer = 17f;
                spearManTimer = 11f;
                BossEnemyTimer = 19f;
                NinjaTimer = 15f;
                ZombieTimer = 25f;
                SpitterTimer = 13f;
                WitchManTimer = 21f;
                HealthManTimer = 23f;
                ArrowManTimer = 12f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 7, bomberTimer);
                InvokeRepeating("SpearMan", 11, archerTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 25, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);
                InvokeRepeating("WitchEnemy", 29, WitchManTimer);
                InvokeRepeating("HealthMan", 9, HealthManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);
            }
            else if (Globals.currentLevel == 38 && Globals.WaveNum == 2)
            {
                // Level 38 wave 2. Traced: Archer 0, 9; Bomber 5, 24, 43; SwordMan 9, 20, 31;
                // BossEnemy 13, 34, 55; HealthMan 15, 40; SpearMan 17, 26; ArrowMan 19, 30; Ninja
                // 21, 28, 35, 42; WitchEnemy 25, 52; Zombie 33, 50; Spitter 29, 52 and 75 s, the
                // last.
                maxArcherCount = 2;
                maxBomberCount = 3;
                maxSwordManCount = 3;
                maxSpearManCount = 2;
                maxBossEnemyCount = 3;
                maxNinjaCount = 4;
                maxZombieCount = 2;
                maxSpitterCount = 3;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 2;

                archerTimer = 9f;
                bomberTimer = 19f;
                swordManTimer = 11f;
                spearManTimer = 15f;
                BossEnemyTimer = 21f;
                NinjaTimer = 7f;
                ZombieTimer = 17f;
                SpitterTimer = 23f;
                ArrowManTimer = 11f;
                HealthManTimer = 25f;
                WitchManTimer = 27f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 25, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            // Level 39 wave 1. Traced: Archer 0, 9; Bomber 5, 16; SwordMan 9, 28, 47; HealthMan
            // 11, 36; SpearMan 13, 22, 31; BossEnemy 17, 38; ArrowMan 19, 31; Ninja 21, 38; Zombie
            // 25, 52; Spitter 29, 44; WitchEnemy 33 and 56 s, the last.
            if (Globals.currentLevel == 39 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 3;
                maxSpearManCount = 3;
                maxBossEnemyCount = 2;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 2;

                archerTimer = 9f;
                bomberTimer = 11f;
                swordManTimer = 19f;
                spearManTimer = 13f;
                BossEnemyTimer = 21f;
                NinjaTimer = 17f;
                ZombieTimer = 27f;
                SpitterTimer = 15f;
                WitchManTimer = 23f;
                HealthManTimer = 25f;
                ArrowManTimer = 12f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            else if (Globals.currentLevel == 39 && Globals.WaveNum == 2)
            {
                // Level 39 wave 2. Traced: Archer 0, 7; Bomber 5, 22; SwordMan 9, 20; BossEnemy
                // 13, 32, 51, 70; HealthMan 15, 38; SpearMan 17, 24; ArrowMan 19, 28; Ninja 21,
                // 26; Spitter 29, 50; Zombie 33, 48; WitchEnemy 25, 50, 75 and 100 s, the last.
                maxArcherCount = 2;
                maxBomberCount = 2;
                maxSwordManCount = 2;
                maxSpearManCount = 2;
                maxBossEnemyCount = 4;
                maxNinjaCount = 2;
                maxZombieCount = 2;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 4;

                archerTimer = 7f;
                bomberTimer = 17f;
                swordManTimer = 11f;
                spearManTimer = 13f;
                BossEnemyTimer = 19f;
                NinjaTimer = 5f;
                ZombieTimer = 15f;
                SpitterTimer = 21f;
                ArrowManTimer = 9f;
                HealthManTimer = 23f;
                WitchManTimer = 25f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 25, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            // Level 40 wave 1. Traced: Archer 0, 7; Bomber 5, 14, 23; SwordMan 9, 26; HealthMan
            // 11, 34; SpearMan 13, 20, 27; BossEnemy 17, 36, 55; ArrowMan 19, 31; Ninja 21, 36,
            // 51; Zombie 25, 50, 75; Spitter 29, 42, 55; WitchEnemy 33, 54, 75 and 96 s, the last.
            if (Globals.currentLevel == 40 && Globals.WaveNum == 1)
            {
                maxArcherCount = 2;
                maxBomberCount = 3;
                maxSwordManCount = 2;
                maxSpearManCount = 3;
                maxBossEnemyCount = 3;
                maxNinjaCount = 3;
                maxZombieCount = 3;
                maxSpitterCount = 3;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 4;

                archerTimer = 7f;
                bomberTimer = 9f;
                swordManTimer = 17f;
                spearManTimer = 11f;
                BossEnemyTimer = 19f;
                NinjaTimer = 15f;
                ZombieTimer = 25f;
                SpitterTimer = 13f;
                WitchManTimer = 21f;
                HealthManTimer = 23f;
                ArrowManTimer = 12f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            else if (Globals.currentLevel == 40 && Globals.WaveNum == 2)
            {
                // Level 40 wave 2. Traced: Archer 0, 9, 18; Bomber 5, 24; SwordMan 9, 22, 35;
                // BossEnemy 13, 34, 55, 76; HealthMan 15, 40; SpearMan 17, 26; ArrowMan 19, 30;
                // Ninja 21, 28, 35; WitchEnemy 25, 52, 79; Spitter 29, 52; Zombie 33, 50, 67 s.
                // The third WitchEnemy at 79 s ends the wave.
                maxArcherCount = 3;
                maxBomberCount = 2;
                maxSwordManCount = 3;
                maxSpearManCount = 2;
                maxBossEnemyCount = 4;
                maxNinjaCount = 3;
                maxZombieCount = 3;
                maxSpitterCount = 2;
                maxArrowManCount = 2;
                maxHealthManCount = 2;
                maxWitchManCount = 3;

                archerTimer = 9f;
                bomberTimer = 19f;
                swordManTimer = 13f;
                spearManTimer = 15f;
                BossEnemyTimer = 21f;
                NinjaTimer = 7f;
                ZombieTimer = 17f;
                SpitterTimer = 23f;
                ArrowManTimer = 11f;
                HealthManTimer = 25f;
                WitchManTimer = 27f;

                AIArcher = Resources.Load("Prefabs/ArcherHelmet") as GameObject;
                AIBomber = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AISwordMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AISpearMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;
                AIEnemyBoss = Resources.Load("Prefabs/EnemyBoss") as GameObject;
                AINinja = Resources.Load("Prefabs/NinjaHelmet") as GameObject;
                AIZombie = Resources.Load("Prefabs/Zombie") as GameObject;
                AISpitter = Resources.Load("Prefabs/ZombieSpiter") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 25, WitchManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
            }
            // Levels 2 to 5 test only currentLevel, so every WaveNum gets the same schedule, and
            // caps, periods and prefabs all come from the component. Level 2 starts Archer at 0 s
            // and SwordMan at 3 s.
            if (Globals.currentLevel == 2)
            {
                InvokeRepeating("SwordMan", 3, swordManTimer);
                InvokeRepeating("Archer", 0, archerTimer);
            }

            // Level 3 first spawns: Archer 0, SwordMan 5, SpearMan 7 s.
            if (Globals.currentLevel == 3)
            {
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 7, spearManTimer);
                InvokeRepeating("Archer", 0, archerTimer);

            }

            // Level 4 first spawns: Bomber 0, SpearMan 5, SwordMan 9 s.
            if (Globals.currentLevel == 4)
            {
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 5, spearManTimer);
                InvokeRepeating("Bomber", 0, bomberTimer);

            }

            // Level 5 first spawns: SpearMan 0, Archer 5, SwordMan 9, Bomber 11 s.
            if (Globals.currentLevel == 5)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 11, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }

            // From here to level 26, the WaveNum 0 branches change no field except level 7's
            // BossEnemy prefab; they only choose which slots start and their first delays. Level
            // 6: SpearMan 0, Archer 5, SwordMan 9 s.
            if (Globals.currentLevel == 6 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            // BossEnemy spawns the HealthMan prefab here; first spawns run SpearMan 0, Archer 5,
            // BossEnemy 9, SwordMan 13 and Bomber 15 s.
            if (Globals.currentLevel == 7 && Globals.WaveNum == 0)
            {
                AIEnemyBoss = Resources.Load("Prefabs/HealthMan") as GameObject;

                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 15, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);
                InvokeRepeating("BossEnemy", 9, BossEnemyTimer);

            }
            if (Globals.currentLevel == 8 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            if (Globals.currentLevel == 9 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 13, archerTimer);
                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            if (Globals.currentLevel == 10 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            if (Globals.currentLevel == 11 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 9, archerTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            if (Globals.currentLevel == 12 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                // BossEnemy repeats at bomberTimer's component value here, and Bomber is not
                // started in this branch.
                InvokeRepeating("BossEnemy", 9, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            if (Globals.currentLevel == 13 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 13, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            // Only three slots start here; SpearMan is not among them.
            if (Globals.currentLevel == 14 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 9, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);

            }
            if (Globals.currentLevel == 15 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 0, spearManTimer);

            }
            if (Globals.currentLevel == 16 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 13, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);

            }
            if (Globals.currentLevel == 17 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);

            }
            if (Globals.currentLevel == 18 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 17, spearManTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 9, BossEnemyTimer);

            }
            if (Globals.currentLevel == 19 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);

            }
            if (Globals.currentLevel == 20 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 17, spearManTimer);
                InvokeRepeating("BossEnemy", 9, BossEnemyTimer);

            }
            if (Globals.currentLevel == 21 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);
            }
            if (Globals.currentLevel == 22 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
            }
            if (Globals.currentLevel == 23 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 9, spearManTimer);
                InvokeRepeating("SwordMan", 13, swordManTimer);

            }
            if (Globals.currentLevel == 24 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);

            }
            if (Globals.currentLevel == 25 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("BossEnemy", 9, BossEnemyTimer);

            }
            // Ninja and Zombie start at 17 and 21 s on the component's prefabs, caps and periods.
            if (Globals.currentLevel == 26 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);

            }
            // HealthMan spawns SwoardShield&HelmetMan, ArrowMan spawns SpearShieldHelmetMan and
            // BossEnemy spawns BomberHelmet. The private HealthMan and ArrowMan caps stay 0 here,
            // so each of those slots spawns once, at 15 and 19 s.
            if (Globals.currentLevel == 27 && Globals.WaveNum == 0)
            {
                AIEnemyBoss = Resources.Load("Prefabs/BomberHelmet") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/SwoardShield&HelmetMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/SpearShieldHelmetMan") as GameObject;

                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, spearManTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);
                InvokeRepeating("Spitter", 25, SpitterTimer);
                InvokeRepeating("BossEnemy", 29, BossEnemyTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);

            }
            // HealthMan spawns SwordManNew once at 11 s and ArrowMan spawns SpearManAI once at 19
            // s, both under the private caps of 0; BossEnemy spawns BomberAI.
            if (Globals.currentLevel == 28 && Globals.WaveNum == 0)
            {
                AIEnemyBoss = Resources.Load("Prefabs/BomberAI") as GameObject;
                AIHealthMan = Resources.Load("Prefabs/SwordManNew") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/SpearManAI") as GameObject;

                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                // SpearMan repeats at swordManTimer here, so one field sets the period of both
                // SwordMan and SpearMan.
                InvokeRepeating("SpearMan", 13, swordManTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);
                InvokeRepeating("Spitter", 25, SpitterTimer);
                InvokeRepeating("BossEnemy", 29, BossEnemyTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);

            }
            // No HealthMan or ArrowMan here; SpearMan again repeats at swordManTimer.
            if (Globals.currentLevel == 29 && Globals.WaveNum == 0)
            {
                InvokeRepeating("Bomber", 7, bomberTimer);
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 11, swordManTimer);
                InvokeRepeating("SpearMan", 15, swordManTimer);
                InvokeRepeating("Ninja", 19, NinjaTimer);
                InvokeRepeating("Zombie", 23, ZombieTimer);
                InvokeRepeating("Spitter", 27, SpitterTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);

            }
            // HealthMan spawns once at 15 s, since its private cap is 0.
            if (Globals.currentLevel == 30 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 13, swordManTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 21, ZombieTimer);
                InvokeRepeating("BossEnemy", 29, BossEnemyTimer);
                InvokeRepeating("HealthMan", 15, HealthManTimer);

            }
            // From here to level 40, each WaveNum 0 branch loads the HealthMan and ArrowMan
            // prefabs, and with their private caps at 0 each of those slots spawns once. In all of
            // them SpearMan repeats at swordManTimer. Here Ninja and ArrowMan both fire at 21 s.
            if (Globals.currentLevel == 31 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                // WitchEnemy starts at 33 s on the component's prefab, cap and period.
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);
                InvokeRepeating("HealthMan", 19, HealthManTimer);

            }
            if (Globals.currentLevel == 32 && Globals.WaveNum == 0)
            {
               AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 5, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 13, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 29, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("ArrowMan", 21, ArrowManTimer);
                InvokeRepeating("HealthMan", 19, HealthManTimer);

            }
            // The first delays run in near reverse of the neighbouring branches: WitchEnemy at 5
            // s, Spitter 9, ArrowMan 11, Zombie 13, and Bomber last at 33 s.
            if (Globals.currentLevel == 33 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 33, bomberTimer);
                InvokeRepeating("SwordMan", 29, swordManTimer);
                InvokeRepeating("SpearMan", 25, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 21, NinjaTimer);
                InvokeRepeating("Zombie", 13, ZombieTimer);
                InvokeRepeating("Spitter", 9, SpitterTimer);
                InvokeRepeating("WitchEnemy", 5, WitchManTimer);
                InvokeRepeating("ArrowMan", 11, ArrowManTimer);
                InvokeRepeating("HealthMan", 19, HealthManTimer);

            }
            // SpearMan starts second at 5 s; Zombie is the last slot to start, at 33 s.
            if (Globals.currentLevel == 34 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 13, bomberTimer);
                InvokeRepeating("SwordMan", 9, swordManTimer);
                InvokeRepeating("SpearMan", 5, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 29, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 25, SpitterTimer);
                InvokeRepeating("WitchEnemy", 21, WitchManTimer);
                InvokeRepeating("ArrowMan", 15, ArrowManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);

            }
            // BossEnemy starts second at 5 s and Ninja last at 33 s.
            if (Globals.currentLevel == 35 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 9, bomberTimer);
                InvokeRepeating("SwordMan", 17, swordManTimer);
                InvokeRepeating("SpearMan", 29, swordManTimer);
                InvokeRepeating("BossEnemy", 5, BossEnemyTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 13, SpitterTimer);
                InvokeRepeating("WitchEnemy", 21, WitchManTimer);
                InvokeRepeating("ArrowMan", 19, ArrowManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);

            }
            // WitchEnemy starts at 9 s, before Bomber at 21 s and Spitter at 33 s.
            if (Globals.currentLevel == 36 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 21, bomberTimer);
                InvokeRepeating("SwordMan", 5, swordManTimer);
                InvokeRepeating("SpearMan", 29, swordManTimer);
                InvokeRepeating("BossEnemy", 17, BossEnemyTimer);
                InvokeRepeating("Ninja", 19, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 33, SpitterTimer);
                InvokeRepeating("WitchEnemy", 9, WitchManTimer);
                InvokeRepeating("ArrowMan", 13, ArrowManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
            }
            // Bomber opens this wave at 0 s and Archer waits until 21 s.
            if (Globals.currentLevel == 37 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 21, archerTimer);
                InvokeRepeating("Bomber", 0, bomberTimer);
                InvokeRepeating("SwordMan", 29, swordManTimer);
                InvokeRepeating("SpearMan", 5, swordManTimer);
                InvokeRepeating("BossEnemy", 19, BossEnemyTimer);
                InvokeRepeating("Ninja", 17, NinjaTimer);
                InvokeRepeating("Zombie", 33, ZombieTimer);
                InvokeRepeating("Spitter", 25, SpitterTimer);
                InvokeRepeating("WitchEnemy", 13, WitchManTimer);
                InvokeRepeating("ArrowMan", 9, ArrowManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
            }
            // SwordMan opens at 0 s and Archer follows at 5 s; Ninja starts last at 33 s.
            if (Globals.currentLevel == 38 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 29, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("SpearMan", 21, swordManTimer);
                InvokeRepeating("BossEnemy", 25, BossEnemyTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 17, ZombieTimer);
                InvokeRepeating("Spitter", 19, SpitterTimer);
                InvokeRepeating("WitchEnemy", 11, WitchManTimer);
                InvokeRepeating("ArrowMan", 13, ArrowManTimer);
                InvokeRepeating("HealthMan", 9, HealthManTimer);
            }
            // Ninja starts early at 5 s here and WitchEnemy last at 33 s.
            if (Globals.currentLevel == 39 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 0, archerTimer);
                InvokeRepeating("Bomber", 17, bomberTimer);
                InvokeRepeating("SwordMan", 19, swordManTimer);
                InvokeRepeating("SpearMan", 25, swordManTimer);
                InvokeRepeating("BossEnemy", 21, BossEnemyTimer);
                InvokeRepeating("Ninja", 5, NinjaTimer);
                InvokeRepeating("Zombie", 29, ZombieTimer);
                InvokeRepeating("Spitter", 11, SpitterTimer);
                InvokeRepeating("WitchEnemy", 33, WitchManTimer);
                InvokeRepeating("ArrowMan", 13, ArrowManTimer);
                InvokeRepeating("HealthMan", 9, HealthManTimer);
            }
            // Same order as level 38's WaveNum 0 branch for Archer, Bomber, SwordMan, SpearMan,
            // Ninja and WitchEnemy, but ArrowMan moves to 7 s and BossEnemy to 13 s.
            if (Globals.currentLevel == 40 && Globals.WaveNum == 0)
            {
                AIHealthMan = Resources.Load("Prefabs/HealthMan") as GameObject;
                AIArrowMan = Resources.Load("Prefabs/ArrowMan") as GameObject;
                InvokeRepeating("Archer", 5, archerTimer);
                InvokeRepeating("Bomber", 29, bomberTimer);
                InvokeRepeating("SwordMan", 0, swordManTimer);
                InvokeRepeating("SpearMan", 21, swordManTimer);
                InvokeRepeating("BossEnemy", 13, BossEnemyTimer);
                InvokeRepeating("Ninja", 33, NinjaTimer);
                InvokeRepeating("Zombie", 25, ZombieTimer);
                InvokeRepeating("Spitter", 19, SpitterTimer);
                InvokeRepeating("WitchEnemy", 9, WitchManTimer);
                InvokeRepeating("ArrowMan", 7, ArrowManTimer);
                InvokeRepeating("HealthMan", 11, HealthManTimer);
            }
        }

        /// <summary>
        /// Called by name through InvokeRepeating, so renaming it requires changing every "Archer"
        /// string in Start and in the CancelInvoke below. Spawns facing yaw 270 at the current
        /// position, then counts; because the cap test follows the spawn, a cap of 0 still lets one
        /// Archer through.
        /// </summary>
        void Archer()
        {
            Instantiate(AIArcher, transform.position, Quaternion.Euler(0, 270, 0));
            ArcherCount++;
            // >= rather than == also ends the slot when the cap is below the count already
            // reached, such as a cap of 0.
            if (ArcherCount >= maxArcherCount)
            {
                // Cancelling first matters: IsInvoking() with no argument counts every pending
                // Invoke on this component, including this slot's own repeat, so without the
                // cancel levelComplete would stay false here.
                CancelInvoke("Archer");
                levelComplete = !IsInvoking();
            }

        }

        /// <summary>
        /// Same cycle as Archer for the Bomber slot; the prefab it spawns varies by branch, among
        /// them BomberAI, ArrowMan, SwordManNew, Zombie and SwoardShieldMan.
        /// </summary>
        void Bomber()
        {
            Instantiate(AIBomber, transform.position, Quaternion.Euler(0, 270, 0));
            BomberCount++;
            if (BomberCount >= maxBomberCount)
            {
                CancelInvoke("Bomber");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Same cycle for the SwordMan slot; its period comes from swordManTimer wherever a branch
        /// started it with that field.
        /// </summary>
        void SwordMan()
        {
            Instantiate(AISwordMan, transform.position, Quaternion.Euler(0, 270, 0));
            SwordManCount++;
            if (SwordManCount >= maxSwordManCount)
            {
                CancelInvoke("SwordMan");
                levelComplete = !IsInvoking();
            }

        }

        /// <summary>
        /// Same cycle for the SpearMan slot. Its period is whatever field the branch passed, often
        /// archerTimer or swordManTimer, fixed at the InvokeRepeating call.
        /// </summary>
        void SpearMan()
        {
            Instantiate(AISpearMan, transform.position, Quaternion.Euler(0, 270, 0));
            SpearManCount++;
            if (SpearManCount >= maxSpearManCount)
            {
                CancelInvoke("SpearMan");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Same cycle for the BossEnemy slot, whose prefab ranges across branches from HealthMan
        /// and ArrowMan to Ninja, Zombie and EnemyBoss.
        /// </summary>
        void BossEnemy()
        {
            Instantiate(AIEnemyBoss, transform.position, Quaternion.Euler(0, 270, 0));
            BossEnemyCount++;
            if (BossEnemyCount >= maxBossEnemyCount)
            {
                CancelInvoke("BossEnemy");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Same cycle as Archer. A wave whose HealthMan finishes first still reads as incomplete
        /// until the other types reach their caps.
        /// </summary>
        void HealthMan()
        {
            // AIHealthMan is private, so this instantiates the prefab Start loaded for the running
            // branch.
            Instantiate(AIHealthMan, transform.position, Quaternion.Euler(0, 270, 0));
            HealthManCount++;
            if (HealthManCount >= maxHealthManCount)
            {
               CancelInvoke("HealthMan");
               levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Like HealthMan, this cancels at its cap and sets levelComplete only as the last type.
        /// </summary>
        void ArrowMan()
        {
            // AIArrowMan is private and filled only by Start, so this spawns the branch's loaded
            // prefab.
            Instantiate(AIArrowMan, transform.position, Quaternion.Euler(0, 270, 0));
            ArrowManCount++;
            if (ArrowManCount >= maxArrowManCount)
            {
                CancelInvoke("ArrowMan");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Same cycle for the Ninja slot, started only by branches for level 26 and up.
        /// </summary>
        void Ninja()
        {
            Instantiate(AINinja, transform.position, Quaternion.Euler(0, 270, 0));
            NinjaCount++;
            if (NinjaCount >= maxNinjaCount)
            {
                CancelInvoke("Ninja");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Same cycle for the Zombie slot; several branches start it without setting ZombieTimer,
        /// so its gaps then come from the component.
        /// </summary>
        void Zombie()
        {
            Instantiate(AIZombie, transform.position, Quaternion.Euler(0, 270, 0));
            ZombieCount++;
            if (ZombieCount >= maxZombieCount)
            {
                CancelInvoke("Zombie");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// Same cycle for the Spitter slot, whose prefab is ZombieSpiter wherever a branch loads
        /// it.
        /// </summary>
        void Spitter()
        {
            Instantiate(AISpitter, transform.position, Quaternion.Euler(0, 270, 0));
            SpitterCount++;
            if (SpitterCount >= maxSpitterCount)
            {
                CancelInvoke("Spitter");
                levelComplete = !IsInvoking();
            }
        }

        /// <summary>
        /// The Invoke name is "WitchEnemy" while the prefab, cap, counter and timer fields use
        /// WitchMan, so strings in Start and CancelInvoke must say WitchEnemy. AIWitchMan keeps its
        /// component value throughout.
        /// </summary>
        void WitchEnemy()
        {
            Instantiate(AIWitchMan, transform.position, Quaternion.Euler(0, 270, 0));
            WitchManCount++;
            if (WitchManCount >= maxWitchManCount)
            {
                CancelInvoke("WitchEnemy");
                levelComplete = !IsInvoking();
            }
        }
    }
}
