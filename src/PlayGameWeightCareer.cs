/*
 * On tap, resets the per-run counters of every mode, setting pounds to 400 and counts to 0, then
 * switches to career mode and loads the weights scene.
 */
using UnityEngine;

public class PlayGameWeightCareer : MonoBehaviour {
	
	
	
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
		
		Globals.poundsweight = 400;
		Globals.bestpoundsweight = 0;
		Globals.lifts = 0;
		Globals.bestlifts = 0;
		
		
		Globals.lifting = 0;
		Globals.powerup = 0;
		Globals.upanddown = 0;
		
		// CheckWeights and TextManWeight branch on this flag to choose career saving and career
		// labels.
		Globals.careermode = 1;
		
		Application.LoadLevel ("Weights");
		
		
		
		
		
	}


	
	
	
	
	
	
	
	
	public virtual void Main () {}
}
