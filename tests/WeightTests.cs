/*
 * Plays weight-lifting rounds in which bursts of taps fill the power bar. It then checks lifts,
 * pounds, saved bests, the end screen and the menu button in each mode. Round waits out the
 * countdown, makes three lifts, then lets the clock run out.
 */
using UnityEngine;
using Xunit;

public class WeightTests
{
    /// <summary>Waits out the countdown, fills the bar three times, then lets the clock run out.</summary>
    static void Round()
    {
        // 3.8 s of countdown pass before lifting starts.
        Play.Do("wait 3.8");
        // Each burst fills the bar for one lift, and 3 s lets that lift finish before the next.
        for (var i = 0; i < 3; i++) Play.Do("tap Lifting 5", "wait 3");
        Play.Do("wait 6");
    }

    [Fact]
    public void FreeRoundLiftsUntilTheClockRunsOutAndSavesBests()
    {
        Play.Start();
        Play.Do("tap Select", "tap PlayGameWeights");
        Round();
        Assert.Equal((397, 3), (Globals.poundsweight, Globals.lifts));
        Assert.Equal((397, 3), (PlayerPrefs.GetInt("BestPoundsWeight"), PlayerPrefs.GetInt("BestLifts")));
        var screen = Play.Screen();
        foreach (var line in new[] { "FinishLBS: LBS: 397", "FinishLifts: Lifts: 3", "BestLBS: Best LBS: 397", "Bestlifts: Best Lifts: 3",
                     "Girl: anim FatDrop", "MenuWeightds: sprite" })
            Assert.Contains(line, screen);
        // Unlike the other games, the weights end screen shows no rate popup.
        Assert.DoesNotContain(screen, l => l.StartsWith("LbsText") || l.StartsWith("JumpsText") || l.StartsWith("RatePop"));
        Assert.Equal(4, Play.Lines.FindAll(l => l == "sound FatLift").Count);
        Assert.Contains("sound Drop", Play.Lines);
        Play.Do("tap MenuWeightds");
        Assert.Equal("MenuScene", Application.loadedLevelName);
    }

    [Fact]
    public void CareerRoundTakesCareerPoundsAndLeavesTheBestsAlone()
    {
        Play.Start();
        // BestLifts is seeded at 9 so a three-lift career round can be seen to leave it alone.
        // BestPoundsWeight stays 0 as well.
        PlayerPrefs.SetInt("BestLifts", 9);
        Play.Do("tap Careermode", "tap PlayGameWeightCareer");
        Round();
        Assert.Equal((397, 3), (Globals.careerpounds, Globals.careerlifts));
        Assert.Equal((397, 9, 0), (PlayerPrefs.GetInt("CareerPounds"), PlayerPrefs.GetInt("BestLifts"), PlayerPrefs.GetInt("BestPoundsWeight")));
        var screen = Play.Screen();
        Assert.Contains("FinishLBS: Career LBS: 397", screen);
        Assert.Contains("Bestlifts: Career Lifts: 3", screen);
        Play.Do("tap MenuWeightds");
        // The same menu button returns career rounds to CareerSelect and free rounds to MenuScene.
        Assert.Equal("CareerSelect", Application.loadedLevelName);
    }

    [Fact]
    public void EveryLiftPausesForItsWholeSecondAndAHalf()
    {
        Play.Start();
        // The second burst comes 2.1 s after the first lift. 1.4 s later the second lift is still
        // in its pause: TapToFill is hidden and upanddown is 1.
        Play.Do("tap Select", "tap PlayGameWeights", "wait 3.8", "tap Lifting 5", "wait 2.1", "tap Lifting 5", "wait 1.4");
        Assert.DoesNotContain(Play.Screen(), l => l.StartsWith("TapToFill"));
        Assert.Equal((1, 2), (Globals.upanddown, Globals.lifts));
    }

    [Fact]
    public void TapsBeforeLiftingStartsDoNothing()
    {
        Play.Start();
        // Tapping 1 s in, before the 3.8 s countdown ends, must leave the power bar at its
        // starting height with no power and no lifts.
        Play.Do("tap Select", "tap PlayGameWeights", "wait 1", "tap Lifting 10", "wait 0.1");
        Assert.Equal(-4.482429f, GameObject.Find("powerbar").transform.position.y);
        Assert.Equal((0, 0), (Globals.powerup, Globals.lifts));
    }
}
