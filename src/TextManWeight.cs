/*
 * Drives the weightlifting labels every frame and picks their values by career mode. Mode 0 shows
 * run pounds, lifts and saved bests; mode 1 shows career pounds and career lifts and blanks the
 * best pounds label. Start loads the saved bests.
 */
using UnityEngine;

public class TextManWeight : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh lifts;
	public tk2dTextMesh Bestlifts;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh FinishLBS;
	public tk2dTextMesh FinishLifts;
	
	public tk2dTextMesh careerlifts;
	
	public virtual void Start () {
	Globals.bestpoundsweight = PlayerPrefs.GetInt("BestPoundsWeight");
	Globals.bestlifts = PlayerPrefs.GetInt("BestLifts");
		// Only pounds get the 400 default; a missing best lift count stays 0.
		if (Globals.bestpoundsweight == 0){Globals.bestpoundsweight = 400;}
	}
	
	public virtual void Update () {
		
		if (Globals.careermode == 0){
			
			
		
		
	LBS.text = "LBS: "+Globals.poundsweight;
LBS.Commit();
	
	lifts.text = "Lifts: "+Globals.lifts;
lifts.Commit();
	
	FinishLifts.text = "Lifts: "+Globals.lifts;
FinishLifts.Commit();
	
	Bestlifts.text = "Best Lifts: "+Globals.bestlifts;
Bestlifts.Commit();
	
	
	
	FinishLBS.text = "LBS: "+Globals.poundsweight;
FinishLBS.Commit();
	BestLBS.text = "Best LBS: "+Globals.bestpoundsweight;
BestLBS.Commit();
	
	}
	
	
	
	
	
	
	// Any careermode other than 0 or 1 leaves every label unchanged.
	if (Globals.careermode == 1){
		
		LBS.text = "LBS: "+Globals.careerpounds;
		LBS.Commit();
	
	lifts.text = "Lifts: "+Globals.lifts;
	lifts.Commit();
	
	FinishLifts.text = "Lifts: "+Globals.lifts;
	FinishLifts.Commit();
	
	Bestlifts.text = "Career Lifts: "+Globals.careerlifts;
	Bestlifts.Commit();
	
	
	
FinishLBS.text = "Career LBS: "+Globals.careerpounds;
FinishLBS.Commit();
	BestLBS.text = " ";
BestLBS.Commit();	
		
		
	}
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
