// Example host: plays Unity's part in place of the scene files.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs the scripts without an engine, finding Awake, Start, Update and button methods by name
/// through reflection.
/// </summary>
public static class Program
{
    /// <summary>
    /// Frame throws KeyNotFoundException for a scene missing here.
    /// </summary>
    static Dictionary<string, MonoBehaviour[]> scenes;
    static string scene;
    public static fpsShowScript fps;

    public static void Main()
    {
        Open();
        Frame(0);
        string line;
        // Each console line is one input, then about a second of frames runs before the next is
        // read.
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
        {
            Press(line);
            var clock = Stopwatch.StartNew();
            // Each Frame gets the real seconds since the previous one.
            for (float last = 0, now; Application.isPlaying && last < 1; last = now)
            {
                Thread.Sleep(16);
                now = (float)clock.Elapsed.TotalSeconds;
                Frame(now - last);
            }
            if (scene == "Day_Car") Console.WriteLine("fps " + fps.FbsText.text);
        }
    }

    public static void Open()
    {
        Application.isPlaying = true;
        Call(new AdsController(), "Awake");
        Call(new SoundManager { musicSource = new(), sfxSource = new(), clickClip = new() { name = "click" }, carDriveClip = new() { name = "carDrive" }, onSprite = new() { name = "on" }, offSprite = new() { name = "off" } }, "Awake");
        // The rate panel's script is discarded, so it never gets Start, Update or pressed method
        // names.
        var home = new HomeController { settingBtnAnim = new("Settings", new Animator()), ExitPanel = Panel("ExitPanel", out var exit), RatePanel = Panel("RatePanel", out _), musicbuttonimage = new() { name = "music" }, sfxbuttonimage = new() { name = "sound" } };
        fps = new fpsShowScript { FbsText = new() };
        scenes = new()
        {
            ["Home"] = new MonoBehaviour[] { home, exit },
            ["Selection"] = new[] { new SceneLoader { loadingScene = new("Loading"), Slider = new() } },
            ["Day_Car"] = new[] { fps },
        };
        SceneManager.LoadScene("Home");
    }

    /// <summary>
    /// Playing ExitPanelClose on the panel's animator calls DisablePanel at once, as an animation
    /// event would.
    /// </summary>
    static GameObject Panel(string name, out ExitgameScript script)
    {
        var animator = new Animator();
        script = new ExitgameScript { exitPanel = new(name, animator) { activeInHierarchy = false } };
        animator.events["ExitPanelClose"] = script.DisablePanel;
        return script.exitPanel;
    }

    public static void Frame(float deltaTime)
    {
        // The switch happens before Update, so new scripts get Start first.
        if (SceneManager.loading != null)
        {
            scene = SceneManager.loading;
            SceneManager.loading = null;
            foreach (var s in scenes[scene]) Call(s, "Start");
        }
        Time.deltaTime = deltaTime;
        foreach (var s in scenes[scene]) Call(s, "Update");
        // A key counts as released for exactly one frame of Updates.
        Input.released = null;
        MonoBehaviour.Step();
    }

    public static void Press(string line)
    {
        // Enum.TryParse also accepts numbers, so "0" means Escape; other lines name a public
        // method, called on each current script that declares it.
        if (Enum.TryParse(line, out KeyCode key)) Input.released = key;
        else foreach (var s in scenes[scene]) Call(s, line, BindingFlags.Public);
    }

    /// <summary>
    /// Scripts lacking the method are skipped, as GetMethod returns null.
    /// </summary>
    static void Call(object script, string method, BindingFlags access = BindingFlags.NonPublic) =>
        script.GetType().GetMethod(method, access | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke(script, null);
}
