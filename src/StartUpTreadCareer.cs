/*
 * Resets the same Globals as StartUpTread on scene start, except poundsweight and lifting;
 * careerpounds and the other career totals are left unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class StartUpTreadCareer : MonoBehaviour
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
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
