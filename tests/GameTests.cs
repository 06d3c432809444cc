/*
 * Drives the example host through Host.Run as if commands were typed, and checks the one-line
 * report that Run returns. The host and the stubs keep the scene, time scale, fullscreen flag and
 * objects in static fields. The constructor therefore resets some of them and loads the menu
 * before each test, and every test starts from that state.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        Time.timeScale = 1;
        Screen.fullScreen = true;
        SceneManager.LoadScene("Menu");
        Host.Run("");
    }

    /// <summary>
    /// Only the last command's report is returned; the earlier ones are discarded.
    /// </summary>
    static string Run(params string[] commands) => commands.Aggregate("", (shown, command) => Host.Run(command));

    [Fact]
    public void MenuPlaysAndQuits()
    {
        // Exit sets the quit flag but Run keeps going, so the later Play still loads MiniGames.
        Assert.StartsWith("MiniGames ", Run("click Exit", "click Play"));
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void VolumeGoesToTheMixer()
    {
        Assert.Contains("volume -20 ", Run("volume -20"));
    }

    [Fact]
    public void FullScreenFlipsOnEachClick()
    {
        Assert.Contains("fullscreen False", Run("click FullScreen"));
        Assert.Contains("fullscreen True", Run("click FullScreen"));
    }

    [Fact]
    public void ChoiceOpensEachSceneAtItsSpeed()
    {
        Assert.StartsWith("Menu speed 1 ", Run("click Play", "click Back"));
        Assert.StartsWith("Find speed 3 ", Run("click Play", "click Find"));
        Assert.StartsWith("Game speed 2 ", Run("click End", "click Game"));
    }

    [Fact]
    public void RoundIsLostWhenTheTimerRunsOut()
    {
        Assert.Contains("Timer(Timer:9) Music Answer", Run("click Play", "click Game"));
        // wait 0.5 runs two quarter-second frames plus a zero-length one.
        Assert.Contains("Timer(Timer:8) Music Answer", Run("wait 0.5"));
        Assert.EndsWith("Timer(Timer:0) Music(paused) Wrong Answer(Win) End Restart | heard GameOverSound", Run("wait 4"));
        Assert.Contains("Timer(Timer:0)", Run("wait 5"));
    }

    [Fact]
    public void AnswerWinsAndRightShowsTheWinner()
    {
        Assert.EndsWith("Music(paused) Right Answer End Restart | heard WinSound", Run("click Play", "click Game", "click Answer"));
        Assert.Contains("Timer(Timer:9) Music(paused) Right WinnerImage", Run("wait 5", "click Right"));
    }

    [Fact]
    public void EndAndRestartLeaveTheRound()
    {
        // Restart from the Find round, which runs at speed 3, opens the Game scene at speed 2 with
        // a fresh timer.
        Assert.Matches("^Game speed 2 .* Timer\\(Timer:9\\) Music Answer End Restart$", Run("click Play", "click Find", "wait 5", "click Restart"));
        Assert.StartsWith("MiniGames speed 1 ", Run("click End"));
    }

    [Fact]
    public void MouseClickWalksThroughThePanels()
    {
        Assert.EndsWith(" Panel1", Run("click Play", "key Space"));
        foreach (string shown in "Panel2 Panel3 Panel4 Panel5 Panel6 Panel7 PanelSelect Walkthrough Walkthrough".Split())
        {
            // Each Mouse0 press moves on one panel; after PanelSelect no panel stays active, so
            // Walkthrough ends the report.
            Assert.EndsWith(" " + shown, Run("key Mouse0"));
        }
    }
}
