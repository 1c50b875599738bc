/*
 * On click, resets jump state, hurdle count and scores, sets pounds, poundshurdles and poundsrun
 * to 400, then loads HurdlesScene.
 */
using UnityEngine;
using System;

/*
PlayGame
Script for changing scenes
*/

[Serializable]
public class PlayGameHurdles : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Globals.canjump = 0;
		Globals.jumplost = 0;
		Globals.gameover = 0;
		Globals.pounds = 400;
		Globals.hurdles = 0;
		Globals.poundshurdles = 400;
		Globals.poundsrun = 400;
		Globals.poundcounter = 0;
		Globals.skips = 0;
		Globals.bestskips = 0;
		Globals.bestpounds = 0;
		Application.LoadLevel("HurdlesScene");
	}
}
