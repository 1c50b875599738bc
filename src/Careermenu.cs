/*
 * On click, resets the shared Globals jump and hurdle state, puts every weight back to 400, zeroes
 * scores and career tallies, then loads the CareerSelect scene.
 */
using UnityEngine;
using System;

/*
Menu
Script for changing scenes
*/

[Serializable]
public class Careermenu : MonoBehaviour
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
		Globals.careerskips = 0;
		Globals.careerhurdles = 0;
		Application.LoadLevel("CareerSelect");

	}
}
