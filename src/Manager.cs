/*
 * Activates Google Play Games as Unity's social platform and signs the local user in when the
 * component starts. Public parameterless methods then open the achievements or leaderboard
 * screens, report achievements as complete, post a fixed score or load another scene. Those calls
 * go through Unity's Social API, which reaches Play Games only once Start has run Activate.
 */
using UnityEngine;
using GooglePlayGames.BasicApi;
using System;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
public class Manager : MonoBehaviour
{ 
    static Action<bool> onlogin;


    static Action<bool> showachievment;
    static Action<bool> unlock;

    static Action<bool> showleaderboard;
    static Action<bool> postscore;

    // Use this for initialization
    void Start()
    {
        // Must run before Authenticate so that Social.localUser refers to the Play Games user.
        PlayGamesPlatform.Activate();
        Social.localUser.Authenticate((bool success) =>
        {

            if (success)
            {
                // Yap, login OKE!
                Debug.Log("Login Success");

                // The cast holds because Activate made Play Games the active platform.
                var platform = (PlayGamesPlatform)Social.Active;
                platform.SetGravityForPopups(Gravity.BOTTOM);

            }
            else
            {
                Debug.Log("Login Failed");
            }
        });

    }

    public void SwitchScene()
    {
        // The returned load operation is discarded, so nothing waits for the scene.
        SceneManager.LoadSceneAsync("Test");
    }

    public void ShowAchievement()
    {
        Debug.Log("Achievements");
        Social.ShowAchievementsUI();
    }

    public void unlockachievment()
    {
        // Progress 100 marks the achievement fully unlocked, and the callback ignores whether the
        // report succeeded.
        Social.ReportProgress("ACHIEVEMENT_ID_1", 100, (bool success) => { });
    }

    public void unlockachievment1()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_2", 100, (bool success) => { });
    }

    public void unlockachievment2()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_3", 100, (bool success) => { });
    }

    public void ShowLeaderBoard()
    {
        Social.ShowLeaderboardUI();
    }

    public void PostScore()
    {
        // Always posts the same fixed value of 12345.
        Social.ReportScore(12345, "LEADERBOARD_ID", (bool success) => { });
    }
    // Update is called once per frame
    void Update()
    {

    }
}
