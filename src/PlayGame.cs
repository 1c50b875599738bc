/*
 * On click, clears jump state and skip scores, sets pounds to 400 and loads JumpScene for a fresh
 * round.
 */
using UnityEngine;
using System;

/*
PlayGame
Script for changing scenes
*/

[Serializable]
public class PlayGame : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Globals.canjump = 0;
		Globals.jumplost = 0;
		Globals.gameover = 0;
		Globals.pounds = 400;
		Globals.poundcounter = 0;
		Globals.skips = 0;
		Globals.bestskips = 0;
		Globals.bestpounds = 0;
		Application.LoadLevel("JumpScene");
	}
}
