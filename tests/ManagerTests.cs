/*
 * Runs Program.Main with button names while capturing console output, then checks each button's
 * printed text and the failure log on a refused sign-in.
 */
using System;
using System.IO;
using GooglePlayGames;
using Xunit;

public class ManagerTests
{
    static string Run(params string[] buttons)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(buttons);
        return output.ToString();
    }

    [Theory]
    [InlineData("unlockachievment", "Login Success\nPopups at BOTTOM\nACHIEVEMENT_ID_1 at 100%")]
    [InlineData("ShowAchievement", "Achievements\nAchievements screen")]
    [InlineData("PostScore", "12345 posted to LEADERBOARD_ID")]
    [InlineData("ShowLeaderBoard", "Leaderboard screen")]
    [InlineData("SwitchScene", "Loading scene Test")]
    public void ButtonDoesItsJob(string button, string shown)
    {
        // Contains rather than equality, since Main runs Start before the button.
        Assert.Contains(shown, Run(button));
    }

    [Fact]
    public void RefusedSignInLogsFailure()
    {
        PlayGamesPlatform.SignInRefused = true;
        try
        {
            Assert.Contains("Login Failed", Run());
        }
        finally
        {
            // SignInRefused is static, so it is reset here to keep later tests signing in.
            PlayGamesPlatform.SignInRefused = false;
        }
    }
}
