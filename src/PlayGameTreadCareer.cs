/*
 * Performs the same reset as the non-career treadmill launcher but loads the career treadmill
 * scene; career pounds are left untouched.
 */
using UnityEngine;

public class PlayGameTreadCareer : MonoBehaviour {
	

	
	public virtual void OnMouseDown () {
	
		Globals.canjump = 0;
		Globals.jumplost = 0;
		Globals.gameover = 0;
		Globals.pounds = 400;
		Globals.poundsrun = 400;
	
		Globals.poundcounter = 0;
		Globals.skips = 0;
		
		Globals.bestskips = 0;
		Globals.bestpounds = 0;
	
		Application.LoadLevel ("TreadmillSceneCareer");
		

		
	


	}
	
	
	
	
	
	
	
	
	public virtual void Main () {}
}
