/*
 * Career hurdle labels. Start loads career pounds, defaulting to 400, along with the saved hurdle
 * total. Each frame shows this run's hurdles beside the running total, which CheckHurdlesCareer
 * adds to at game over.
 */
using UnityEngine;

public class TextManagersHurdlesCareer : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh SKIPS;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh BestSKIPS;
	public tk2dTextMesh FinishLBS;
	public tk2dTextMesh FinishSKIPS;
	
	public virtual void Start () {
		Globals.careerpounds = PlayerPrefs.GetInt("CareerPounds");
		Globals.careerhurdlestotal = PlayerPrefs.GetInt("CareerHurdles");
		if (Globals.careerpounds == 0){Globals.careerpounds = 400;}
	}
	
	public virtual void Update () {
	LBS.text = "LBS: "+Globals.careerpounds;
LBS.Commit();
	SKIPS.text = "HURDLES: "+Globals.careerhurdles;
SKIPS.Commit();
	FinishLBS.text = "Career LBS: "+Globals.careerpounds;
	FinishLBS.Commit();
	FinishSKIPS.text = "Hurdles: "+Globals.careerhurdles;
FinishSKIPS.Commit();
	// BestLBS is never written here, so it keeps its scene text.
	BestSKIPS.text = "Career Hurdles: " +Globals.careerhurdlestotal;
BestSKIPS.Commit();	
	
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
