using SydeVio;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>
        /// "Level N", shared by every level: the UI (HUD, overlay, intro board, pause, complete and fail
        /// dialogs) first, so that its scripts read the bow's arrows before the bow nocks one; then the
        /// camera, background and ground, and the player at x -8 facing +x with the bow on its spine, so that
        /// enemies, which stop 10 to 14 from the player, stand left of x 7, where their scripts let arrows hit them.
        /// Level 1 adds its three bullseyes on tower4; the other files add enemies, practice and survival.
        /// </summary>
        static partial void Level(int level)
        {
            EnemyPrefabs();
            // As the level page's LoadScene sets it, so that `load Level N` plays level N.
            Globals.currentLevel = level;

            var root = Obj("UI Root");
            var manager = Add<UIManager>(Obj("UIManager", root));
            Add<AudioSource>(manager.gameObject);
            manager.Failed = Asset<AudioClip>("failed");
            manager.Complete = Asset<AudioClip>("complete");
            Add<TransBGStatus>(Sprite("TransBG", root).gameObject);
            foreach (var (name, x) in new[] { ("Heart1", -0.9f), ("Heart2", -0.8f), ("Heart3", -0.7f) }) Sprite(name, root, "heart", x, 0.9f);
            Label("NumArrows", root, "", -0.5f, 0.9f);
            Label("ScoreCount", root, "0", 0.5f, 0.9f);
            Label("WaveText", root, "", 0, 0.5f, 0);
            var pause = Add<PauseButtonScript>(Obj("PauseManager", root));
            Button("PauseButton", root, pause, "PauseButtonClicked", 0.9f, 0.9f);

            var board = Obj("Inforamtion", root, 0, 2);
            Add<ToDoManager>(board);
            Label("LevelNum", board, "", 0, 0.2f);
            Label("WaveNumber", board, "", 0, 0.2f, 0);
            Label("NumofArrow", board, "", 0, 0);
            Label("Info", board, "", 0, -0.2f);

            var pauseBox = Obj("DialougeBoxPause", root, 0, -2);
            var pauseHeading = Label("PauseHeading", pauseBox, "Pause", 0, 0.3f, 0);
            foreach (var (name, method, x) in new[] { ("PReplayButton", "ReplayButtonClicked", -0.3f), ("PResumeButton", "ResumeButtonClicked", 0f), ("PHomeButton", "HomeButtonClicked", 0.3f) })
                Button(name, pauseBox, pause, method, x, -0.2f, 0);

            var complete = Obj("DialougeBoxLevelComplete", root, -4);
            var click = Add<UIButtonClick>(complete);
            var completeHeading = Label("CompleteHeading", complete, "Level Complete", 0, 0.4f);
            foreach (var (name, x) in new[] { ("Star 1Yell", -0.4f), ("Star 1.5", -0.2f), ("Star 2Yell", 0f), ("Star 2.5", 0.2f), ("Star 3Yell", 0.4f) })
                Sprite(name, complete, "starYel", x, 0.15f, 0);
            foreach (var (name, method, x) in new[] { ("CHomeButton", "IsHomeButtonClick", -0.3f), ("CReplayButton", "IsReplayButtonClick", 0f), ("CNextButton", "IsNextButtonClick", 0.3f) })
                Button(name, complete, click, method, x, -0.15f, 0);
            var share = Label("ShareText", Button("ShareButton", complete, click, "FShare_Click", -0.2f, -0.4f), "Share");
            var invite = Label("InviteText", Button("InviteButton", complete, click, "FInvite_Click", 0.2f, -0.4f), "Invite");

            var failed = Obj("DialougeBoxLevelFailed", root, 4);
            var fail = Add<UILevelFailButtonScript>(failed);
            Label("FailHeading", failed, "", 0, 0.4f);
            Sprite("FailSprite", failed, "arrow", -0.1f, 0.15f, 0);
            Label("FailText", failed, "", 0.1f, 0.15f, 0);
            manager.PopUpScore = Label("PopUpScore", failed, "", 0, 0.05f);
            manager.PopUpHighScore = Label("PopUpHighScore", failed, "", 0, -0.05f);
            var saveMe = Label("SaveMe", Button("FWatchVideo", failed, fail, "WatchVideoClick", 0, -0.15f, 0), "Save Me");
            foreach (var (name, method, x) in new[] { ("FHomeButton", "IsHomeButtonClick", -0.3f), ("FRetryButton", "IsRetryButtonClick", 0f), ("FLevelPageButton", "IsLevelPageButtonClick", 0.3f) })
                Button(name, failed, fail, method, x, -0.4f, 0);

            Add<LevelsLanguageConversion>(Obj("LevelsLanguageConversion", root), l =>
            {
                l.complete = completeHeading.gameObject; l.pause = pauseHeading.gameObject; l.saveme = saveMe.gameObject;
                l.invite = invite.gameObject; l.share = share.gameObject;
            });
            Add<FBEditor>(Obj("FBEditor"));

            // The view spans x -9 to 7 at 0.0125 a pixel, so MoveWithMouse's pitch, the world x of screen x
            // drag height times Smoothness, is 9 degrees up plus 10 more for every 100 pixels dragged down.
            var camera = Obj("Main Camera", null, -1, 2, -10);
            camera.tag = "MainCamera";
            Add<Camera>(camera, c => c.orthographicSize = 4.5f);
            var background = Obj("Background", null, -1, 2, 10);
            Add<SpriteRenderer>(background, r => r.sprite = Asset<UnityEngine.Sprite>("BG"));
            Add<BGScroll>(background, b => b.speed = 0.02f);
            var ground = Obj("Ground", null, 20, -1);
            ground.tag = "Ground";
            Add<BoxCollider>(ground, c => c.size = new Vector3(80, 1, 10));
            var gameManager = Obj("GameManager");

            var player = Obj("Player", null, -8, GroundY);
            player.tag = "Player";
            player.transform.rotation = Quaternion.Euler(0, 90, 0);
            Add<SphereCollider>(Obj("Head", player, 0, 1.75f), c => c.radius = 0.25f).tag = "Head";
            Add<BoxCollider>(Obj("Chest", player, 0, 1.15f), c => c.size = new Vector3(0.6f, 0.7f, 0.6f)).tag = "Chest";
            Add<BoxCollider>(Obj("Legs", player, 0, 0.4f), c => c.size = new Vector3(0.6f, 0.8f, 0.6f)).tag = "Legs";
            var mesh = Obj("Pmesh", player);
            Add<SkinnedMeshRenderer>(mesh);
            Add<Layering>(mesh, l => { l.SortingLayerName = "Player"; l.SortingLayer = 2; });
            var spine = Obj("Spine", player, 0, 1.3f);
            Add<MoveWithMouse>(spine, m => { m.Smoothness = 8; m.minRotation = -30; m.maxRotation = 15; });
            var hands = Obj("Hands", spine, 0, 0, 0.3f);
            Add<AudioSource>(hands);
            Obj("Bow", hands);
            var bowString = Obj("BowString", hands);
            var nock = Obj("ArrowNock", hands);
            var hand = Obj("PlayerHand", hands, 0, 0, -0.1f);
            // A full pull of 0.25, from a drag of 200 pixels to the left, sends the arrow at 20 a second.
            Add<bowAndArrow>(hands, b =>
            {
                b.bowString = bowString; b.target = nock; b.PlayerHand = hand; b.gameManager = gameManager;
                b.arrowPrefab = Prefab("Level/Arrow", Arrow);
                b.risingText = Prefab("Level/RisingText", () => { var t = Obj("RisingText"); Add<TextMesh>(t, m => m.text = "+50"); return t; });
                b.String = new[] { new Vector3(0, 0.3f, 0), Vector3.zero, new Vector3(0, -0.3f, 0) };
                b.stringPull = Asset<AudioClip>("stringPull"); b.stringRelease = Asset<AudioClip>("stringRelease"); b.arrowSwoosh = Asset<AudioClip>("arrowSwoosh");
                b.displacement = 0.00125f;
                b.Force = 80;
                // Two for each enemy that the intro board counts (80 at level 40), and more; 24 for level 1.
                b.arrows = level > 0 && level < 41 ? 20 + 4 * level : 0;
            });

            if (level == 1)
            {
                // Stacked on tower4 at x 1, where full pulls aimed 9, 19 and 29 degrees up strike.
                // tower4 takes no arrow, but its own BullsEyeLife is what removes it: the last bullseye still
                // finds itself when it looks for the three.
                var tower = Obj("tower4", null, 1, GroundY);
                Add<BullsEyeLife>(tower);
                foreach (var (name, y) in new[] { ("BullsEyeA", 1.75f), ("BullsEyeB", 3.3f), ("BullsEyeC", 5) })
                {
                    var bullsEye = Obj(name, tower, 0, y);
                    Add<BoxCollider>(bullsEye, c => c.size = new Vector3(0.3f, 0.8f, 0.8f));
                    Add<BullsEyeLife>(bullsEye);
                }
            }
            else if (level >= 2 && level <= 40) EnemyParts(level);
            else if (level == 41) PracticeParts();
            else if (level == 0) SurvivalParts();
        }

        /// <summary>The player's arrow: its tip strikes, and its head shows once drawn.</summary>
        static GameObject Arrow()
        {
            var g = Obj("arrow");
            g.tag = "Arrow";
            Add<MeshRenderer>(g);
            Add<BoxCollider>(g, c => { c.center = new Vector3(0, 0, 0.25f); c.size = Vector3.one * 0.1f; });
            var head = Obj("ArrowHead", g, 0, 0, 0.25f);
            head.SetActive(false);
            Add<ArrowRotate>(g, a => a.arrowHead = head);
            return g;
        }
    }
}
