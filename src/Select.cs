/*
 * On tap, resets the rope, treadmill and hurdle counters, setting pounds to 400 and counts to 0,
 * and returns to the Select scene.
 */
using UnityEngine;

public class Select : MonoBehaviour {
	
	
	
	public virtual void OnMouseDown () {
	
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
		
		
		Application.LoadLevel("Select");
	
	
	
	}
	
	
	
	
	
	
	
	
	public virtual void Main () {}
}
