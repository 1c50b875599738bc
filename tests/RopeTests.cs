/*
 * Plays jump-rope rounds with timed taps, then checks skips, pounds, saved bests, sounds,
 * weight-band sprites and voices, and the interstitial asked for after every third game over.
 * Round waits 3.6 s, then taps once every 1.18 s, one tap for each turn of the rope. The last 2 s
 * without a tap is the miss that ends the round.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RopeTests
{
    /// <summary>Starts the round and taps the jump area a little before each turn of the rope, then
    /// misses one.</summary>
    static void Round(string play, string jump, int jumps)
    {
        Play.Do("tap " + play, "wait 3.6");
        for (var i = 0; i < jumps; i++) Play.Do("tap " + jump, "wait 1.18");
        Play.Do("wait 2");
    }

    [Fact]
    public void FreeRoundCountsSkipsTakesPoundsAndSavesBests()
    {
        Play.Start();
        Play.Do("tap Select");
        Round("PlayGame", "Jump", 7);
        // After seven skips the round holds 397 pounds and 7 skips, while the saved best skips is
        // 6; the finish and best lines below show the same values.
        Assert.Equal((397, 7), (Globals.pounds, Globals.skips));
        Assert.Equal((397, 6), (PlayerPrefs.GetInt("BestPounds"), PlayerPrefs.GetInt("BestSkips")));
        var screen = Play.Screen();
        foreach (var line in new[] { "FinishLBS: LBS: 397", "FinishSKIPS: Skips: 7", "BestLBS: Best LBS: 397", "BestSKIPS: Best Skips: 6",
                     "Menu: sprite", "RopeFakeEnd(Clone): sprite", "RatePop(Clone): sprite" })
            Assert.Contains(line, screen);
        Assert.DoesNotContain(screen, l => l.StartsWith("LbsText") || l.StartsWith("JumpsText") || l.StartsWith("Rope(Clone)"));
        // Each skip plays the voice of the girl's band once, so seven skips give seven FatVoice
        // sounds.
        Assert.Equal(7, Play.Lines.Count(l => l == "sound FatVoice"));
        Assert.Contains("sound RopeEnd", Play.Lines);
    }

    [Fact]
    public void CareerRoundTakesCareerPoundsThatTheCareerScreenShows()
    {
        Play.Start();
        Play.Do("tap Careermode");
        // Eleven career skips leave 399 career pounds, which are saved and shown again on the
        // career screen.
        Round("PlayGameCareer", "JumpCareer", 11);
        Assert.Equal((399, 11), (Globals.careerpounds, Globals.careerskips));
        Assert.Equal(399, PlayerPrefs.GetInt("CareerPounds"));
        Assert.Contains("FinishLBS: Career LBS: 399", Play.Screen());
        Play.Do("tap Careermenu", "wait 0.1");
        Assert.Contains("LBS: LBS: 399", Play.Screen());
    }

    [Fact]
    public void TapsInTheAirOrAfterTheRoundDoNothing()
    {
        Play.Start();
        Play.Do("tap Select", "tap PlayGame", "wait 3.6", "tap Jump", "tap Jump");
        // The second tap comes while the girl is in the air, so only one shadow is shown.
        Assert.Single(Play.Screen(), l => l.StartsWith("ShadowSmall"));
        Play.Do("wait 3", "tap Jump");
        // A tap after the round has ended must not lift the girl, and no shadow appears.
        Assert.Equal(-1.658289f, GameObject.Find("Girl").transform.position.y);
        Assert.DoesNotContain(Play.Screen(), l => l.StartsWith("ShadowSmall"));
    }

    /// <summary>
    /// Sprite and voice change at different weights: 300 already gives SlimGirl but still FatVoice,
    /// and 160 gives FitVoice but still SlimGirl.
    /// </summary>
    [Theory]
    [InlineData(301, "Girl", "FatVoice")]
    [InlineData(300, "SlimGirl", "FatVoice")]
    [InlineData(200, "SlimGirl", "SlimVoice")]
    [InlineData(160, "SlimGirl", "FitVoice")]
    [InlineData(120, "FitGirl", "FitVoice")]
    public void TheGirlShowsAndSpeaksInHerWeightBand(int pounds, string sprite, string voice)
    {
        Play.Start();
        Play.Do("tap Select", "tap PlayGame");
        // Pounds are set after the play tap, since that tap resets pounds to 400.
        Globals.pounds = pounds;
        Play.Do("wait 3.6", "tap Jump");
        Assert.Equal(new[] { "sound " + voice }, Play.Lines.Where(l => l.StartsWith("sound")));
        Assert.Equal(new[] { sprite + ": sprite" }, Play.Screen().Where(l => l.Contains("Girl")));
    }

    [Fact]
    public void EveryThirdGameOverAsksForAnInterstitialInsteadOfTheRatePopup()
    {
        Play.Start();
        Play.Do("tap Select");
        var popups = new List<bool>();
        // Three rounds with no taps: the first two show the rate popup, and the third prints
        // "interstitial" instead and sets adcounter back to 0.
        for (var round = 0; round < 3; round++)
        {
            Play.Do("tap PlayGame", "wait 5");
            popups.Add(Play.Screen().Contains("RatePop(Clone): sprite"));
            Play.Do("tap Select");
        }
        Assert.Equal(new[] { true, true, false }, popups);
        Assert.Single(Play.Lines, "interstitial");
        Assert.Equal(0, Globals.adcounter);
    }
}
