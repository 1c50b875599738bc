/*
 * Resets shared Globals when the scene starts: weights return to 400, and counters, best scores
 * and the jump, lifting and game-over flags return to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class StartUpTread : MonoBehaviour
{
	public virtual void Start()
	{
		Globals.canjump = 0;
		Globals.jumplost = 0;
		Globals.gameover = 0;
		Globals.pounds = 400;
		Globals.poundsrun = 400;
		Globals.poundcounter = 0;
		Globals.skips = 0;
		Globals.bestskips = 0;
		Globals.bestpounds = 0;
		Globals.poundsweight = 400;
		Globals.lifting = 0;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
