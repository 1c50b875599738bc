/*
 * Plays hurdle rounds in free and career mode, then checks the counts, saved bests, end screen and
 * sounds by reading Globals and PlayerPrefs straight after the host runs. Round jumps each hurdle
 * as it nears the girl, then waits with no tap so that the next hurdle hits and ends the round.
 * Each test starts from Play.Start, so the saved values begin empty.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HurdleTests
{
    /// <summary>Starts the round and jumps each hurdle as it comes near the girl, on the ground, then lets the next one hit.</summary>
    static void Round(string play, string jump, int cleared)
    {
        Play.Do("tap " + play);
        for (var i = 0; i < cleared; i++)
        {
            // Jumps only when the girl is on the ground (canjump 0) and some hurdle's x lies in
            // (-4, -3.5]. WaitFor stops after 1000 frames of 0.02 s, so a hurdle that never
            // arrives makes the tap miss instead of hanging the test.
            Play.WaitFor(() => Globals.canjump == 0 && GameObject.FindGameObjectsWithTag("Hurdle").Any(h => h.transform.position.x is <= -3.5f and > -4f));
            Play.Do("tap " + jump);
        }
        // Five seconds without a tap lets the next hurdle hit the girl.
        Play.Do("wait 5");
    }

    [Fact]
    public void FreeRoundCountsClearedHurdlesUntilOneIsTouched()
    {
        Play.Start();
        Play.Do("tap Select");
        Round("PlayGameHurdles", "JumpHurdles", 5);
        // jumplost 1 marks the loss that ended the round after five cleared hurdles.
        Assert.Equal((1, 5, 397), (Globals.jumplost, Globals.hurdles, Globals.poundshurdles));
        Assert.Equal((397, 5), (PlayerPrefs.GetInt("BestPoundsHurdles"), PlayerPrefs.GetInt("BestHurdles")));
        var screen = Play.Screen();
        foreach (var line in new[] { "FinishLBS: LBS: 397", "FinishSKIPS: Hurdles: 5", "BestLBS: Best LBS: 397", "BestSKIPS: Best Hurdles: 5",
                     "Menu: sprite", "RatePop(Clone): sprite" })
            Assert.Contains(line, screen);
        Assert.DoesNotContain(screen, l => l.StartsWith("LbsText") || l.StartsWith("JumpsText"));
        Assert.Equal(5, Play.Lines.Count(l => l == "sound FatJump"));
        Assert.Contains("sound Trip", Play.Lines);
    }

    [Fact]
    public void CareerRoundsAddTheirHurdlesToTheCareerTotal()
    {
        Play.Start();
        Play.Do("tap Careermode");
        Round("PlayGameHurdlesCareer", "JumpHurdlesCareer", 5);
        Assert.Equal((399, 5), (PlayerPrefs.GetInt("CareerPounds"), PlayerPrefs.GetInt("CareerHurdles")));
        Play.Do("tap Careermenu");
        Round("PlayGameHurdlesCareer", "JumpHurdlesCareer", 1);
        // A second career round of one hurdle raises the career hurdle total from 5 to 6 but
        // leaves career pounds at 399.
        Assert.Equal((399, 6), (PlayerPrefs.GetInt("CareerPounds"), PlayerPrefs.GetInt("CareerHurdles")));
        var screen = Play.Screen();
        Assert.Contains("FinishSKIPS: Hurdles: 1", screen);
        // The finish line shows only this round's hurdles, while the best line shows the career
        // total.
        Assert.Contains("BestSKIPS: Career Hurdles: 6", screen);
        Assert.Contains("FinishLBS: Career LBS: 399", screen);
    }

    [Fact]
    public void TapsInTheAirDoNothingAndSpawningStopsAtTheLoss()
    {
        Play.Start();
        Play.Do("tap Select", "tap PlayGameHurdles", "wait 1");
        Assert.Contains("Girl: anim FatRunH", Play.Screen());
        // The second tap comes while the girl is in the air, so there is still one jump animation
        // and one jump sound.
        Play.Do("tap JumpHurdles", "tap JumpHurdles");
        Assert.Equal(new[] { "Girl: anim FatJumpH" }, Play.Screen().Where(l => l.StartsWith("Girl")));
        Assert.Single(Play.Lines, "sound FatJump");
        Play.Do("wait 5");
        Assert.Equal(1, Globals.jumplost);
        Play.Do("wait 5");
        // Five seconds after the loss no Hurdle-tagged object is left, so no new hurdles have
        // spawned.
        Assert.Equal(0, Play.Count("Hurdle"));
    }
}
