/*
 * On tap, resets the shared run state with pounds starting at 400, then loads the treadmill scene.
 */
using UnityEngine;

public class PlayGameTread : MonoBehaviour {
	

	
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
	
		Application.LoadLevel ("TreadmillScene");
		

		
	


	}
	
	
	
	
	
	
	
	
	public virtual void Main () {}
}
