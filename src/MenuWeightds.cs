/*
 * Applies the same reset as Menu, then picks the next scene from Globals.careermode.
 */
using UnityEngine;
using System;

/*
Menu
Script for changing scenes
*/

[Serializable]
public class MenuWeightds : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Globals.canjump = 0;
		Globals.jumplost = 0;
		Globals.gameover = 0;
		Globals.pounds = 400;
		Globals.poundsrun = 400;
		Globals.poundshurdles = 400;
		Globals.hurdles = 0;
		Globals.poundcounter = 0;
		Globals.skips = 0;
		Globals.bestskips = 0;
		Globals.bestpounds = 0;
		Globals.poundsweight = 400;
		Globals.bestpoundsweight = 0;
		Globals.lifts = 0;
		Globals.bestlifts = 0;
		Globals.lifting = 0;
		Globals.powerup = 0;
		Globals.upanddown = 0;

		// Careermode sets this to 1 and ExitApplication.Start sets it to 0. Any other value loads
		// no scene.
		if (Globals.careermode == 1)
		{
			Application.LoadLevel("CareerSelect");
		}

		if (Globals.careermode == 0)
		{
			Application.LoadLevel("MenuScene");
		}

	}
}
