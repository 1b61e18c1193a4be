/*
 * Plays enemy levels end to end from command scripts. Each test builds one script of loads, waits
 * in seconds, drags that shoot, key presses, clicks and show commands, hands it to Play, then
 * asserts on the recorded show lines, the output and the saved prefs. Shot and Repeat compose the
 * shooting. The waits fix the moment each snapshot is taken, so lengthening or moving a wait
 * changes the state that later asserts see.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class EnemyTests
    {
        /// <summary>A full pull aimed 9 degrees up, which strikes a head at x 2, where enemies stop 10 from the player.</summary>
        const string Shot = "drag 600 360 400 360; ";

        /// <summary>
        /// Repeat(Shot + "wait 2; ", 4) gives four shots two seconds apart, about eight seconds of
        /// play.
        /// </summary>
        static string Repeat(string commands, int count) => string.Concat(Enumerable.Repeat(commands, count));

        [Fact]
        public void LevelTwoShotAsTheEnemiesComeIsComplete()
        {
            // Snapshots the archer at 5 s while walking, twice a second apart during the Escape
            // pause, and after resuming. The swordsman is shown before and after one Shot, then
            // four more shots and 3 s finish the level.
            var play = new Play("load Level 2; wait 5; show ArcherNewWithBow(Clone); show ArcherSpine; wait 0.1; show ArcherSpine; "
                + "key Escape; wait 1; show ArcherNewWithBow(Clone); wait 1; show ArcherNewWithBow(Clone); click PResumeButton; wait 8; "
                + "show SwordManNew(Clone); show ArcherNewWithBow(Clone); " + Shot + "wait 1; show SwordManNew(Clone); wait 3; "
                + Repeat(Shot + "wait 2; ", 4) + "wait 3; show DialougeBoxLevelComplete; show SwordManNew(Clone)");
            var archer = play.Shown("ArcherNewWithBow(Clone)");
            Assert.Contains("position=(12.22, -0.5, 0) scale=(1, 1, 1) anim=IsWalking health=100", archer[0]);
            // Going from 357.97 to 0.68 in 0.1 s is a rise of 2.71 degrees wrapped past 360, so
            // the spine is turning between the two shows.
            Assert.Contains("rotation=(357.97, 270, 0)", play.Shown("ArcherSpine")[0]);
            Assert.Contains("rotation=(0.68, 270, 0)", play.Shown("ArcherSpine")[1]);
            // These are shown a second apart while paused, so equal lines mean the pause froze the
            // archer.
            Assert.Equal(archer[1], archer[2]);
            Assert.Contains("anim=IsIdle", archer[1]);
            Assert.Contains("position=(1.97, -0.5, 0) scale=(1, 1, 1) anim=IsAttacking health=100", play.Shown("SwordManNew(Clone)")[0]);
            Assert.Contains("anim=IsWalking", archer[3]);
            Assert.Contains("anim=IsAttacking,IsHit,IsDead health=0", play.Shown("SwordManNew(Clone)")[1]);
            // After the 3 s wait the swordsman no longer exists, which the show line gives as
            // none.
            Assert.Equal("SwordManNew(Clone): none", play.Last("SwordManNew(Clone)"));
            Assert.Contains("position=(0, 0, 0)", play.Last("DialougeBoxLevelComplete"));
            // Pref lines take the form PlayerPrefs.SetInt writes (key, tab, the letter i, a space
            // and the value), so this is the int 5 saved under starvalue2.
            Assert.Contains("starvalue2\ti 5", play.Prefs);
        }

        [Fact]
        public void LevelTwentyWaveCompletesOnlyAfterItsLastSpawnAndItsSecondWaveBringsTwoBosses()
        {
            // The bomber reaches its cap of one at 0 s, the spearman, last of the first wave, spawns at 17 s.
            var play = new Play("load Level 20; wait 2; show EnemySpawner; wait 18; show EnemySpawner; " + Repeat(Shot + "wait 1.5; ", 12) + "wait 45; screen");
            // This is taken at 2 s, before the spearman's spawn at 17 s, so the wave isn't
            // complete; the next show is at 20 s, after that spawn.
            Assert.Contains("complete=false", play.Shown("EnemySpawner")[0]);
            Assert.Contains("complete=true", play.Shown("EnemySpawner")[1]);
            // The scene line appears once on load and once more as the second wave starts, the
            // same count the Level 15 and 21 tests use for their waves.
            Assert.Equal(2, play.Lines.Count(l => l == "scene Level 20"));
            Assert.Equal(2, play.Shown("EnemyBoss(Clone)").Count);
        }

        [Fact]
        public void LevelThreeUnansweredSpearsEmptyTheHeartsAndFail()
        {
            // Thirty samples half a second apart cover 15 s of spears with no shot fired back;
            // then the hearts and archer are shown, and 95 s more lets the hearts run out.
            var play = new Play("load Level 3; wait 15; " + Repeat("wait 0.5; show FakeSpear; show Spear(Clone); show Blood(Clone); ", 30)
                + "show Heart3; show ArcherNewWithBow(Clone); wait 95; show Heart1; show DialougeBoxLevelFailed; show Hands; show Pmesh");
            var fake = play.Shown("FakeSpear");
            Assert.Contains(fake, l => l.EndsWith("visible=true"));
            Assert.Contains(fake, l => l.EndsWith("visible=false"));
            // Contains on the prefix -7.7 accepts any further decimals, such as -7.71 or -7.75, as
            // long as that spear sample is hidden.
            Assert.Contains(play.Shown("Spear(Clone)"), l => l.Contains("position=(-7.7") && l.Contains("visible=false"));
            Assert.Contains("sound hit", play.Output);
            var blood = play.Shown("Blood(Clone)");
            int shown = blood.FindIndex(l => l.Contains("position"));
            // FindIndex finds the first sample with a position; four samples of 0.5 s later, 2 s
            // on, the blood must be gone.
            Assert.Equal("Blood(Clone): none", blood[shown + 4]);
            Assert.Contains("fill=0.5", play.Shown("Heart3")[0]);
            // The second archer bumped into the first where it stopped, and both froze their bodies.
            Assert.EndsWith("position=(2, -0.5, 0) scale=(1, 1, 1) anim=IsAttacking health=100 frozen=true", play.Last("ArcherNewWithBow(Clone)"));
            // The space after fill=0 makes this match only an empty heart, not fill=0.5 or
            // fill=0.65.
            Assert.Contains("fill=0 ", play.Last("Heart1"));
            Assert.Contains("position=(0, 0, 0)", play.Last("DialougeBoxLevelFailed"));
            Assert.Equal("Hands: none", play.Last("Hands"));
            Assert.Contains("visible=false", play.Last("Pmesh"));
        }

        [Fact]
        public void GrenadesExplodeAndPushStarsVanishAndBossAndStandingZombieFall()
        {
            // The first drag pulls only 10 px, and its arrow is shown at 6 s and again at 37 s.
            // Next, 24 samples of 0.25 s watch 6 s of grenades, explosions and stars, then 8 shots
            // go at the boss and a drag to y 310 at the zombie.
            var play = new Play("load Level 29; wait 4; drag 600 360 590 360; wait 2; show arrow; wait 25; "
                + Repeat("wait 0.25; show Grenade(Clone); show Explosion(Clone); show NinjaStar(Clone); ", 24) + "show arrow; "
                + Repeat(Shot + "wait 1; show EnemyBoss(Clone); ", 8) + "drag 600 360 400 310; wait 2; show Zombie(Clone)");
            Assert.Contains("Grenade(Clone): position", play.Output);
            Assert.Contains("Explosion(Clone): position", play.Output);
            // Different lines mean the arrow moved or changed in the 31 s between shows, which the
            // test's name ties to the explosions' push.
            Assert.NotEqual(play.Shown("arrow")[0], play.Shown("arrow")[1]);
            Assert.Contains(play.Shown("NinjaStar(Clone)"), l => l.Contains("position=(-7.7") && l.Contains("visible=false"));
            var boss = play.Shown("EnemyBoss(Clone)");
            // The boss survives one hit at health 50, and a later hit leaves it dead at 0.
            Assert.Contains(boss, l => l.EndsWith("IsHit health=50"));
            Assert.Contains(boss, l => l.EndsWith("IsDead health=0"));
            // The drag to y 310 is the 14 degree aim that the Level 21 test says strikes legs, and
            // the zombie at x 14 ends dead.
            Assert.Contains("position=(14, -0.5, 0) scale=(1, 1, 1) anim=IsDead health=0", play.Last("Zombie(Clone)"));
        }

        [Fact]
        public void LevelFifteenGoesOnToAWaveOfShieldsAndHelmetsThenCompletes()
        {
            // Three shots clear the first wave; the wave text, arrows and score are shown, and
            // shown again 4 s later. Then shots are timed against a shield man and a helmeted
            // spearman, each shown around the shot that decides it.
            var play = new Play("load Level 15; wait 15; " + Shot + "wait 1.5; " + Shot + "wait 2.5; " + Shot + "wait 4.5; show WaveText; show NumArrows; show ScoreCount; "
                + "wait 4; show WaveNumber; show NumArrows; show ScoreCount; wait 7; " + Shot + "wait 1; show Shield; " + Shot + "wait 1; show Shield; show SwoardShieldMan(Clone); "
                + Shot + "wait 1; show SwoardShieldMan(Clone); wait 1; " + Shot + "wait 1; " + Shot + "wait 7; "
                + Shot + "wait 1; show Helmet; show SpearManHelmet(Clone); " + Shot + "wait 1; show SpearManHelmet(Clone); wait 5; show DialougeBoxLevelComplete");
            // Wave  2 holds two spaces, unlike the Wave : 2 that WaveNumber shows.
            Assert.Contains("scale=(1, 1, 1) text=\"Wave  2\"", play.Last("WaveText"));
            Assert.Equal(2, play.Lines.Count(l => l == "scene Level 15"));
            Assert.Contains("text=\"Wave : 2\"", play.Last("WaveNumber"));
            Assert.Contains("text=\"76\"", play.Shown("NumArrows")[0]);
            Assert.Contains("text=\"75\"", play.Shown("NumArrows")[1]);
            Assert.Equal(play.Shown("ScoreCount")[0], play.Shown("ScoreCount")[1]);
            Assert.Contains("position", play.Shown("Shield")[0]);
            Assert.Equal("Shield: none", play.Shown("Shield")[1]);
            // After the second shot the shield is gone, yet the man still has full health; the
            // third shot brings him to 0.
            Assert.EndsWith("health=100", play.Shown("SwoardShieldMan(Clone)")[0]);
            Assert.EndsWith("health=0", play.Shown("SwoardShieldMan(Clone)")[1]);
            Assert.Equal("Helmet: none", play.Last("Helmet"));
            // The helmet works the same way: it is gone while the spearman keeps health 100, then
            // one more shot takes him to 0.
            Assert.EndsWith("health=100", play.Shown("SpearManHelmet(Clone)")[0]);
            Assert.EndsWith("health=0", play.Shown("SpearManHelmet(Clone)")[1]);
            Assert.Contains("position=(0, 0, 0)", play.Last("DialougeBoxLevelComplete"));
            Assert.Contains("starvalue15\ti 5", play.Prefs);
        }

        [Fact]
        public void LevelTwentyOneGoesOnToAThirdWaveWithTheHeartsLeftThenCompletes()
        {
            // The second wave's zombies stand at the spawner, where shots aimed 14 degrees up strike their legs.
            var play = new Play("load Level 21; wait 14; " + Repeat(Shot + "wait 1.5; ", 8) + "wait 19; " + Repeat(Shot + "wait 1.5; ", 12) + "wait 2; "
                + Repeat("drag 600 360 400 310; wait 1.5; ", 5) + "wait 6; show WaveNumber; show Heart3; wait 6; " + Repeat(Shot + "wait 1.5; ", 20)
                + "wait 5; show DialougeBoxLevelComplete");
            // Three scene lines, one for the load and one for each move to the next wave.
            Assert.Equal(3, play.Lines.Count(l => l == "scene Level 21"));
            Assert.Contains("text=\"Wave : 3\"", play.Last("WaveNumber"));
            // A fill of 0.65 in the third wave means hearts lost earlier carry over, as the test's
            // name says.
            Assert.Contains("fill=0.65", play.Last("Heart3"));
            Assert.Contains("position=(0, 0, 0)", play.Last("DialougeBoxLevelComplete"));
            // This checks only that some star value was saved, not how many stars.
            Assert.Contains("starvalue21\ti", play.Prefs);
        }
    }
}
