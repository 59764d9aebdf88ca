using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The game as a player starts it: the host's scene, driven by the host's commands.
public class Play
{
    public readonly Host Host;
    public readonly StringWriter Output = new StringWriter();
    public Scene S => Host.Scene;

    /// <summary>
    /// All tests share statics and PlayerPrefs, hence one test at a time and these resets.
    /// </summary>
    Play(string culture)
    {
        // Gives the machine language that a launch with nothing saved takes.
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        // A new process: the game's statics and the engine's quality level start afresh; PlayerPrefs are what was saved.
        GamePlay.PoPe = 0;
        PSWD.Unl = 0;
        TextController.Lang = null;
        QualitySettings.SetQualityLevel(2, true);
        Host = new Host(Output);
        Do("wait 1");
    }

    // A first launch: nothing saved.
    public static Play New(string culture = "en-US")
    {
        PlayerPrefs.DeleteAll();
        return new Play(culture);
    }

    // A later launch, from what was saved.
    public static Play Launch(string culture = "en-US") => new Play(culture);

    public void Do(params string[] commands)
    {
        foreach (string c in commands) Assert.True(Host.Do(c), c);
    }

    public string Title => S.Panel[0].text;
    public string Line(int i) => S.Panel[2 * i - 1].text + " | " + S.Panel[2 * i].text;
    public string Text => Host.Panel();

    public void Menu() => Do("hold space 20", "wait 10");

    // Moves the pointer down to the line with Q presses, then selects with E.
    public void Choose(int line)
    {
        // At most six presses: menus have up to six lines and the pointer wraps.
        for (int i = 0; i < 6 && S.TC.Pnt != line; i++) Do("hold q 1");
        Do("hold e 1");
    }

    public void Rings(string side, params int[] rings)
    {
        foreach (int r in rings) Do("ring " + side + " " + r);
    }

    /// <summary>
    /// Returns the frames waited; on failure the message shows the panel.
    /// </summary>
    public int Until(Func<bool> done, int frames)
    {
        for (int f = 0; f < frames; f++)
        {
            if (done()) return f;
            Do("wait 1");
        }
        Assert.Fail("not reached in " + frames + " frames:\n" + Text);
        return frames;
    }

    public GameObject Find(string name) => GameObject.Find(name);
}
