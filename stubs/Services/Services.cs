// Plain stand-ins for the sign-in, ad and leaderboard services: Facebook.Unity.FB (never logged in),
// FBEditor, AppodealAdController (shows no ad, prints that it was asked), _GoogleService (prints the
// leaderboard call).
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsLoggedIn => false;
    }
}

/// <summary>The flags that the game raises for the sign-in service to act on.</summary>
public class FBEditor : MonoBehaviour
{
    public static bool _isLogin, _isShare, _isInvite;
}

public class AppodealAdController : MonoBehaviour
{
    public static AppodealAdController _instance = new AppodealAdController();
    public void ShowInterstitial() => Engine.Print("ad interstitial");
    public void ShowRewarded() => Engine.Print("ad rewarded");
}

public static class _GoogleService
{
    public static void SubmitScore(int score, string leaderboardId) => Engine.Print("leaderboard submit " + score + " " + leaderboardId);
    public static void ShowLeaderBoard(string leaderboardId) => Engine.Print("leaderboard show " + leaderboardId);
}
