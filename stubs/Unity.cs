// Stand-in for the Unity engine and the Google Play Games plugin: only what Manager calls, printing what each is asked.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Social
    {
        public static ILocalUser Active;
        public static ILocalUser localUser => Active;
        public static void ShowAchievementsUI() => Console.WriteLine("Achievements screen");
        public static void ShowLeaderboardUI() => Console.WriteLine("Leaderboard screen");
        /// <summary>
        /// This stub never invokes the callback, unlike Unity's Social.ReportProgress, which
        /// reports success or failure through it; ReportScore below ignores its callback likewise.
        /// </summary>
        public static void ReportProgress(string id, double progress, Action<bool> callback) => Console.WriteLine($"{id} at {progress}%");
        public static void ReportScore(long score, string board, Action<bool> callback) => Console.WriteLine($"{score} posted to {board}");
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadSceneAsync(string name) => Console.WriteLine($"Loading scene {name}");
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum Gravity { TOP, BOTTOM }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ILocalUser
    {
        public static bool SignInRefused;
        public static void Activate() => UnityEngine.Social.Active = new PlayGamesPlatform();
        public void Authenticate(Action<bool> callback) => callback(!SignInRefused);
        public void SetGravityForPopups(BasicApi.Gravity gravity) => Console.WriteLine($"Popups at {gravity}");
    }
}
