/*
 * Loads the best treadmill pound score, using 400 when it is missing. Each frame it writes current
 * and best pounds to the in-game and finish labels.
 */
using UnityEngine;

public class TextManTreads : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh FinishLBS;
	
	public virtual void Start () {
		Globals.bestpoundsrun = PlayerPrefs.GetInt("BestPoundsRun");
		
		if (Globals.bestpoundsrun == 0){Globals.bestpoundsrun = 400;}
		
	}
	
	public virtual void Update () {
	
	LBS.text = "LBS: "+Globals.poundsrun;
	LBS.Commit();
	FinishLBS.text = "LBS: "+Globals.poundsrun;
	FinishLBS.Commit();
	BestLBS.text = "Best LBS: "+Globals.bestpoundsrun;
	BestLBS.Commit();
	
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
