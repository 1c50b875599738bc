/*
 * Applies the same reset as PlayGame plus careerskips, then loads JumpSceneCareer. careerpounds is
 * not reset here, so career weight carries over.
 */
using UnityEngine;
using System;

/*
PlayGame
Script for changing scenes
*/

[Serializable]
public class PlayGameCareer : MonoBehaviour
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
		Globals.careerskips = 0;
		Application.LoadLevel("JumpSceneCareer");
	}
}
