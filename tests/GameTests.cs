/*
 * Runs the whole program once per call with scripted console input and checks what it prints. Run
 * redirects Console input and output and then invokes the program's entry point, so each run
 * starts at the Menu scene and reads lines until the input ends. Static state carries over between
 * runs and tests: Application.internetReachability and NewBehaviourScript.instance keep their
 * values, so the tests that depend on them set them first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string Run(string input)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // The one-element array passes a null args array to the entry point's single parameter.
        typeof(GUIController).Assembly.EntryPoint.Invoke(null, new object[1]);
        return output.ToString();
    }

    [Fact]
    public void MenuOpens()
    {
        // Empty input makes ReadLine return null at once, so only the Menu scene's loading output
        // appears.
        Assert.Equal("scene Menu loaded\nSettingPanel hidden\nPopUp_Connection hidden\ninterstitial ad shown\n", Run(""));
    }

    [Fact]
    public void SettingsOpenAndClose()
    {
        Assert.EndsWith("SettingPanel shown\ninterstitial ad shown\nsound played\nSettingPanel hidden\ninterstitial ad shown\n", Run("OpenSettings\nCloseSettings"));
    }

    [Fact]
    public void FreeCharacterLoadsTransationThenGamePlay()
    {
        // "[charID, 2]" is how string.Join prints a dictionary entry, so this matches the tail of
        // the "prefs saved:" line from PlayerPrefs.Save.
        Assert.EndsWith("[charID, 2]\nscene Transation loaded\nscene GamePlay loaded\n", Run("Play_Miku"));
    }

    [Fact]
    public void LockedCharacterLoadsTransationOnlyAfterTheVideo()
    {
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        // With reachability set, the stub ad network runs all the video callbacks synchronously,
        // so Transation loads within the same run.
        Assert.Contains("[charID, 1]\nscene Transation loaded\n", Run("Play_Wuggy"));
        Application.internetReachability = NetworkReachability.NotReachable;
        // Without reachability, onVideoFailed runs instead, and the test expects the connection
        // popup, which the OkBtn line then hides.
        Assert.EndsWith("[charID, 3]\nthere is no connection!!\nPopUp_Connection shown\nPopUp_Connection hidden\n", Run("Play_Pico\nOkBtn"));
    }

    [Fact]
    public void GamePlayPlaysUpAnimationAndKeepsTheFirstInstance()
    {
        // Clearing the instance first makes the instance saved after this run the one created in
        // it.
        NewBehaviourScript.instance = null;
        Assert.EndsWith("UpAnimation played\n", Run("Play_Dady\nplay"));
        NewBehaviourScript first = NewBehaviourScript.instance;
        Run("Play_Dady");
        // A second GamePlay load must leave the static instance pointing at the first object.
        Assert.Same(first, NewBehaviourScript.instance);
    }

    [Fact]
    public void RateUsOpensTheStorePage()
    {
        // The last word of the input line becomes the package id in the expected store address.
        Assert.EndsWith("open market://details?id=com.example.game\n", Run("RateUS com.example.game"));
    }
}
