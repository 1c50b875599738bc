/*
 * Plays treadmill rounds by tapping in bursts to hold focus, then stops tapping so that focus runs
 * out and the round ends. The checks cover pounds, focus, saved values, animations and sounds in
 * free and career mode and in each weight band. Pounds are read from poundsrun in free rounds and
 * from careerpounds in career rounds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TreadTests
{
    /// <summary>Starts the round and taps fast enough to hold focus at 20 for 12 s, then stops.</summary>
    static void Round(string tread)
    {
        // 3.2 s of countdown pass before taps count.
        Play.Do("wait 3.2");
        // Twenty bursts, 0.58 s apart, keep focus at 20 for about 11.6 s.
        for (var i = 0; i < 20; i++) Play.Do($"tap {tread} 4", "wait 0.58");
    }

    [Fact]
    public void FreeRoundLosesPoundsWhileFocusHoldsAndEndsWhenItRunsOut()
    {
        Play.Start();
        Play.Do("tap Select", "tap PlayGameTread");
        Round("Tread");
        var screen = Play.Screen();
        Assert.Contains("JumpsText: Focus: 20", screen);
        Assert.Contains("LbsText: LBS: 397", screen);
        Assert.Contains("TapFont: sprite", screen);
        Assert.Equal(0, Globals.jumplost);
        // Eight seconds without taps let focus run out. The round then ends with jumplost 1 and
        // saves 396, one pound below the 397 shown while running.
        Play.Do("wait 8");
        Assert.Equal((1, 396), (Globals.jumplost, PlayerPrefs.GetInt("BestPoundsRun")));
        // The treadmill's own AudioSource stops when the girl falls.
        Assert.False(GameObject.Find("Tread").GetComponent<AudioSource>().isPlaying);
        screen = Play.Screen();
        foreach (var line in new[] { "FinishLBS: LBS: 396", "BestLBS: Best LBS: 396", "TheGirl: anim FatFall", "RatePop(Clone): sprite" })
            Assert.Contains(line, screen);
        Assert.DoesNotContain(screen, l => l.StartsWith("LbsText") || l.StartsWith("JumpsText") || l.StartsWith("TapFont") || l.StartsWith("MoveFatty"));
        // The whole round plays only the treadmill and fall sounds.
        Assert.Equal(new[] { "sound Treadmill", "sound Fall" }, Play.Lines.Where(l => l.StartsWith("sound")));
    }

    [Fact]
    public void CareerRoundLosesACareerPoundEveryTenSecondsAndSavesIt()
    {
        Play.Start();
        // Career pounds are seeded at 250. About 14.8 s in the screen shows 249, and 8 s later 248
        // is saved.
        PlayerPrefs.SetInt("CareerPounds", 250);
        Play.Do("tap Careermode", "tap PlayGameTreadCareer");
        Round("TreadCareer");
        Assert.Contains("LbsText: LBS: 249", Play.Screen());
        Play.Do("wait 8");
        Assert.Equal(248, PlayerPrefs.GetInt("CareerPounds"));
        var screen = Play.Screen();
        Assert.Contains("FinishLBS: Career LBS: 248", screen);
        Assert.Contains("FinishFocus: Focus: 0", screen);
        // At 250 pounds the career runner uses the Slim fall.
        Assert.Contains("TheGirl: anim SlimFall", screen);
    }

    [Theory]
    [InlineData("Select", "PlayGameTread", 400, "FatRun", "FatFall")]
    [InlineData("Select", "PlayGameTread", 250, "SlimRun", "SlimFall")]
    [InlineData("Select", "PlayGameTread", 160, "SexyRun", "FallSexy")]
    [InlineData("Careermode", "PlayGameTreadCareer", 160, "SexyRun", "FallSexy")]
    public void TheRunnerRunsAndFallsInHerWeightBand(string menu, string play, int pounds, string run, string fall)
    {
        Play.Start();
        Play.Do("tap " + menu, "tap " + play, "wait 0.1");
        // The value is set after the play tap and a short wait, since the play tap resets the
        // round.
        if (menu == "Select") Globals.poundsrun = pounds;
        else Globals.careerpounds = pounds;
        Play.Do("wait 3.2");
        Assert.Contains("TheGirl: anim " + run, Play.Screen());
        Play.Do("wait 3");
        Assert.Contains("TheGirl: anim " + fall, Play.Screen());
    }
}
