/*
 * On click, resets the shared Globals state for the jump, hurdles, run and weights games: weights
 * to 400, scores and counts to 0, lifting flags off. It then returns to MenuScene.
 */
using UnityEngine;
using System;

/*
Menu
Script for changing scenes
*/

[Serializable]
public class Menu : MonoBehaviour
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
		// Zeroing lifting, powerup and upanddown leaves Lifting idle until a new round sets
		// lifting to 1.
		Globals.lifting = 0;
		Globals.powerup = 0;
		Globals.upanddown = 0;
		Application.LoadLevel("MenuScene");

	}
}
