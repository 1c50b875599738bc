/*
 * On tap, resets the shared run counters and lift state, then loads the same weights scene that
 * the career launcher uses.
 */
using UnityEngine;

public class PlayGameWeights : MonoBehaviour {
	
	
	
	public virtual void OnMouseDown () {
	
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
		
		Globals.lifting = 0;
		Globals.powerup = 0;
		Globals.upanddown = 0;
		

		
		Application.LoadLevel ("Weights");
		
		
		
		
		
	}


	
	
	
	
	
	
	
	
	public virtual void Main () {}
}
