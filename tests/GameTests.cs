/*
 * Checks the console text the game prints while the host drives it. Each test gets a new instance,
 * whose constructor sends Console output to a fresh buffer, opens the game and runs one frame so
 * Home starts; Ends then presses inputs, asserts on the buffer's tail and clears it for the next
 * step.
 */
using System;
using System.IO;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    StringWriter log = new();

    public GameTests()
    {
        Console.SetOut(log);
        Program.Open();
        Program.Frame(0.02f);
    }

    void Ends(string end, params string[] lines)
    {
        foreach (var line in lines)
        {
            Program.Press(line);
            // Fifteen 0.02 s frames give each input 0.3 s of game time.
            for (int i = 0; i < 15; i++) Program.Frame(0.02f);
        }
        Assert.EndsWith(end, log.ToString());
        log.GetStringBuilder().Clear();
    }

    [Fact]
    public void HomeOpens() => Ends("Bottom\nmusic on\nsound on\n");

    [Fact]
    public void EscapeClosesTopPanel()
    {
        Ends("ExitPanel plays ExitpanelAnim\n", "Escape");
        Ends("ExitPanel hidden\n", "Escape");
        Ends("ExitPanel plays ExitpanelAnim\n", "Escape");
        Ends("RatePanel hidden\n", "RateUSopen", "Escape");
    }

    [Fact]
    public void PanelButtons()
    {
        Ends("ExitPanel hidden\n", "Escape", "BtnNo");
        Ends("hidden\nopen market://details?id=com.example.drivinggame\n", "RateUSopen", "RateYes");
        Ends("RatePanel hidden\n", "RateUSopen", "RateNo");
        Ends("quit\n", "BtnYes");
    }

    [Fact]
    public void MenuToggles()
    {
        Ends("SettingOpen\nSettings plays Setting\n", "settingBtn", "settingBtn");
        Ends("sound on\nmusic off\nsound off\n", "musicClick", "soundClick", "btnClickSound");
        Ends("sound on\n", "soundClick");
    }

    [Fact]
    public void PlayLoadsLevel()
    {
        Ends("Loading hidden\n", "playBtn");
        // The printed values are 0.3/0.9 and 0.6/0.9, the first two progress steps over a 0.9 end.
        Ends("0.33333334\n0.6666667\nscene Day_Car\n", "LoadLevel");
    }

    [Fact]
    public void InterstitialFpsAndSounds()
    {
        Ends("interstitial\n", "showInterstitial");
        // Loading directly means the next Frame runs the Day_Car Start before Update.
        SceneManager.LoadScene("Day_Car");
        Program.Frame(0.02f);
        Assert.Equal("500", Program.fps.FbsText.text);
        Program.Frame(0.02f);
        Assert.Equal("264", Program.fps.FbsText.text);
        Ends("sound carDrive\nsound click\n", "CarDrive", "btnClicksound");
    }
}
