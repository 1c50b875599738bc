/*
 * Walks the menus with taps and the escape key, then checks scene loads, round resets, the career
 * screen and the single music object. Scene changes and quitting are read from the "scene" and
 * "quit" lines the host prints, and round state is read from Globals. Some tests seed Globals or
 * PlayerPrefs before a tap so the effect of that tap can be seen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MenuButtonsAndTheBackKeyLeadThroughTheMenus()
    {
        Play.Start();
        Play.Do("tap Careermode", "wait 0.02");
        // Entering career mode sets careermode to 1, and escaping back to the menu sets it to 0.
        Assert.Equal(1, Globals.careermode);
        Play.Do("key escape", "wait 0.1");
        Assert.Equal(0, Globals.careermode);
        // Escape in Select returns to MenuScene, and escape in MenuScene quits rather than loading
        // a scene.
        Play.Do("tap Select", "key escape", "key escape");
        // The first "scene MenuScene" comes from Play.Start itself.
        Assert.Equal(new[] { "scene MenuScene", "scene CareerSelect", "scene MenuScene", "scene Select", "scene MenuScene", "quit" },
            Play.Lines.Where(l => l.StartsWith("scene") || l == "quit"));
    }

    /// <summary>
    /// Both weight buttons load the same Weights scene, while each other career button loads its
    /// own career scene.
    /// </summary>
    [Theory]
    [InlineData("Select", "PlayGame", "JumpScene")]
    [InlineData("Select", "PlayGameHurdles", "HurdlesScene")]
    [InlineData("Select", "PlayGameTread", "TreadmillScene")]
    [InlineData("Select", "PlayGameWeights", "Weights")]
    [InlineData("Careermode", "PlayGameCareer", "JumpSceneCareer")]
    [InlineData("Careermode", "PlayGameHurdlesCareer", "HurdlesSceneCareer")]
    [InlineData("Careermode", "PlayGameTreadCareer", "TreadmillSceneCareer")]
    [InlineData("Careermode", "PlayGameWeightCareer", "Weights")]
    public void PlayButtonsResetTheRoundAndLoadTheirGame(string menu, string play, string scene)
    {
        Play.Start();
        Play.Do("tap " + menu);
        // Setting the round state to non-default values first shows that the play button itself
        // resets jumplost, gameover and poundcounter to 0 and pounds to 400.
        Globals.jumplost = Globals.gameover = Globals.poundcounter = 1;
        Globals.pounds = 5;
        Play.Do("tap " + play);
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.Equal((0, 0, 0, 400), (Globals.jumplost, Globals.gameover, Globals.poundcounter, Globals.pounds));
    }

    [Fact]
    public void EndPanelButtonsTakeThePlayerBack()
    {
        Play.Start();
        // Five seconds with no taps lets the rope round end so that the end panel and its buttons
        // appear.
        Play.Do("tap Select", "tap PlayGame", "wait 5", "tap Menu");
        Assert.Equal("MenuScene", Application.loadedLevelName);
        Play.Do("tap Select", "tap PlayGame", "wait 5", "tap Select");
        Assert.Equal("Select", Application.loadedLevelName);
        // Escape leaves Select for MenuScene, so Careermode can be tapped there.
        Play.Do("key escape", "tap Careermode", "tap PlayGameCareer", "wait 5", "tap Careermenu");
        Assert.Equal("CareerSelect", Application.loadedLevelName);
    }

    [Fact]
    public void CareerScreenShowsTheSavedPoundsAndTheGirlOfHerBand()
    {
        Play.Start();
        Play.Do("tap Careermode", "wait 0.1");
        // With nothing saved, the career screen shows 400 pounds and the Girl sprite.
        Assert.Contains("LBS: LBS: 400", Play.Screen());
        Assert.Contains("Girl: sprite", Play.Screen());
        PlayerPrefs.SetInt("CareerPounds", 300);
        // The screen is entered again after each change to CareerPounds, so the new saved value is
        // shown: 300 gives SlimGirl and 160 gives FitGirl.
        Play.Do("key escape", "tap Careermode", "wait 0.1");
        Assert.Equal(new[] { "LBS: LBS: 300", "SlimGirl: sprite" }, Play.Screen().Where(l => l.Contains("LBS") || l.Contains("Girl")));
        PlayerPrefs.SetInt("CareerPounds", 160);
        Play.Do("key escape", "tap Careermode", "wait 0.1");
        Assert.Equal(new[] { "LBS: LBS: 160", "FitGirl: sprite" }, Play.Screen().Where(l => l.Contains("LBS") || l.Contains("Girl")));
    }

    [Fact]
    public void OneMusicObjectOutlivesTheMenusUntilAGameKillsIt()
    {
        Play.Start();
        // After several menu visits exactly one Music object exists.
        Play.Do("tap Select", "key escape", "tap Careermode", "key escape", "wait 0.1");
        Assert.Equal(1, Play.Count("Music"));
        // Starting a game removes the music object.
        Play.Do("tap Select", "tap PlayGame", "wait 0.1");
        Assert.Equal(0, Play.Count("Music"));
    }

    [Fact]
    public void ShowAllGlobalsFollowsGlobalsAndClearsCanjumpAtStart()
    {
        Play.Start();
        Play.Do("tap Select");
        // Both values are set in Select before escaping to MenuScene, so the check shows that
        // loading the menu clears canjump and leaves skips as set.
        Globals.canjump = 1;
        Globals.skips = 7;
        Play.Do("key escape", "wait 0.02", "inspect Globals");
        Assert.Equal(0, Globals.canjump);
        // `inspect` prints each field as "ShowAllGlobals.name = value".
        Assert.Contains("ShowAllGlobals.skips = 7", Play.Lines);
    }
}
