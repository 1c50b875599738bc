/*
 * Copies the shared Globals values into serialized instance fields every frame so they can be
 * watched on the component. The copy is one way: editing a field here does not change Globals and
 * is overwritten on the next Update.
 */
using System;
using UnityEngine;

[Serializable]
public class ShowAllGlobals : MonoBehaviour
{
	public int canjump;
	public int jumplost;
	public int gameover;
	public int pounds;
	public int poundsrun;
	public int poundshurdles;
	public int poundcounter;
	public int skips;
	public int hurdles;
	public int bestskips;
	public int bestpounds;
	public int bestpoundsrun;
	public int bestpoundshurdles;
	public int besthurdles;
	public int adcounter;
	public int connectionhold;
	public int level;
	public int careerpounds;
	public int careerskips;
	public int careerhurdles;
	public int careerhurdlestotal;
	public int poundsweight;
	public int bestpoundsweight;
	public int lifts;
	public int bestlifts;
	public int careerlifts;
	public int lifting;
	public int powerup;
	public int upanddown;
	public int careermode;

	/// <summary>
	/// These starting values of 400 only show until the first Update replaces them with the Globals
	/// values.
	/// </summary>
	public ShowAllGlobals()
	{
		pounds = 400;
		poundsrun = 400;
		poundshurdles = 400;
		careerpounds = 400;
		poundsweight = 400;
	}

	public virtual void Start()
	{
		// Unlike Update, this writes to Globals, so a scene holding this component clears canjump
		// for every script that reads it.
		Globals.canjump = 0;
	}

	public virtual void Update()
	{
		// A value added to Globals shows here only once it has both a field and a copy line.
		canjump = Globals.canjump;
		jumplost = Globals.jumplost;
		gameover = Globals.gameover;
		pounds = Globals.pounds;
		poundsrun = Globals.poundsrun;
		poundshurdles = Globals.poundshurdles;
		poundcounter = Globals.poundcounter;
		skips = Globals.skips;
		hurdles = Globals.hurdles;
		bestskips = Globals.bestskips;
		bestpounds = Globals.bestpounds;
		bestpoundsrun = Globals.bestpoundsrun;
		bestpoundshurdles = Globals.bestpoundshurdles;
		besthurdles = Globals.besthurdles;
		adcounter = Globals.adcounter;
		connectionhold = Globals.connectionhold;
		level = Globals.level;
		careerpounds = Globals.careerpounds;
		careerskips = Globals.careerskips;
		careerhurdles = Globals.careerhurdles;
		careerhurdlestotal = Globals.careerhurdlestotal;
		poundsweight = Globals.poundsweight;
		bestpoundsweight = Globals.bestpoundsweight;
		lifts = Globals.lifts;
		bestlifts = Globals.bestlifts;
		careerlifts = Globals.careerlifts;
		lifting = Globals.lifting;
		powerup = Globals.powerup;
		upanddown = Globals.upanddown;
		careermode = Globals.careermode;
	}

	public virtual void Main()
	{
	}
}
