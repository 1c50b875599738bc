/*
 * Game-wide counters, scores and flags live as static ints shared by all code, with five of the
 * pound counters seeded to 400 and the rest starting at zero.
 */
using UnityEngine;

[System.Serializable()]
public partial class Globals : MonoBehaviour {
    public static int canjump, jumplost, gameover, pounds, poundsrun, poundshurdles, poundcounter, skips, hurdles,
        bestskips, bestpounds, bestpoundsrun, bestpoundshurdles, besthurdles, adcounter, connectionhold, level,
        careerpounds, careerskips, careerhurdles, careerhurdlestotal, poundsweight, bestpoundsweight, lifts,
        bestlifts, careerlifts, lifting, powerup, upanddown, careermode;
    /// <summary>
    /// Runs once before Globals is first used, so pounds, poundsrun, poundshurdles, careerpounds
    /// and poundsweight begin at 400.
    /// </summary>
    static Globals() {
		pounds	= 400;
		poundsrun	= 400;
		poundshurdles	= 400;
		careerpounds	= 400;
		poundsweight	= 400;
	}
    /// <summary>
    /// The body is empty, so an override that calls base adds no behaviour from here.
    /// </summary>
    public virtual void Main() {
    }
}
